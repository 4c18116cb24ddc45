/*
 * Provides two helpers for the trip-monitoring form's grid, dgGridViewViajes: a check for whether
 * a unit already has a trip in an active status, and a button handler that opens a web view of
 * temperature data for the selected trip's time window. It also releases the form's components
 * when the form is disposed.
 */
using System;

namespace SyraRen.NET
{
	public partial class frmMonitoreoViajes : global::System.Windows.Forms.Form
	{
		private bool ExisteViajeActivo(string unitId)
		{
			// Scans every row and returns true at the first row whose UnitID matches and whose
			// Status is one of the listed active states, in Spanish or English. An empty grid
			// returns false.
			for (int i = 0; i <= dgGridViewViajes.RowCount - 1; i++)
			{
				if (dgGridViewViajes["UnitID", i].Value.ToString() == unitId && 
					(dgGridViewViajes["Status", i].Value.ToString() == "Sin Iniciar" || 
					dgGridViewViajes["Status", i].Value.ToString() == "A Tiempo" || 
					dgGridViewViajes["Status", i].Value.ToString() == "Retrasado" || 
					dgGridViewViajes["Status", i].Value.ToString() == "Detenido" || 
					dgGridViewViajes["Status", i].Value.ToString() == "Active" || 
					dgGridViewViajes["Status", i].Value.ToString() == "On Going" || 
					dgGridViewViajes["Status", i].Value.ToString() == "Delayed" || 
					dgGridViewViajes["Status", i].Value.ToString() == "Stopped"))
				{
					return true;
				}
			}
			return false;
		}

		private void cmdTemperatura_Click(object sender, EventArgs e)
		{
			// Does nothing when no cell is selected. Otherwise the row of the first selected cell
			// decides the trip.
			if (dgGridViewViajes.SelectedCells.Count > 0)
			{
				frmWebView2 frmWebView = new frmWebView2();
				frmWebView.Text = "Temperatura - " + dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString() + " [" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString() + "]";
				DateTime inicio = new DateTime(2000, 1, 1);
				// The window starts at the real departure when it is filled in. It falls back to
				// the scheduled departure when that cell is blank or only whitespace.
				if (string.IsNullOrEmpty(dgGridViewViajes["SalidaRealOrigen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim()))
				{
					inicio = DateTime.Parse(dgGridViewViajes["SalidaProgramadaOrigen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
				}
				else
				{
					inicio = DateTime.Parse(dgGridViewViajes["SalidaRealOrigen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
				}
				DateTime fin = new DateTime(2000, 1, 1);
				// The end of the window likewise uses the real arrival, or the scheduled arrival
				// when no real arrival is recorded.
				if (string.IsNullOrEmpty(dgGridViewViajes["LlegadaRealDestino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim()))
				{
					fin = DateTime.Parse(dgGridViewViajes["LlegadaProgramadaDestino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
				}
				else
				{
					fin = DateTime.Parse(dgGridViewViajes["LlegadaRealDestino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
				}
				// Dates are built month first with two-digit padding, so day 5 of month 3 yields
				// 03-05 followed by the four-digit year.
				string fechaInicio = inicio.Month.ToString().PadLeft(2, '0') + "-" + inicio.Day.ToString().PadLeft(2, '0') + "-" + inicio.Year.ToString().PadLeft(4, '0');
				string fechaFin = fin.Month.ToString().PadLeft(2, '0') + "-" + fin.Day.ToString().PadLeft(2, '0') + "-" + fin.Year.ToString().PadLeft(4, '0');
				// Hours and minutes are not padded, so 07:05 yields "7" and "5".
				string horaInicio = inicio.Hour.ToString();
				string minutoInicio = inicio.Minute.ToString();
				string horaFin = fin.Hour.ToString();
				string minutoFin = fin.Minute.ToString();
				// The path segments follow a fixed order after the base URL. The unit and the
				// dates are appended as plain text.
				frmWebView.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/temperatura/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString() + "/" + fechaInicio + "/" + fechaFin + "/" + horaInicio + "/" + minutoInicio + "/" + horaFin + "/" + minutoFin;
				frmWebView.Show();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
