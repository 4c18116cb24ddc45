/*
 * Opens a map window for one tracked unit, or brings back the window already showing it, using
 * twenty fixed slots VentanaMapa1 to VentanaMapa20. AislarUnidad first scans the slots in order. A
 * live window whose lblUnitID equals the unit is recentred and raised, and the method returns
 * there. A null or disposed slot is recorded as a candidate. Otherwise the risk level is
 * normalised and the switch builds a frmMapa in the chosen slot only, wiring its handlers and
 * setting its title, zoom label, unit id, shutdown button and risk label. A newly built window
 * then updates the map control panel with its slot number and, when animation is off, gets an
 * immediate data request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// Opens the given unit in one of twenty map windows, or brings forward the window already
		/// tracking it. Windows are matched only by the exact text of their lblUnitID label. If
		/// every slot is taken by other units, nothing is opened and nothing is refreshed.
		/// </summary>
		private void AislarUnidad(string UnidadAislada, string NoEconomicoAislado, string LatUnidadAislada, string LonUnidadAislada, string NivelRiesgo)
		{
			// 999 means no free slot has been found yet. It stays 999 only when all twenty windows
			// are open and none shows this unit, and then the method ends without opening a
			// window.
			int ControlVentanaAsignar = 999;
			// A slot is free when its window was never created or has been closed and disposed.
			// The scan does not stop at a free slot, because a later window may already show this
			// unit and must be reused instead of opening a second window.
			if (VentanaMapa1 == null || VentanaMapa1.IsDisposed)
			{
				// Each later free slot overwrites this value, so the highest-numbered free window
				// is the one filled. With windows 2 and 5 closed, for example, window 5 is used.
				ControlVentanaAsignar = 1;
			}
			else if (VentanaMapa1.lblUnitID.Text == UnidadAislada)
			{
				// Unidad ya está siendo rastreada en VentanaMapa1
				VentanaMapa1.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// The label already holds this value, because the test above matched it against
				// UnidadAislada, so this assignment leaves the window's lookup key unchanged.
				VentanaMapa1.lblUnitID.Text = UnidadAislada;
				// Show brings back a hidden window before BringToFront raises it. The early return
				// skips creation, the risk label and the data refresh at the end.
				VentanaMapa1.Show();
				// Putting this window above the other open windows is the visible answer to a
				// repeat request for the same unit.
				VentanaMapa1.BringToFront();
				// Leaving here means no free slot is used, even one found earlier in the scan, so
				// the unit keeps exactly one window. Nothing below runs, including the NivelRiesgo
				// check, so a changed risk level is not shown on a reused window.
				return;
			}
			
			// Buscar en resto de ventanas disponibles
			if (VentanaMapa2 == null || VentanaMapa2.IsDisposed)
			{
				// This overwrites any lower free slot recorded so far. With slots 1 and 2 both
				// free, the value moves from 1 to 2 here.
				ControlVentanaAsignar = 2;
			}
			else if (VentanaMapa2.lblUnitID.Text == UnidadAislada)
			{
				// Recentres the existing window on the new coordinates. Its risk label and
				// shutdown button stay as they were when it was opened.
				VentanaMapa2.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// As in slot 1, the matched label already equals the unit id, so the key stays as
				// it was.
				VentanaMapa2.lblUnitID.Text = UnidadAislada;
				// A disposed window never reaches this branch, because the first test of the pair
				// catches it. Only a live window, possibly hidden, is shown here.
				VentanaMapa2.Show();
				// No data refresh follows for a reused window, because the method returns before
				// the code at the end.
				VentanaMapa2.BringToFront();
				// Early exit for slot 2. If slot 1 was free, that candidate is dropped and slot 1
				// stays empty.
				return;
			}
			
			// The null test comes first and short-circuits, so IsDisposed is never read on a null
			// reference. The same order holds in every slot test.
			if (VentanaMapa3 == null || VentanaMapa3.IsDisposed)
			{
				// The candidate becomes 3 unless a later free slot replaces it.
				ControlVentanaAsignar = 3;
			}
			else if (VentanaMapa3.lblUnitID.Text == UnidadAislada)
			{
				// The script receives latitude and longitude as the strings passed in, plus zoom
				// level 14. Every path in this method uses zoom 14.
				VentanaMapa3.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// The key is rewritten with the value it already holds.
				VentanaMapa3.lblUnitID.Text = UnidadAislada;
				VentanaMapa3.Show();
				VentanaMapa3.BringToFront();
				// Reaching this return means the unit was already on screen in slot 3, whatever
				// the state of slots 1 and 2.
				return;
			}
			
			// Reaching slot 4 means no window among 1 to 3 shows this unit.
			if (VentanaMapa4 == null || VentanaMapa4.IsDisposed)
			{
				// With slots 1 to 3 all live and slot 4 free, the candidate is 4 at this point.
				ControlVentanaAsignar = 4;
			}
			else if (VentanaMapa4.lblUnitID.Text == UnidadAislada)
			{
				// The map is recentred on the coordinates of this call, so a unit that has moved
				// since its window opened is followed to its new position.
				VentanaMapa4.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa4.lblUnitID.Text = UnidadAislada;
				VentanaMapa4.Show();
				VentanaMapa4.BringToFront();
				// Exit for a unit already shown in slot 4.
				return;
			}
			
			// The comparison is ordinal and case-sensitive string equality on the label text.
			// "u12" and "U12" count as different units, and an id with extra spaces does not match
			// a label holding the trimmed id.
			if (VentanaMapa5 == null || VentanaMapa5.IsDisposed)
			{
				// A free slot 5 replaces any candidate from slots 1 to 4.
				ControlVentanaAsignar = 5;
			}
			else if (VentanaMapa5.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa5.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa5.lblUnitID.Text = UnidadAislada;
				VentanaMapa5.Show();
				VentanaMapa5.BringToFront();
				// Exit for a unit already shown in slot 5.
				return;
			}
			
			// Slot 6 test, same pattern: free slot first, then match by unit id.
			if (VentanaMapa6 == null || VentanaMapa6.IsDisposed)
			{
				// Candidate 6 stands unless one of slots 7 to 20 is also free.
				ControlVentanaAsignar = 6;
			}
			else if (VentanaMapa6.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa6.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa6.lblUnitID.Text = UnidadAislada;
				VentanaMapa6.Show();
				VentanaMapa6.BringToFront();
				// Exit for a unit already shown in slot 6.
				return;
			}
			
			// If a unit is shown in slot 7 and slot 3 is free, the scan reaches here, matches and
			// returns, and slot 3 stays empty.
			if (VentanaMapa7 == null || VentanaMapa7.IsDisposed)
			{
				// Candidate 7 is recorded and the scan goes on.
				ControlVentanaAsignar = 7;
			}
			else if (VentanaMapa7.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa7.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa7.lblUnitID.Text = UnidadAislada;
				VentanaMapa7.Show();
				VentanaMapa7.BringToFront();
				// Exit for a unit already shown in slot 7.
				return;
			}
			
			// Slot 8 test. Every earlier slot was either free or held a different unit.
			if (VentanaMapa8 == null || VentanaMapa8.IsDisposed)
			{
				// Candidate 8 replaces any lower free slot.
				ControlVentanaAsignar = 8;
			}
			else if (VentanaMapa8.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa8.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa8.lblUnitID.Text = UnidadAislada;
				VentanaMapa8.Show();
				VentanaMapa8.BringToFront();
				// Exit for a unit already shown in slot 8.
				return;
			}
			
			// Slot 9 test.
			if (VentanaMapa9 == null || VentanaMapa9.IsDisposed)
			{
				// Candidate 9 is recorded.
				ControlVentanaAsignar = 9;
			}
			else if (VentanaMapa9.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa9.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa9.lblUnitID.Text = UnidadAislada;
				VentanaMapa9.Show();
				VentanaMapa9.BringToFront();
				// Exit for a unit already shown in slot 9.
				return;
			}
			
			// Halfway through the scan. A unit held in slot 10 is found only after ten checks, one
			// for each slot from 1 to 10.
			if (VentanaMapa10 == null || VentanaMapa10.IsDisposed)
			{
				// Candidate 10 is recorded.
				ControlVentanaAsignar = 10;
			}
			else if (VentanaMapa10.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa10.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa10.lblUnitID.Text = UnidadAislada;
				VentanaMapa10.Show();
				VentanaMapa10.BringToFront();
				// Exit for a unit already shown in slot 10.
				return;
			}
			
			// Slot 11 test.
			if (VentanaMapa11 == null || VentanaMapa11.IsDisposed)
			{
				// Candidate 11 is recorded.
				ControlVentanaAsignar = 11;
			}
			else if (VentanaMapa11.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa11.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa11.lblUnitID.Text = UnidadAislada;
				VentanaMapa11.Show();
				VentanaMapa11.BringToFront();
				// Exit for a unit already shown in slot 11.
				return;
			}
			
			// Slot 12 test.
			if (VentanaMapa12 == null || VentanaMapa12.IsDisposed)
			{
				// Candidate 12 is recorded.
				ControlVentanaAsignar = 12;
			}
			else if (VentanaMapa12.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa12.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa12.lblUnitID.Text = UnidadAislada;
				VentanaMapa12.Show();
				VentanaMapa12.BringToFront();
				// Exit for a unit already shown in slot 12.
				return;
			}
			
			// Slot 13 test.
			if (VentanaMapa13 == null || VentanaMapa13.IsDisposed)
			{
				// Candidate 13 is recorded.
				ControlVentanaAsignar = 13;
			}
			else if (VentanaMapa13.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa13.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa13.lblUnitID.Text = UnidadAislada;
				VentanaMapa13.Show();
				VentanaMapa13.BringToFront();
				// Exit for a unit already shown in slot 13.
				return;
			}
			
			// Slot 14 test.
			if (VentanaMapa14 == null || VentanaMapa14.IsDisposed)
			{
				// Candidate 14 is recorded.
				ControlVentanaAsignar = 14;
			}
			else if (VentanaMapa14.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa14.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa14.lblUnitID.Text = UnidadAislada;
				VentanaMapa14.Show();
				VentanaMapa14.BringToFront();
				// Exit for a unit already shown in slot 14.
				return;
			}
			
			// Slot 15 test.
			if (VentanaMapa15 == null || VentanaMapa15.IsDisposed)
			{
				// Candidate 15 is recorded.
				ControlVentanaAsignar = 15;
			}
			else if (VentanaMapa15.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa15.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa15.lblUnitID.Text = UnidadAislada;
				VentanaMapa15.Show();
				VentanaMapa15.BringToFront();
				// Exit for a unit already shown in slot 15.
				return;
			}
			
			// Slot 16 test.
			if (VentanaMapa16 == null || VentanaMapa16.IsDisposed)
			{
				// Candidate 16 is recorded.
				ControlVentanaAsignar = 16;
			}
			else if (VentanaMapa16.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa16.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa16.lblUnitID.Text = UnidadAislada;
				VentanaMapa16.Show();
				VentanaMapa16.BringToFront();
				// Exit for a unit already shown in slot 16.
				return;
			}
			
			// Slot 17 test.
			if (VentanaMapa17 == null || VentanaMapa17.IsDisposed)
			{
				// Candidate 17 is recorded.
				ControlVentanaAsignar = 17;
			}
			else if (VentanaMapa17.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa17.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa17.lblUnitID.Text = UnidadAislada;
				VentanaMapa17.Show();
				VentanaMapa17.BringToFront();
				// Exit for a unit already shown in slot 17.
				return;
			}
			
			// Slot 18 test.
			if (VentanaMapa18 == null || VentanaMapa18.IsDisposed)
			{
				// Candidate 18 is recorded.
				ControlVentanaAsignar = 18;
			}
			else if (VentanaMapa18.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa18.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa18.lblUnitID.Text = UnidadAislada;
				VentanaMapa18.Show();
				VentanaMapa18.BringToFront();
				// Exit for a unit already shown in slot 18.
				return;
			}
			
			// Slot 19 test.
			if (VentanaMapa19 == null || VentanaMapa19.IsDisposed)
			{
				// Candidate 19 is recorded.
				ControlVentanaAsignar = 19;
			}
			else if (VentanaMapa19.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa19.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa19.lblUnitID.Text = UnidadAislada;
				VentanaMapa19.Show();
				VentanaMapa19.BringToFront();
				// Exit for a unit already shown in slot 19.
				return;
			}
			
			// The last test. If all twenty windows are live and none matched,
			// ControlVentanaAsignar is still 999 when this block ends.
			if (VentanaMapa20 == null || VentanaMapa20.IsDisposed)
			{
				// A free slot 20 always wins over any lower candidate, because no later test can
				// overwrite it.
				ControlVentanaAsignar = 20;
			}
			else if (VentanaMapa20.lblUnitID.Text == UnidadAislada)
			{
				VentanaMapa20.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				VentanaMapa20.lblUnitID.Text = UnidadAislada;
				VentanaMapa20.Show();
				VentanaMapa20.BringToFront();
				// Exit for a unit already shown in slot 20. After this block the unit is known to
				// have no window.
				return;
			}
			
			// Validar nivel de riesgo
			if (!EsNumerico(NivelRiesgo))
			{
				// A non-numeric level becomes "0", which matches none of the three colour cases,
				// so the risk label stays hidden. This check runs even when the result is 999 and
				// no window is built.
				NivelRiesgo = "0";
			}
			
			// Only the slot chosen in the scan is built. The value 999 matches no case, so no
			// window is created when all slots are busy.
			switch (ControlVentanaAsignar)
			{
			// Case 1 runs only when slot 1 is the highest-numbered free slot, which means slots 2
			// to 20 are all live and show other units.
			case 1:
				// Assigning the field replaces the null or disposed reference, so the next scan
				// treats slot 1 as live. The new form is not visible until Show below.
				VentanaMapa1 = new frmMapa();
				// The starting centre is given to the form before Show, so it is in place when the
				// window first loads.
				VentanaMapa1.IniciarCentrado = true;
				// Latitude and longitude are passed as the strings received and are not parsed
				// here.
				VentanaMapa1.LatInicial = LatUnidadAislada;
				VentanaMapa1.LonInicial = LonUnidadAislada;
				// Each window has its own geofence handler, numbered like its slot. The shutdown
				// and driver handlers are shared by all windows.
				VentanaMapa1.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada1_CheckedChanged);
				// The shutdown click handler is the same for every window, so the unit it acts on
				// travels in the button's Tag, which is set below only for permitted users.
				VentanaMapa1.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				// Handlers are attached to the new form, so each window gets each handler once. A
				// reused window is never wired again.
				VentanaMapa1.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title leads with the slot number so the user can tell the windows apart. For
				// example, "(3) U123 / 45" is unit U123 with economic number 45 in slot 3.
				VentanaMapa1.Text = "(1) " + UnidadAislada + " / " + NoEconomicoAislado;
				// The new window starts with the main form's current zoom label text.
				VentanaMapa1.lblZoom.Text = lblZoom.Text;
				// The window is shown before the map script is called. lblUnitID is set after
				// this, so the scan can only match this window from now on.
				VentanaMapa1.Show();
				// Both this path and the reuse path end at the same view: the unit's coordinates
				// at zoom 14.
				VentanaMapa1.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This label is the key used in later scans to find this window again, so it must
				// hold exactly the unit id passed in.
				VentanaMapa1.lblUnitID.Text = UnidadAislada;
				// The shutdown button is visible only when GlobalClass.PermisoComandos is set.
				// Without that permission the button stays hidden and carries no unit in its Tag.
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa1.cmdApagarUnidad.Visible = true;
					// The same string that keys the window is handed to the shutdown handler, so
					// the button acts on the unit this window tracks.
					VentanaMapa1.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					// Setting Visible to false here makes the hidden state explicit for users
					// without command permission.
					VentanaMapa1.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa1.lblNivelRiesgo.Visible = false;
				// Level 1 shows low risk as black text on yellow.
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa1.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa1.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					// Visible is set last in each block. A level of 0, or any number other than 1,
					// 2 and 3, runs none of the blocks and leaves the label hidden from the reset
					// above.
					VentanaMapa1.lblNivelRiesgo.Visible = true;
				}
				// Level 2 shows medium risk as black text on orange, RGB 255,128,0.
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa1.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa1.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					// Levels are tested one after another, not with else-if, but only one can
					// match because NivelRiesgo holds a single value.
					VentanaMapa1.lblNivelRiesgo.Visible = true;
				}
				// Level 3 shows high risk as white text on red, for contrast.
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa1.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa1.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa1.lblNivelRiesgo.Visible = true;
				}
				// Slot 1 is done, and control goes on to the panel update after the switch.
				break;
			// Chosen when slot 2 is free and slots 3 to 20 are all live. Slot 1 may be in any
			// state.
			case 2:
				// The new form replaces whatever slot 2 held, either null or a disposed window.
				VentanaMapa2 = new frmMapa();
				// Same setup as slot 1: starting centre, handlers, numbered title, zoom, unit id,
				// shutdown permission and risk colours.
				VentanaMapa2.IniciarCentrado = true;
				VentanaMapa2.LatInicial = LatUnidadAislada;
				VentanaMapa2.LonInicial = LonUnidadAislada;
				// Window 2 is paired with the geofence handler numbered 2. Each case pairs its
				// window with the handler of the same number.
				VentanaMapa2.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada2_CheckedChanged);
				VentanaMapa2.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa2.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// For unit "U7" with economic number "12", the title is "(2) U7 / 12".
				VentanaMapa2.Text = "(2) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa2.lblZoom.Text = lblZoom.Text;
				// As in slot 1, the window is shown first and then recentred by script.
				VentanaMapa2.Show();
				VentanaMapa2.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// From here on a scan for this unit stops at slot 2.
				VentanaMapa2.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa2.cmdApagarUnidad.Visible = true;
					// Only permitted users get the unit id in the Tag.
					VentanaMapa2.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa2.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa2.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa2.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa2.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa2.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					// Level 1 gives the yellow low-risk label on window 2.
					VentanaMapa2.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa2.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa2.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa2.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa2.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa2.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa2.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa2.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa2.lblNivelRiesgo.Visible = true;
				}
				// Slot 2 is done.
				break;
			// Chosen when slot 3 is free and slots 4 to 20 are all live.
			case 3:
				// The new window 3 takes the slot found free in the scan.
				VentanaMapa3 = new frmMapa();
				// Same setup as slot 1 for window 3.
				VentanaMapa3.IniciarCentrado = true;
				VentanaMapa3.LatInicial = LatUnidadAislada;
				VentanaMapa3.LonInicial = LonUnidadAislada;
				// Window 3 is paired with the geofence handler numbered 3.
				VentanaMapa3.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada3_CheckedChanged);
				VentanaMapa3.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa3.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// For unit "U7" with economic number "12", the title is "(3) U7 / 12".
				VentanaMapa3.Text = "(3) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa3.lblZoom.Text = lblZoom.Text;
				VentanaMapa3.Show();
				VentanaMapa3.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 3 test.
				VentanaMapa3.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa3.cmdApagarUnidad.Visible = true;
					VentanaMapa3.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa3.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa3.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa3.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa3.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa3.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa3.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa3.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa3.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa3.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa3.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa3.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa3.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa3.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa3.lblNivelRiesgo.Visible = true;
				}
				// Slot 3 is done.
				break;
			// Chosen when slot 4 is free and slots 5 to 20 are all live.
			case 4:
				VentanaMapa4 = new frmMapa();
				// Same setup as slot 1 for window 4.
				VentanaMapa4.IniciarCentrado = true;
				VentanaMapa4.LatInicial = LatUnidadAislada;
				VentanaMapa4.LonInicial = LonUnidadAislada;
				// Window 4 is paired with the geofence handler numbered 4.
				VentanaMapa4.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada4_CheckedChanged);
				VentanaMapa4.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa4.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The slot number in the title, "(4)", matches the field VentanaMapa4.
				VentanaMapa4.Text = "(4) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa4.lblZoom.Text = lblZoom.Text;
				VentanaMapa4.Show();
				VentanaMapa4.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 4 test.
				VentanaMapa4.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa4.cmdApagarUnidad.Visible = true;
					VentanaMapa4.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa4.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa4.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa4.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa4.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa4.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa4.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa4.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa4.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa4.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa4.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa4.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa4.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa4.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa4.lblNivelRiesgo.Visible = true;
				}
				// Slot 4 is done.
				break;
			// Chosen when slot 5 is free and slots 6 to 20 are all live.
			case 5:
				VentanaMapa5 = new frmMapa();
				// Same setup as slot 1 for window 5.
				VentanaMapa5.IniciarCentrado = true;
				VentanaMapa5.LatInicial = LatUnidadAislada;
				VentanaMapa5.LonInicial = LonUnidadAislada;
				// Window 5 is paired with the geofence handler numbered 5.
				VentanaMapa5.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada5_CheckedChanged);
				VentanaMapa5.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa5.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(5) ".
				VentanaMapa5.Text = "(5) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa5.lblZoom.Text = lblZoom.Text;
				VentanaMapa5.Show();
				VentanaMapa5.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 5 test.
				VentanaMapa5.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa5.cmdApagarUnidad.Visible = true;
					VentanaMapa5.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa5.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa5.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa5.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa5.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa5.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa5.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa5.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa5.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa5.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa5.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa5.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa5.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa5.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa5.lblNivelRiesgo.Visible = true;
				}
				// Slot 5 is done.
				break;
			// Chosen when slot 6 is free and slots 7 to 20 are all live.
			case 6:
				VentanaMapa6 = new frmMapa();
				// Same setup as slot 1 for window 6.
				VentanaMapa6.IniciarCentrado = true;
				VentanaMapa6.LatInicial = LatUnidadAislada;
				VentanaMapa6.LonInicial = LonUnidadAislada;
				// Window 6 is paired with the geofence handler numbered 6.
				VentanaMapa6.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada6_CheckedChanged);
				VentanaMapa6.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa6.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(6) ".
				VentanaMapa6.Text = "(6) " + UnidadAislada + " / " + NoEconomicoAislado;
				// The zoom label text is copied once. Later changes on the main form do not reach
				// this window through this line.
				VentanaMapa6.lblZoom.Text = lblZoom.Text;
				VentanaMapa6.Show();
				VentanaMapa6.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 6 test.
				VentanaMapa6.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa6.cmdApagarUnidad.Visible = true;
					VentanaMapa6.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa6.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa6.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa6.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa6.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa6.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa6.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa6.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa6.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa6.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa6.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa6.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa6.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa6.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa6.lblNivelRiesgo.Visible = true;
				}
				// Slot 6 is done.
				break;
			// Chosen when slot 7 is free and slots 8 to 20 are all live.
			case 7:
				VentanaMapa7 = new frmMapa();
				// Same setup as slot 1 for window 7.
				VentanaMapa7.IniciarCentrado = true;
				VentanaMapa7.LatInicial = LatUnidadAislada;
				VentanaMapa7.LonInicial = LonUnidadAislada;
				// Window 7 is paired with the geofence handler numbered 7.
				VentanaMapa7.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada7_CheckedChanged);
				VentanaMapa7.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa7.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(7) ".
				VentanaMapa7.Text = "(7) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa7.lblZoom.Text = lblZoom.Text;
				VentanaMapa7.Show();
				VentanaMapa7.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 7 test.
				VentanaMapa7.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa7.cmdApagarUnidad.Visible = true;
					VentanaMapa7.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa7.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa7.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa7.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa7.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa7.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa7.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa7.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa7.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa7.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa7.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa7.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa7.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa7.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa7.lblNivelRiesgo.Visible = true;
				}
				// Slot 7 is done.
				break;
			// Chosen when slot 8 is free and slots 9 to 20 are all live.
			case 8:
				VentanaMapa8 = new frmMapa();
				// Same setup as slot 1 for window 8.
				VentanaMapa8.IniciarCentrado = true;
				VentanaMapa8.LatInicial = LatUnidadAislada;
				VentanaMapa8.LonInicial = LonUnidadAislada;
				// Window 8 is paired with the geofence handler numbered 8.
				VentanaMapa8.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada8_CheckedChanged);
				VentanaMapa8.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa8.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(8) ".
				VentanaMapa8.Text = "(8) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa8.lblZoom.Text = lblZoom.Text;
				VentanaMapa8.Show();
				VentanaMapa8.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 8 test.
				VentanaMapa8.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa8.cmdApagarUnidad.Visible = true;
					VentanaMapa8.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa8.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa8.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa8.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa8.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa8.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa8.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa8.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa8.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa8.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa8.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa8.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa8.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa8.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa8.lblNivelRiesgo.Visible = true;
				}
				// Slot 8 is done.
				break;
			// Chosen when slot 9 is free and slots 10 to 20 are all live.
			case 9:
				VentanaMapa9 = new frmMapa();
				// Same setup as slot 1 for window 9.
				VentanaMapa9.IniciarCentrado = true;
				VentanaMapa9.LatInicial = LatUnidadAislada;
				VentanaMapa9.LonInicial = LonUnidadAislada;
				// Window 9 is paired with the geofence handler numbered 9.
				VentanaMapa9.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada9_CheckedChanged);
				VentanaMapa9.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa9.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(9) ".
				VentanaMapa9.Text = "(9) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa9.lblZoom.Text = lblZoom.Text;
				VentanaMapa9.Show();
				VentanaMapa9.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 9 test.
				VentanaMapa9.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa9.cmdApagarUnidad.Visible = true;
					VentanaMapa9.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa9.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa9.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa9.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa9.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa9.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa9.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa9.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa9.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa9.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa9.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa9.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa9.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa9.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa9.lblNivelRiesgo.Visible = true;
				}
				// Slot 9 is done.
				break;
			// Chosen when slot 10 is free and slots 11 to 20 are all live.
			case 10:
				VentanaMapa10 = new frmMapa();
				// Same setup as slot 1 for window 10.
				VentanaMapa10.IniciarCentrado = true;
				VentanaMapa10.LatInicial = LatUnidadAislada;
				VentanaMapa10.LonInicial = LonUnidadAislada;
				// Window 10 is paired with the geofence handler numbered 10.
				VentanaMapa10.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada10_CheckedChanged);
				VentanaMapa10.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa10.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// From slot 10 on, the title prefix has two digits, as in "(10) U7 / 12".
				VentanaMapa10.Text = "(10) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa10.lblZoom.Text = lblZoom.Text;
				VentanaMapa10.Show();
				VentanaMapa10.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 10 test.
				VentanaMapa10.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa10.cmdApagarUnidad.Visible = true;
					VentanaMapa10.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa10.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa10.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa10.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa10.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa10.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa10.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa10.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa10.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa10.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa10.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa10.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa10.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa10.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa10.lblNivelRiesgo.Visible = true;
				}
				// Slot 10 is done.
				break;
			// Chosen when slot 11 is free and slots 12 to 20 are all live.
			case 11:
				VentanaMapa11 = new frmMapa();
				// Same setup as slot 1 for window 11.
				VentanaMapa11.IniciarCentrado = true;
				VentanaMapa11.LatInicial = LatUnidadAislada;
				VentanaMapa11.LonInicial = LonUnidadAislada;
				// Window 11 is paired with the geofence handler numbered 11.
				VentanaMapa11.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada11_CheckedChanged);
				VentanaMapa11.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa11.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(11) ".
				VentanaMapa11.Text = "(11) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa11.lblZoom.Text = lblZoom.Text;
				VentanaMapa11.Show();
				VentanaMapa11.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 11 test.
				VentanaMapa11.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa11.cmdApagarUnidad.Visible = true;
					VentanaMapa11.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa11.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa11.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa11.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa11.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa11.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa11.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa11.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa11.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa11.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa11.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa11.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa11.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa11.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa11.lblNivelRiesgo.Visible = true;
				}
				// Slot 11 is done.
				break;
			// Chosen when slot 12 is free and slots 13 to 20 are all live.
			case 12:
				// Same setup as slot 1 for window 12, with a single construction.
				VentanaMapa12 = new frmMapa();
				VentanaMapa12.IniciarCentrado = true;
				VentanaMapa12.LatInicial = LatUnidadAislada;
				VentanaMapa12.LonInicial = LonUnidadAislada;
				// Window 12 is paired with the geofence handler numbered 12.
				VentanaMapa12.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada12_CheckedChanged);
				VentanaMapa12.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa12.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(12) ".
				VentanaMapa12.Text = "(12) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa12.lblZoom.Text = lblZoom.Text;
				VentanaMapa12.Show();
				VentanaMapa12.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 12 test.
				VentanaMapa12.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa12.cmdApagarUnidad.Visible = true;
					VentanaMapa12.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa12.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa12.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa12.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa12.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa12.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa12.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa12.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa12.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa12.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa12.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa12.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa12.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa12.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa12.lblNivelRiesgo.Visible = true;
				}
				// Slot 12 is done.
				break;
			// Chosen when slot 13 is free and slots 14 to 20 are all live.
			case 13:
				// The new window 13 takes the slot found free in the scan, and the setup follows
				// the same order as slot 1.
				VentanaMapa13 = new frmMapa();
				VentanaMapa13.IniciarCentrado = true;
				VentanaMapa13.LatInicial = LatUnidadAislada;
				VentanaMapa13.LonInicial = LonUnidadAislada;
				// Window 13 is paired with the geofence handler numbered 13.
				VentanaMapa13.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada13_CheckedChanged);
				VentanaMapa13.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa13.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(13) ".
				VentanaMapa13.Text = "(13) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa13.lblZoom.Text = lblZoom.Text;
				// The window is shown before the script call, as in every other slot.
				VentanaMapa13.Show();
				VentanaMapa13.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 13 test.
				VentanaMapa13.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa13.cmdApagarUnidad.Visible = true;
					VentanaMapa13.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa13.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa13.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa13.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa13.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa13.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa13.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa13.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa13.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa13.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa13.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa13.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa13.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa13.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa13.lblNivelRiesgo.Visible = true;
				}
				// Slot 13 is done.
				break;
			// Chosen when slot 14 is free and slots 15 to 20 are all live.
			case 14:
				// The new window 14 gets the same setup as slot 1.
				VentanaMapa14 = new frmMapa();
				VentanaMapa14.IniciarCentrado = true;
				VentanaMapa14.LatInicial = LatUnidadAislada;
				VentanaMapa14.LonInicial = LonUnidadAislada;
				// Window 14 is paired with the geofence handler numbered 14.
				VentanaMapa14.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada14_CheckedChanged);
				VentanaMapa14.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa14.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(14) ".
				VentanaMapa14.Text = "(14) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa14.lblZoom.Text = lblZoom.Text;
				VentanaMapa14.Show();
				VentanaMapa14.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 14 test.
				VentanaMapa14.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa14.cmdApagarUnidad.Visible = true;
					VentanaMapa14.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa14.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa14.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa14.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa14.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa14.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa14.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa14.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa14.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa14.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa14.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa14.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa14.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa14.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa14.lblNivelRiesgo.Visible = true;
				}
				// Slot 14 is done.
				break;
			// Chosen when slot 15 is free and slots 16 to 20 are all live.
			case 15:
				// The new window 15 gets the same setup as slot 1.
				VentanaMapa15 = new frmMapa();
				VentanaMapa15.IniciarCentrado = true;
				VentanaMapa15.LatInicial = LatUnidadAislada;
				VentanaMapa15.LonInicial = LonUnidadAislada;
				// Window 15 is paired with the geofence handler numbered 15.
				VentanaMapa15.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada15_CheckedChanged);
				VentanaMapa15.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa15.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(15) ".
				VentanaMapa15.Text = "(15) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa15.lblZoom.Text = lblZoom.Text;
				VentanaMapa15.Show();
				VentanaMapa15.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 15 test.
				VentanaMapa15.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa15.cmdApagarUnidad.Visible = true;
					VentanaMapa15.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa15.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa15.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa15.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa15.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa15.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa15.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa15.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa15.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa15.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa15.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa15.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa15.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa15.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa15.lblNivelRiesgo.Visible = true;
				}
				// Slot 15 is done.
				break;
			// Chosen when slot 16 is free and slots 17 to 20 are all live.
			case 16:
				// The new window 16 gets the same setup as slot 1.
				VentanaMapa16 = new frmMapa();
				VentanaMapa16.IniciarCentrado = true;
				VentanaMapa16.LatInicial = LatUnidadAislada;
				VentanaMapa16.LonInicial = LonUnidadAislada;
				// Window 16 is paired with the geofence handler numbered 16.
				VentanaMapa16.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada16_CheckedChanged);
				VentanaMapa16.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa16.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(16) ".
				VentanaMapa16.Text = "(16) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa16.lblZoom.Text = lblZoom.Text;
				VentanaMapa16.Show();
				VentanaMapa16.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 16 test.
				VentanaMapa16.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa16.cmdApagarUnidad.Visible = true;
					VentanaMapa16.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa16.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa16.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa16.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa16.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa16.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa16.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa16.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa16.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa16.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa16.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa16.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa16.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa16.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa16.lblNivelRiesgo.Visible = true;
				}
				// Slot 16 is done.
				break;
			// Chosen when slot 17 is free and slots 18 to 20 are all live.
			case 17:
				// The new window 17 gets the same setup as slot 1.
				VentanaMapa17 = new frmMapa();
				VentanaMapa17.IniciarCentrado = true;
				VentanaMapa17.LatInicial = LatUnidadAislada;
				VentanaMapa17.LonInicial = LonUnidadAislada;
				// Window 17 is paired with the geofence handler numbered 17.
				VentanaMapa17.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada17_CheckedChanged);
				VentanaMapa17.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa17.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(17) ".
				VentanaMapa17.Text = "(17) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa17.lblZoom.Text = lblZoom.Text;
				VentanaMapa17.Show();
				VentanaMapa17.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 17 test.
				VentanaMapa17.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa17.cmdApagarUnidad.Visible = true;
					VentanaMapa17.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa17.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa17.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa17.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa17.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa17.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa17.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa17.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa17.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa17.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa17.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa17.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa17.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa17.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa17.lblNivelRiesgo.Visible = true;
				}
				// Slot 17 is done.
				break;
			// Chosen when slot 18 is free and slots 19 and 20 are both live.
			case 18:
				// The new window 18 gets the same setup as slot 1.
				VentanaMapa18 = new frmMapa();
				VentanaMapa18.IniciarCentrado = true;
				VentanaMapa18.LatInicial = LatUnidadAislada;
				VentanaMapa18.LonInicial = LonUnidadAislada;
				// Window 18 is paired with the geofence handler numbered 18.
				VentanaMapa18.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada18_CheckedChanged);
				VentanaMapa18.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa18.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(18) ".
				VentanaMapa18.Text = "(18) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa18.lblZoom.Text = lblZoom.Text;
				VentanaMapa18.Show();
				VentanaMapa18.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 18 test.
				VentanaMapa18.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa18.cmdApagarUnidad.Visible = true;
					VentanaMapa18.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa18.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa18.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa18.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa18.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa18.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa18.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa18.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa18.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa18.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa18.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa18.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa18.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa18.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa18.lblNivelRiesgo.Visible = true;
				}
				// Slot 18 is done.
				break;
			// Chosen when slot 19 is free and slot 20 is live.
			case 19:
				// The new window 19 gets the same setup as slot 1.
				VentanaMapa19 = new frmMapa();
				VentanaMapa19.IniciarCentrado = true;
				VentanaMapa19.LatInicial = LatUnidadAislada;
				VentanaMapa19.LonInicial = LonUnidadAislada;
				// Window 19 is paired with the geofence handler numbered 19.
				VentanaMapa19.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada19_CheckedChanged);
				VentanaMapa19.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa19.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(19) ".
				VentanaMapa19.Text = "(19) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa19.lblZoom.Text = lblZoom.Text;
				VentanaMapa19.Show();
				VentanaMapa19.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 19 test.
				VentanaMapa19.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa19.cmdApagarUnidad.Visible = true;
					VentanaMapa19.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa19.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa19.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa19.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa19.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa19.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa19.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa19.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa19.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa19.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa19.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa19.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa19.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa19.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa19.lblNivelRiesgo.Visible = true;
				}
				// Slot 19 is done.
				break;
			case 20:
				// The last slot. It is chosen only when window 20 itself is free, because any free
				// slot overrides lower ones.
				VentanaMapa20 = new frmMapa();
				VentanaMapa20.IniciarCentrado = true;
				VentanaMapa20.LatInicial = LatUnidadAislada;
				VentanaMapa20.LonInicial = LonUnidadAislada;
				// Window 20 is paired with the geofence handler numbered 20, the highest number in
				// use.
				VentanaMapa20.cmdMostrarGeoCercas.CheckedChanged += new EventHandler(chkMostrarGeoCercasVentanaAislada20_CheckedChanged);
				VentanaMapa20.cmdApagarUnidad.Click += new EventHandler(cmdApagarUnidadAislada_Click);
				VentanaMapa20.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(cmdChofer_Panel_LinkClicked);
				// The title begins with "(20) ".
				VentanaMapa20.Text = "(20) " + UnidadAislada + " / " + NoEconomicoAislado;
				VentanaMapa20.lblZoom.Text = lblZoom.Text;
				VentanaMapa20.Show();
				VentanaMapa20.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
				// This sets the key that later scans compare in the slot 20 test.
				VentanaMapa20.lblUnitID.Text = UnidadAislada;
				if (GlobalClass.PermisoComandos)
				{
					VentanaMapa20.cmdApagarUnidad.Visible = true;
					// As in every slot, the button's Tag and the lblUnitID label hold the same
					// unit id.
					VentanaMapa20.cmdApagarUnidad.Tag = UnidadAislada;
				}
				else
				{
					VentanaMapa20.cmdApagarUnidad.Visible = false;
				}
				
				// Configurar nivel de riesgo con colores
				VentanaMapa20.lblNivelRiesgo.Visible = false;
				if (int.Parse(NivelRiesgo) == 1)
				{
					VentanaMapa20.lblNivelRiesgo.BackColor = Color.Yellow;
					VentanaMapa20.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa20.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
					VentanaMapa20.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 2)
				{
					VentanaMapa20.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0); // Naranja
					VentanaMapa20.lblNivelRiesgo.ForeColor = Color.Black;
					VentanaMapa20.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
					VentanaMapa20.lblNivelRiesgo.Visible = true;
				}
				if (int.Parse(NivelRiesgo) == 3)
				{
					VentanaMapa20.lblNivelRiesgo.BackColor = Color.Red;
					VentanaMapa20.lblNivelRiesgo.ForeColor = Color.White;
					VentanaMapa20.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
					VentanaMapa20.lblNivelRiesgo.Visible = true;
				}
				// Slot 20 is done. A value of 999 reaches no case and leaves the switch with no
				// window built.
				break;
			}
			
			// Runs only after a new window was built. Reused windows returned earlier, and 999
			// means nothing was opened.
			if (ControlVentanaAsignar != 999)
			{
				// The map control panel is told which slot number was just filled.
				ActualizarPanelControlMapas(ControlVentanaAsignar);
				
				// When animation is off, the data timer's tick is run once right away, so the new
				// window gets data without waiting for the next tick. The null sender and
				// arguments rely on the handler not reading them.
				if (!GlobalClass.UsarAnimacion)
				{
					// This is a plain method call, so the tick's work finishes on this thread
					// before AislarUnidad returns.
					timerRequestData_Tick(null, null);
				}
			}
		}
	}
}
