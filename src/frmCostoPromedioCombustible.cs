/*
 * Lets the user pick a year, fetch its twelve monthly average fuel prices through the shared
 * MT_API instance, edit them and send them back. Load must run first because it stores the API
 * instance used by both buttons. Save starts disabled in the designer and is enabled only by a
 * successful fetch. Changing the year or a successful save disables it again, so a save always
 * follows a fetch. Month boxes are emptied before each fetch and filled only when the API reports
 * no error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmCostoPromedioCombustible
{
    /// <summary>
    /// Set in Load and shared by the search and save handlers.
    /// </summary>
    MT_API objMT_API;

    private void frmCostoPromedioCombustible_Load(object sender, EventArgs e)
    {
        Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

        objMT_API = MT_API.Instance;

        // Only the button captions are translated; labels keep their designer text.
        if (GlobalClass.Idioma == "Spanish")
        {
            cmdGuardar.Text = "Guardar";
            cmdCerrar.Text = "Cerrar";
        }

        try
        {
            // Preselects the current year when it is one of the listed years. A matching selection
            // also raises SelectedIndexChanged, which keeps Save disabled.
            comYearPrecioPromedio.Text = DateTime.Now.Year.ToString();
        }
        catch
        {
            // Falls back to the first listed year if setting the text throws.
            comYearPrecioPromedio.SelectedIndex = 0;
        }
    }

    private void comYearPrecioPromedio_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Values on screen belong to the previous year, so saving them under the new year is
        // blocked until another search.
        cmdGuardar.Enabled = false;
    }

    private async void cmdBuscarPrecioPromedio_Click(object sender, EventArgs e)
    {
        // Cleared before the await so values from an earlier year are not left showing while the
        // request runs, after it fails, or when its result is discarded.
        txtPrecioPromedioEnero.Text = "";
        txtPrecioPromedioFebrero.Text = "";
        txtPrecioPromedioMarzo.Text = "";
        txtPrecioPromedioAbril.Text = "";
        txtPrecioPromedioMayo.Text = "";
        txtPrecioPromedioJunio.Text = "";
        txtPrecioPromedioJulio.Text = "";
        txtPrecioPromedioAgosto.Text = "";
        txtPrecioPromedioSeptiembre.Text = "";
        txtPrecioPromedioOctubre.Text = "";
        txtPrecioPromedioNoviembre.Text = "";
        txtPrecioPromedioDiciembre.Text = "";

        // Captured before the await so the response can be matched against the year still selected
        // when it arrives.
        string YearBuscado = comYearPrecioPromedio.Text;
        CostoCombustible Costo = await objMT_API.GetCostoCombustible(Usuario.UserID, Usuario.Password, YearBuscado, Usuario.scs);

        // A load for a year that is no longer selected is discarded.
        if (comYearPrecioPromedio.Text != YearBuscado) { return; }

        // An empty ErrorMsg means success. Otherwise the message is shown, the boxes stay empty
        // and Save is not enabled.
        if (Costo.ErrorMsg == "")
        {
            txtPrecioPromedioEnero.Text = Costo.Enero.ToString();
            txtPrecioPromedioFebrero.Text = Costo.Febrero.ToString();
            txtPrecioPromedioMarzo.Text = Costo.Marzo.ToString();
            txtPrecioPromedioAbril.Text = Costo.Abril.ToString();
            txtPrecioPromedioMayo.Text = Costo.Mayo.ToString();
            txtPrecioPromedioJunio.Text = Costo.Junio.ToString();
            txtPrecioPromedioJulio.Text = Costo.Julio.ToString();
            txtPrecioPromedioAgosto.Text = Costo.Agosto.ToString();
            txtPrecioPromedioSeptiembre.Text = Costo.Septiembre.ToString();
            txtPrecioPromedioOctubre.Text = Costo.Octubre.ToString();
            txtPrecioPromedioNoviembre.Text = Costo.Noviembre.ToString();
            txtPrecioPromedioDiciembre.Text = Costo.Diciembre.ToString();

            cmdGuardar.Enabled = true;
        }
        else
        {
            MessageBox.Show(Costo.ErrorMsg, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    private async void cmdGuardar_Click(object sender, EventArgs e)
    {
        //VALIDAR QUE TODO SEA NUMERICO

        if (EsNumerico(txtPrecioPromedioEnero.Text) == false) { txtPrecioPromedioEnero.Text = "0"; }
        // Each box failing EsNumerico is overwritten with "0" on screen, so the decimal.Parse
        // calls below cannot fail on it. For example, "abc" in Febrero is shown as 0 and sent as
        // 0.
        if (EsNumerico(txtPrecioPromedioFebrero.Text) == false) { txtPrecioPromedioFebrero.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioMarzo.Text) == false) { txtPrecioPromedioMarzo.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioAbril.Text) == false) { txtPrecioPromedioAbril.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioMayo.Text) == false) { txtPrecioPromedioMayo.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioJunio.Text) == false) { txtPrecioPromedioJunio.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioJulio.Text) == false) { txtPrecioPromedioJulio.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioAgosto.Text) == false) { txtPrecioPromedioAgosto.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioSeptiembre.Text) == false) { txtPrecioPromedioSeptiembre.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioOctubre.Text) == false) { txtPrecioPromedioOctubre.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioNoviembre.Text) == false) { txtPrecioPromedioNoviembre.Text = "0"; }
        if (EsNumerico(txtPrecioPromedioDiciembre.Text) == false) { txtPrecioPromedioDiciembre.Text = "0"; }

        // The year text always parses as an int because the DropDownList combo only allows its
        // listed years.
        string Resp = await objMT_API.ActualizarCostoCombustible(Usuario.UserID, Usuario.Password, int.Parse(comYearPrecioPromedio.Text),
                                                            decimal.Parse(txtPrecioPromedioEnero.Text), 
                                                            decimal.Parse(txtPrecioPromedioFebrero.Text),
                                                            decimal.Parse(txtPrecioPromedioMarzo.Text), 
                                                            decimal.Parse(txtPrecioPromedioAbril.Text), 
                                                            decimal.Parse(txtPrecioPromedioMayo.Text),
                                                            decimal.Parse(txtPrecioPromedioJunio.Text), 
                                                            decimal.Parse(txtPrecioPromedioJulio.Text), 
                                                            decimal.Parse(txtPrecioPromedioAgosto.Text),
                                                            decimal.Parse(txtPrecioPromedioSeptiembre.Text), 
                                                            decimal.Parse(txtPrecioPromedioOctubre.Text), 
                                                            decimal.Parse(txtPrecioPromedioNoviembre.Text),
                                                            decimal.Parse(txtPrecioPromedioDiciembre.Text), 
                                                            Usuario.scs);

        // Only the exact string "OK" counts as success. Any other reply is shown as the error
        // text.
        if (Resp == "OK")
        {
            MessageBox.Show("Informacion actualizada correctamente", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Requires a new search before the same values can be saved again.
            cmdGuardar.Enabled = false;
        }
        else
        {
            MessageBox.Show(Resp, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Returns true only when decimal.Parse accepts the text under the current culture. Empty text,
    /// null, non-numeric text or values beyond the decimal range all raise an exception and yield
    /// false.
    /// </summary>
    private bool EsNumerico(string Cadena)
    {
        try
        {
            decimal.Parse(Cadena);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
