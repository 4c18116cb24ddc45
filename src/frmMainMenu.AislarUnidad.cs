/*
 * Finds or opens a map window that follows one unit, using twenty fixed window fields
 * (VentanaMapa1 to VentanaMapa20) as a pool of slots. First it scans every slot; if a live window
 * already shows the same unit id, it recentres that window and brings it forward without creating
 * anything. Otherwise it builds a new frmMapa in a free slot and wires that window's geofence,
 * shut-off and driver-link events back to handlers on this form. It then fills in the title, zoom
 * label, unit id, permission-gated shut-off button and risk label. After a new window is opened,
 * the control panel for that slot is updated, and data is refreshed at once unless animation is
 * on. The unit id written into each window's lblUnitID is the key that later calls use to find and
 * reuse that window.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Cryptography;
using ZedGraph;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Core;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Media;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;




namespace SyraRen.NET
{




    public partial class frmMainMenu : Form
    {


        /// <summary>
        /// Receives the unit id, its economic number and its position as strings, plus a risk level
        /// that may not be numeric. The method either reuses a window already showing UnidadAislada
        /// or creates one in a free slot. It returns nothing and raises no error when every slot is
        /// taken. Latitude and longitude are passed to the map script exactly as received, with no
        /// parsing or checking here.
        /// </summary>
        private void AislarUnidad(string UnidadAislada, string NoEconomicoAislado,
            string LatUnidadAislada, string LonUnidadAislada, string NivelRiesgo)
        {
            // 999 marks "no free slot found". It survives the scan only when all twenty fields
            // hold live windows for other units. In that case the switch below matches no case, no
            // window is created, and the refresh at the end is skipped.
            int CualMapaAislar = 999;
            // A slot is free if its field was never set or if the form it holds has been disposed.
            // A modeless form opened with Show is disposed when the user closes it, so closing a
            // map window frees its slot without anyone clearing the field. The IsDisposed test is
            // what prevents the label access below from touching a closed window.
            if (VentanaMapa1 == null || VentanaMapa1.IsDisposed)
            { CualMapaAislar = 1; }
            else
            {
                // Reuse is decided by exact, case-sensitive string equality between the window's
                // lblUnitID text and the requested unit id. That label is written when the window
                // is created further down, so this comparison only finds windows that this method
                // opened.
                if (VentanaMapa1.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    // The existing window is recentred on the coordinates passed in this call, not
                    // the ones it was opened with. Reopening a tracked unit therefore jumps the
                    // map to its latest known position. The zoom is forced to 14 on every call.
                    VentanaMapa1.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa1.lblUnitID.Text = UnidadAislada;
                    // Show brings back a window that was hidden but not closed. BringToFront then
                    // raises it above the other map windows, so the operator sees the unit they
                    // asked for.
                    VentanaMapa1.Show();
                    VentanaMapa1.BringToFront();
                    // Returning here skips risk normalisation, slot creation and the final
                    // refresh. A reused window keeps the risk label it was given when it was first
                    // opened, even if NivelRiesgo has changed since.
                    return;
                }
            }

            // Each free slot overwrites CualMapaAislar without first checking whether one was
            // already found, so the highest-numbered free slot wins. For example, if slots 1 and 2
            // are free and slots 3 to 20 are busy, the value is 1 after this line's predecessor
            // and 2 after this one, and window 2 is created. If all twenty slots are free, window
            // 20 is the first one used.
            if (VentanaMapa2 == null || VentanaMapa2.IsDisposed)
            { CualMapaAislar = 2; }
            else
            {
                // The scan does not stop at the first free slot, because a later slot may already
                // hold this unit. For example, if slot 1 is free but slot 12 shows the requested
                // unit, slot 12 is reused and slot 1 stays empty. Every live slot must be checked
                // before any creation happens.
                if (VentanaMapa2.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    // The same recentre-and-raise sequence is used for the second slot. The
                    // coordinates come straight from this call, so a stale window is moved to the
                    // current position.
                    VentanaMapa2.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa2.lblUnitID.Text = UnidadAislada;
                    VentanaMapa2.Show();
                    VentanaMapa2.BringToFront();
                    return;
                }
            }

            // Slot 3 follows the same rule as the others: free if null or disposed, otherwise
            // compared by unit id. A free slot here replaces any lower free slot recorded so far.
            if (VentanaMapa3 == null || VentanaMapa3.IsDisposed)
            { CualMapaAislar = 3; }
            else
            {
                // Matching a live window in slot 3 ends the method here, even if free slots were
                // recorded earlier in the scan.
                if (VentanaMapa3.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa3.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa3.lblUnitID.Text = UnidadAislada;
                    VentanaMapa3.Show();
                    VentanaMapa3.BringToFront();
                    return;
                }
            }

            // Slot 4 is tested the same way. The free-slot value can still be overwritten by any
            // later free slot up to 20.
            if (VentanaMapa4 == null || VentanaMapa4.IsDisposed)
            { CualMapaAislar = 4; }
            else
            {
                if (VentanaMapa4.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa4.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa4.lblUnitID.Text = UnidadAislada;
                    VentanaMapa4.Show();
                    VentanaMapa4.BringToFront();
                    return;
                }
            }

            // For slot 5, a disposed form is treated as empty. Its old unit id is never compared,
            // so a closed window for the same unit does not block creating a new one.
            if (VentanaMapa5 == null || VentanaMapa5.IsDisposed)
            { CualMapaAislar = 5; }
            else
            {
                if (VentanaMapa5.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa5.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa5.lblUnitID.Text = UnidadAislada;
                    VentanaMapa5.Show();
                    VentanaMapa5.BringToFront();
                    return;
                }
            }

            // Slot 6 is checked for being free or for reuse by unit id.
            if (VentanaMapa6 == null || VentanaMapa6.IsDisposed)
            { CualMapaAislar = 6; }
            else
            {
                if (VentanaMapa6.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa6.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa6.lblUnitID.Text = UnidadAislada;
                    VentanaMapa6.Show();
                    VentanaMapa6.BringToFront();
                    return;
                }
            }

            // Slot 7 is checked for being free or for reuse by unit id.
            if (VentanaMapa7 == null || VentanaMapa7.IsDisposed)
            { CualMapaAislar = 7; }
            else
            {
                if (VentanaMapa7.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa7.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa7.lblUnitID.Text = UnidadAislada;
                    VentanaMapa7.Show();
                    VentanaMapa7.BringToFront();
                    return;
                }
            }

            // Slot 8 is checked for being free or for reuse by unit id.
            if (VentanaMapa8 == null || VentanaMapa8.IsDisposed)
            { CualMapaAislar = 8; }
            else
            {
                if (VentanaMapa8.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa8.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa8.lblUnitID.Text = UnidadAislada;
                    VentanaMapa8.Show();
                    VentanaMapa8.BringToFront();
                    return;
                }
            }

            // Slot 9 is checked for being free or for reuse by unit id.
            if (VentanaMapa9 == null || VentanaMapa9.IsDisposed)
            { CualMapaAislar = 9; }
            else
            {
                if (VentanaMapa9.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa9.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa9.lblUnitID.Text = UnidadAislada;
                    VentanaMapa9.Show();
                    VentanaMapa9.BringToFront();
                    return;
                }
            }

            // Slot 10 is the first two-digit slot. The number recorded here is later used both to
            // pick the switch case and in the window title, "(10) ...".
            if (VentanaMapa10 == null || VentanaMapa10.IsDisposed)
            { CualMapaAislar = 10; }
            else
            {
                if (VentanaMapa10.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa10.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa10.lblUnitID.Text = UnidadAislada;
                    VentanaMapa10.Show();
                    VentanaMapa10.BringToFront();
                    return;
                }
            }

            // Slots 11 to 20 repeat the same test. Each free one among them pushes the chosen slot
            // number higher.
            if (VentanaMapa11 == null || VentanaMapa11.IsDisposed)
            { CualMapaAislar = 11; }
            else
            {
                if (VentanaMapa11.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa11.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa11.lblUnitID.Text = UnidadAislada;
                    VentanaMapa11.Show();
                    VentanaMapa11.BringToFront();
                    return;
                }
            }

            // Slot 12 is checked for being free or for reuse by unit id.
            if (VentanaMapa12 == null || VentanaMapa12.IsDisposed)
            { CualMapaAislar = 12; }
            else
            {
                if (VentanaMapa12.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa12.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa12.lblUnitID.Text = UnidadAislada;
                    VentanaMapa12.Show();
                    VentanaMapa12.BringToFront();
                    return;
                }
            }

            // Slot 13 is checked for being free or for reuse by unit id.
            if (VentanaMapa13 == null || VentanaMapa13.IsDisposed)
            { CualMapaAislar = 13; }
            else
            {
                if (VentanaMapa13.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa13.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa13.lblUnitID.Text = UnidadAislada;
                    VentanaMapa13.Show();
                    VentanaMapa13.BringToFront();
                    return;
                }
            }

            // Slot 14 is checked for being free or for reuse by unit id.
            if (VentanaMapa14 == null || VentanaMapa14.IsDisposed)
            { CualMapaAislar = 14; }
            else
            {
                if (VentanaMapa14.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa14.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa14.lblUnitID.Text = UnidadAislada;
                    VentanaMapa14.Show();
                    VentanaMapa14.BringToFront();
                    return;
                }
            }

            // Slot 15 is checked for being free or for reuse by unit id.
            if (VentanaMapa15 == null || VentanaMapa15.IsDisposed)
            { CualMapaAislar = 15; }
            else
            {
                if (VentanaMapa15.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa15.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa15.lblUnitID.Text = UnidadAislada;
                    VentanaMapa15.Show();
                    VentanaMapa15.BringToFront();
                    return;
                }
            }

            // Slot 16 is checked for being free or for reuse by unit id.
            if (VentanaMapa16 == null || VentanaMapa16.IsDisposed)
            { CualMapaAislar = 16; }
            else
            {
                if (VentanaMapa16.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa16.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa16.lblUnitID.Text = UnidadAislada;
                    VentanaMapa16.Show();
                    VentanaMapa16.BringToFront();
                    return;
                }
            }

            // Slot 17 is checked for being free or for reuse by unit id.
            if (VentanaMapa17 == null || VentanaMapa17.IsDisposed)
            { CualMapaAislar = 17; }
            else
            {
                if (VentanaMapa17.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa17.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa17.lblUnitID.Text = UnidadAislada;
                    VentanaMapa17.Show();
                    VentanaMapa17.BringToFront();
                    return;
                }
            }

            // Slot 18 is checked for being free or for reuse by unit id.
            if (VentanaMapa18 == null || VentanaMapa18.IsDisposed)
            { CualMapaAislar = 18; }
            else
            {
                if (VentanaMapa18.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa18.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa18.lblUnitID.Text = UnidadAislada;
                    VentanaMapa18.Show();
                    VentanaMapa18.BringToFront();
                    return;
                }
            }

            // Slot 19 is checked for being free or for reuse by unit id.
            if (VentanaMapa19 == null || VentanaMapa19.IsDisposed)
            { CualMapaAislar = 19; }
            else
            {
                if (VentanaMapa19.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    VentanaMapa19.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa19.lblUnitID.Text = UnidadAislada;
                    VentanaMapa19.Show();
                    VentanaMapa19.BringToFront();
                    return;
                }
            }

            // Slot 20 is the last slot scanned. If it is free, it is always the one chosen,
            // whatever lower slots are also free.
            if (VentanaMapa20 == null || VentanaMapa20.IsDisposed)
            { CualMapaAislar = 20; }
            else
            {
                if (VentanaMapa20.lblUnitID.Text == UnidadAislada)
                {//ya existe esta ventana aislada con esta unidad, entonces centrar mapa y mostrar.
                    // A match in the last slot still recentres on the new coordinates and returns
                    // before any creation.
                    VentanaMapa20.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa20.lblUnitID.Text = UnidadAislada;
                    VentanaMapa20.Show();
                    VentanaMapa20.BringToFront();
                    return;
                }
            }

            // This point is reached only when no live window shows this unit. The risk level is
            // normalised before the int.Parse calls in the cases below. Any value EsNumerico
            // rejects becomes "0", which matches none of the three label cases, so the label stays
            // hidden.
            if (!EsNumerico(NivelRiesgo))
            {
                NivelRiesgo = "0";
            }

            // The case number is the slot chosen by the scan. Each case writes only its own
            // VentanaMapa field, so the other nineteen windows are never touched. If the value is
            // still 999, no case matches and nothing is created.
            switch (CualMapaAislar)
            {
                // Slot 1 sets up a new window in this order: set the start position, wire the
                // events, set the title and zoom label, show the window, centre the map, store the
                // unit id, apply the shut-off permission, then apply the risk label. Every later
                // case repeats this order for its own slot.
                case 1:
                    // IniciarCentrado, LatInicial and LonInicial are set before Show, so they are
                    // already in place when the form first loads. The same coordinates are also
                    // sent by script after Show.
                    VentanaMapa1 = new frmMapa(); VentanaMapa1.IniciarCentrado = true;
                    VentanaMapa1.LatInicial = LatUnidadAislada; VentanaMapa1.LonInicial = LonUnidadAislada;
                    // Each slot has its own geofence handler, numbered after the slot. The main
                    // form can therefore tell which window's checkbox changed without inspecting
                    // the sender.
                    VentanaMapa1.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada1_CheckedChanged;

                    // Unlike the geofence handler, all twenty windows share one shut-off handler.
                    // The handler is added once per newly constructed form, so each window raises
                    // it exactly once per click.
                    VentanaMapa1.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    // The driver link on every window is routed to one shared handler on the main
                    // form.
                    VentanaMapa1.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    // The title carries the slot number in parentheses, followed by the unit id
                    // and its economic number, for example "(1) <unit> / <number>". The number in
                    // the title always matches the field that holds the window.
                    VentanaMapa1.Text = "(1) " + UnidadAislada + " / " + NoEconomicoAislado;

                    // The zoom label shows the main form's current ZoomMapa value, while the
                    // script call below always sets zoom 14. The two values can differ.
                    VentanaMapa1.lblZoom.Text = ZoomMapa.ToString();
                    // The window is shown before the script is sent, so the script call runs on a
                    // form that has already been displayed and loaded.
                    VentanaMapa1.Show();
                    // Centres the new map on the unit at zoom 14, the same call used when an
                    // existing window is reused.
                    VentanaMapa1.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    // Storing the unit id here is what lets the scan at the top of this method
                    // find and reuse this window on the next request for the same unit.
                    VentanaMapa1.lblUnitID.Text = UnidadAislada;
                    // The shut-off button appears only when GlobalClass.PermisoComandos is true.
                    // The unit id goes into the button's Tag, the only per-window unit value set
                    // on it here, for the shared click handler to read from its sender.
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa1.cmdApagarUnidad.Visible = true;
                        VentanaMapa1.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        // Without permission the button is hidden and its Tag is left unset.
                        VentanaMapa1.cmdApagarUnidad.Visible = false;
                    }


                    // The label is hidden first, so only the exact values 1, 2 and 3 make it
                    // visible. For example, "0" from the normalisation above, "4" or "-1" all
                    // leave no risk label.
                    VentanaMapa1.lblNivelRiesgo.Visible = false;



                    // Each level is tested by its own int.Parse, not by an else-if chain. Because
                    // the three values are distinct, at most one block runs. For example, "3"
                    // skips the first two and shows the red label.
                    if (int.Parse(NivelRiesgo) == 1)
                    {
                        // Level 1 is shown as black text on yellow with the low-risk caption.
                        VentanaMapa1.lblNivelRiesgo.BackColor = Color.Yellow;
                        VentanaMapa1.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
                        VentanaMapa1.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 2)
                    {
                        // Level 2 uses ARGB (255, 128, 0), an orange between yellow and red, with
                        // black text.
                        VentanaMapa1.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
                        VentanaMapa1.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Medio";
                        VentanaMapa1.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 3)
                    {
                        // Level 3 uses red with white text, the only level whose text colour is
                        // not black.
                        VentanaMapa1.lblNivelRiesgo.BackColor = Color.Red;
                        VentanaMapa1.lblNivelRiesgo.ForeColor = Color.White;
                        VentanaMapa1.lblNivelRiesgo.Text = "Nivel de Riesgo Alto";
                        VentanaMapa1.lblNivelRiesgo.Visible = true;

                    }






                    // Each case ends with break, so control falls to the panel update and refresh
                    // below.
                    break;
                // Slot 2 follows the same build order as slot 1, but uses its own field and its
                // own numbered geofence handler.
                case 2:
                    VentanaMapa2 = new frmMapa(); VentanaMapa2.IniciarCentrado = true;
                    VentanaMapa2.LatInicial = LatUnidadAislada; VentanaMapa2.LonInicial = LonUnidadAislada;
                    // Handler 2 is tied to window 2. Attaching a different number would make
                    // geofence toggles act on the wrong window.
                    VentanaMapa2.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada2_CheckedChanged;
                    VentanaMapa2.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa2.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;





                    // The "(2)" prefix matches the field VentanaMapa2.
                    VentanaMapa2.Text = "(2) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa2.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa2.Show();
                    VentanaMapa2.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa2.lblUnitID.Text = UnidadAislada;
                    // The permission check is repeated per slot. A window opened before
                    // PermisoComandos changed keeps whatever visibility it was given at creation.
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa2.cmdApagarUnidad.Visible = true;
                        VentanaMapa2.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa2.cmdApagarUnidad.Visible = false;
                    }

                    VentanaMapa2.lblNivelRiesgo.Visible = false;



                    // For slot 2, as in every slot, the risk label shows only for values 1 to 3.
                    if (int.Parse(NivelRiesgo) == 1)
                    {
                        VentanaMapa2.lblNivelRiesgo.BackColor = Color.Yellow;
                        VentanaMapa2.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa2.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
                        VentanaMapa2.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 2)
                    {
                        VentanaMapa2.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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


                    break;
                // Slot 3 is built with its own geofence handler, number 3.
                case 3:
                    VentanaMapa3 = new frmMapa(); VentanaMapa3.IniciarCentrado = true;
                    VentanaMapa3.LatInicial = LatUnidadAislada; VentanaMapa3.LonInicial = LonUnidadAislada;
                    VentanaMapa3.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada3_CheckedChanged;

                    VentanaMapa3.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa3.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    // The "(3)" prefix matches the field VentanaMapa3.
                    VentanaMapa3.Text = "(3) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa3.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa3.Show();
                    VentanaMapa3.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa3.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa3.cmdApagarUnidad.Visible = true;
                        VentanaMapa3.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa3.cmdApagarUnidad.Visible = false;
                    }

                    VentanaMapa3.lblNivelRiesgo.Visible = false;



                    // For slot 3, the same three-level mapping applies: 1 yellow, 2 orange, 3 red.
                    if (int.Parse(NivelRiesgo) == 1)
                    {
                        VentanaMapa3.lblNivelRiesgo.BackColor = Color.Yellow;
                        VentanaMapa3.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa3.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
                        VentanaMapa3.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 2)
                    {
                        VentanaMapa3.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 4 is built with the same event wiring: geofence handler 4, plus the shared
                // shut-off and driver-link handlers.
                case 4:
                    VentanaMapa4 = new frmMapa(); VentanaMapa4.IniciarCentrado = true;
                    VentanaMapa4.LatInicial = LatUnidadAislada; VentanaMapa4.LonInicial = LonUnidadAislada;
                    VentanaMapa4.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada4_CheckedChanged;

                    VentanaMapa4.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa4.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa4.Text = "(4) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa4.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa4.Show();
                    VentanaMapa4.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    // For slot 4, the unit id is written after Show, as in every slot. It then
                    // serves as the reuse key in the scan.
                    VentanaMapa4.lblUnitID.Text = UnidadAislada;

                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa4.cmdApagarUnidad.Visible = true;
                        VentanaMapa4.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa4.cmdApagarUnidad.Visible = false;
                    }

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
                        VentanaMapa4.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 5 is built with geofence handler 5.
                case 5:
                    VentanaMapa5 = new frmMapa(); VentanaMapa5.IniciarCentrado = true;
                    VentanaMapa5.LatInicial = LatUnidadAislada; VentanaMapa5.LonInicial = LonUnidadAislada;
                    VentanaMapa5.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada5_CheckedChanged;
                    VentanaMapa5.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa5.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;





                    VentanaMapa5.Text = "(5) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa5.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa5.Show();
                    VentanaMapa5.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa5.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa5.cmdApagarUnidad.Visible = true;
                        // For slot 5, the Tag is set only in the permitted branch.
                        VentanaMapa5.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa5.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa5.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 6 is built with geofence handler 6.
                case 6:
                    VentanaMapa6 = new frmMapa(); VentanaMapa6.IniciarCentrado = true;
                    VentanaMapa6.LatInicial = LatUnidadAislada; VentanaMapa6.LonInicial = LonUnidadAislada;
                    VentanaMapa6.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada6_CheckedChanged;
                    VentanaMapa6.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa6.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    VentanaMapa6.Text = "(6) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa6.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa6.Show();
                    VentanaMapa6.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa6.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa6.cmdApagarUnidad.Visible = true;
                        VentanaMapa6.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa6.cmdApagarUnidad.Visible = false;
                    }
                    // For slot 6, the label is reset to hidden before the three level tests.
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
                        VentanaMapa6.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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


                    break;
                // Slot 7 is built with geofence handler 7.
                case 7:
                    VentanaMapa7 = new frmMapa(); VentanaMapa7.IniciarCentrado = true;
                    VentanaMapa7.LatInicial = LatUnidadAislada; VentanaMapa7.LonInicial = LonUnidadAislada;
                    VentanaMapa7.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada7_CheckedChanged;
                    VentanaMapa7.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa7.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    // The "(7)" prefix matches the field VentanaMapa7.
                    VentanaMapa7.Text = "(7) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa7.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa7.Show();
                    VentanaMapa7.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa7.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa7.cmdApagarUnidad.Visible = true;
                        VentanaMapa7.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa7.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa7.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 8 is built with geofence handler 8.
                case 8:
                    VentanaMapa8 = new frmMapa(); VentanaMapa8.IniciarCentrado = true;
                    VentanaMapa8.LatInicial = LatUnidadAislada; VentanaMapa8.LonInicial = LonUnidadAislada;
                    VentanaMapa8.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada8_CheckedChanged;
                    VentanaMapa8.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa8.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa8.Text = "(8) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa8.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa8.Show();
                    VentanaMapa8.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa8.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa8.cmdApagarUnidad.Visible = true;
                        VentanaMapa8.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa8.cmdApagarUnidad.Visible = false;
                    }


                    VentanaMapa8.lblNivelRiesgo.Visible = false;



                    // For slot 8, the same per-level parse and colour mapping applies.
                    if (int.Parse(NivelRiesgo) == 1)
                    {
                        VentanaMapa8.lblNivelRiesgo.BackColor = Color.Yellow;
                        VentanaMapa8.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa8.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
                        VentanaMapa8.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 2)
                    {
                        VentanaMapa8.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 9 is built with geofence handler 9.
                case 9:
                    VentanaMapa9 = new frmMapa(); VentanaMapa9.IniciarCentrado = true;
                    VentanaMapa9.LatInicial = LatUnidadAislada; VentanaMapa9.LonInicial = LonUnidadAislada;
                    VentanaMapa9.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada9_CheckedChanged;
                    VentanaMapa9.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa9.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;

                    // The "(9)" prefix matches the field VentanaMapa9.
                    VentanaMapa9.Text = "(9) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa9.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa9.Show();
                    VentanaMapa9.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa9.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa9.cmdApagarUnidad.Visible = true;
                        VentanaMapa9.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa9.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa9.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 10 is built with geofence handler 10. This is the highest slot whose
                // creation does not depend on slots 11 to 20 being busy.
                case 10:
                    VentanaMapa10 = new frmMapa(); VentanaMapa10.IniciarCentrado = true;
                    VentanaMapa10.LatInicial = LatUnidadAislada; VentanaMapa10.LonInicial = LonUnidadAislada;
                    VentanaMapa10.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada10_CheckedChanged;
                    VentanaMapa10.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa10.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    // A two-digit slot gives a title such as "(10) <unit> / <number>".
                    VentanaMapa10.Text = "(10) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa10.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa10.Show();
                    VentanaMapa10.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa10.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa10.cmdApagarUnidad.Visible = true;
                        VentanaMapa10.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa10.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa10.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 11 is built with geofence handler 11.
                case 11:
                    VentanaMapa11 = new frmMapa(); VentanaMapa11.IniciarCentrado = true;
                    VentanaMapa11.LatInicial = LatUnidadAislada; VentanaMapa11.LonInicial = LonUnidadAislada;
                    VentanaMapa11.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada11_CheckedChanged;
                    VentanaMapa11.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa11.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa11.Text = "(11) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa11.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa11.Show();
                    VentanaMapa11.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa11.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa11.cmdApagarUnidad.Visible = true;
                        VentanaMapa11.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa11.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa11.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 12 is built with geofence handler 12. The rest of the build order is
                // unchanged.
                case 12:
                    VentanaMapa12 = new frmMapa(); VentanaMapa12.IniciarCentrado = true;
                    VentanaMapa12.LatInicial = LatUnidadAislada; VentanaMapa12.LonInicial = LonUnidadAislada;
                    VentanaMapa12.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada12_CheckedChanged;
                    VentanaMapa12.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa12.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;





                    // The "(12)" prefix matches the field VentanaMapa12.
                    VentanaMapa12.Text = "(12) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa12.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa12.Show();
                    VentanaMapa12.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa12.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa12.cmdApagarUnidad.Visible = true;
                        VentanaMapa12.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa12.cmdApagarUnidad.Visible = false;
                    }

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
                        VentanaMapa12.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 13 is built with geofence handler 13.
                case 13:
                    VentanaMapa13 = new frmMapa(); VentanaMapa13.IniciarCentrado = true;
                    VentanaMapa13.LatInicial = LatUnidadAislada; VentanaMapa13.LonInicial = LonUnidadAislada;
                    VentanaMapa13.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada13_CheckedChanged;
                    VentanaMapa13.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa13.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    VentanaMapa13.Text = "(13) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa13.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa13.Show();
                    VentanaMapa13.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa13.lblUnitID.Text = UnidadAislada;
                    // For slot 13, the shut-off button's visibility follows the same permission
                    // flag.
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa13.cmdApagarUnidad.Visible = true;
                        VentanaMapa13.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa13.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa13.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 14 is built with geofence handler 14. The slot number 14 here is unrelated
                // to the zoom value 14 passed to the script.
                case 14:
                    VentanaMapa14 = new frmMapa(); VentanaMapa14.IniciarCentrado = true;
                    VentanaMapa14.LatInicial = LatUnidadAislada; VentanaMapa14.LonInicial = LonUnidadAislada;
                    VentanaMapa14.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada14_CheckedChanged;
                    VentanaMapa14.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa14.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;

                    VentanaMapa14.Text = "(14) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa14.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa14.Show();
                    // Zoom 14 is the fixed map zoom used for every new or reused window, whatever
                    // the slot.
                    VentanaMapa14.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa14.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa14.cmdApagarUnidad.Visible = true;
                        VentanaMapa14.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa14.cmdApagarUnidad.Visible = false;
                    }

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
                        VentanaMapa14.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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


                    break;
                // Slot 15 is built with geofence handler 15.
                case 15:
                    VentanaMapa15 = new frmMapa(); VentanaMapa15.IniciarCentrado = true;
                    VentanaMapa15.LatInicial = LatUnidadAislada; VentanaMapa15.LonInicial = LonUnidadAislada;
                    VentanaMapa15.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada15_CheckedChanged;
                    VentanaMapa15.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa15.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa15.Text = "(15) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa15.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa15.Show();
                    VentanaMapa15.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa15.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa15.cmdApagarUnidad.Visible = true;
                        VentanaMapa15.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa15.cmdApagarUnidad.Visible = false;
                    }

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
                        VentanaMapa15.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 16 is built with geofence handler 16.
                case 16:
                    VentanaMapa16 = new frmMapa(); VentanaMapa16.IniciarCentrado = true;
                    VentanaMapa16.LatInicial = LatUnidadAislada; VentanaMapa16.LonInicial = LonUnidadAislada;
                    VentanaMapa16.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada16_CheckedChanged;
                    VentanaMapa16.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa16.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;




                    VentanaMapa16.Text = "(16) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa16.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa16.Show();
                    VentanaMapa16.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa16.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa16.cmdApagarUnidad.Visible = true;
                        VentanaMapa16.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa16.cmdApagarUnidad.Visible = false;
                    }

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
                        VentanaMapa16.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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



                    break;
                // Slot 17 is built with geofence handler 17.
                case 17:
                    VentanaMapa17 = new frmMapa(); VentanaMapa17.IniciarCentrado = true;
                    VentanaMapa17.LatInicial = LatUnidadAislada; VentanaMapa17.LonInicial = LonUnidadAislada;
                    VentanaMapa17.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada17_CheckedChanged;
                    VentanaMapa17.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa17.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;



                    VentanaMapa17.Text = "(17) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa17.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa17.Show();
                    VentanaMapa17.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa17.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa17.cmdApagarUnidad.Visible = true;
                        VentanaMapa17.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa17.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa17.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 18 is built with geofence handler 18.
                case 18:
                    VentanaMapa18 = new frmMapa(); VentanaMapa18.IniciarCentrado = true;
                    VentanaMapa18.LatInicial = LatUnidadAislada; VentanaMapa18.LonInicial = LonUnidadAislada;
                    VentanaMapa18.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada18_CheckedChanged;
                    VentanaMapa18.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa18.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa18.Text = "(18) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa18.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa18.Show();
                    VentanaMapa18.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa18.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa18.cmdApagarUnidad.Visible = true;
                        VentanaMapa18.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa18.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa18.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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


                    break;
                // Slot 19 is built with geofence handler 19.
                case 19:
                    VentanaMapa19 = new frmMapa(); VentanaMapa19.IniciarCentrado = true;
                    VentanaMapa19.LatInicial = LatUnidadAislada; VentanaMapa19.LonInicial = LonUnidadAislada;
                    VentanaMapa19.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada19_CheckedChanged;
                    VentanaMapa19.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa19.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    VentanaMapa19.Text = "(19) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa19.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa19.Show();
                    VentanaMapa19.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa19.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa19.cmdApagarUnidad.Visible = true;
                        VentanaMapa19.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa19.cmdApagarUnidad.Visible = false;
                    }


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
                        VentanaMapa19.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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

                    break;
                // Slot 20 is the slot used first when every slot is free, because the scan records
                // the last free slot it sees.
                case 20:
                    VentanaMapa20 = new frmMapa(); VentanaMapa20.IniciarCentrado = true;
                    VentanaMapa20.LatInicial = LatUnidadAislada; VentanaMapa20.LonInicial = LonUnidadAislada;
                    VentanaMapa20.cmdMostrarGeoCercas.CheckedChanged += chkMostrarGeoCercasVentanaAislada20_CheckedChanged;
                    VentanaMapa20.cmdApagarUnidad.Click += cmdApagarUnidadAislada_Click;

                    VentanaMapa20.cmdChofer_Panel.LinkClicked += cmdChofer_Panel_LinkClicked;


                    // The "(20)" prefix matches the field VentanaMapa20, the highest slot number.
                    VentanaMapa20.Text = "(20) " + UnidadAislada + " / " + NoEconomicoAislado;

                    VentanaMapa20.lblZoom.Text = ZoomMapa.ToString();
                    VentanaMapa20.Show();
                    VentanaMapa20.executeScript("setCenterAndZoom", new object[] { LatUnidadAislada, LonUnidadAislada, 14 });
                    VentanaMapa20.lblUnitID.Text = UnidadAislada;
                    if (GlobalClass.PermisoComandos == true)
                    {
                        VentanaMapa20.cmdApagarUnidad.Visible = true;
                        VentanaMapa20.cmdApagarUnidad.Tag = UnidadAislada;
                    }
                    else
                    {
                        VentanaMapa20.cmdApagarUnidad.Visible = false;
                    }


                    VentanaMapa20.lblNivelRiesgo.Visible = false;



                    // For slot 20, the same three-level risk mapping applies as in every other
                    // slot.
                    if (int.Parse(NivelRiesgo) == 1)
                    {
                        VentanaMapa20.lblNivelRiesgo.BackColor = Color.Yellow;
                        VentanaMapa20.lblNivelRiesgo.ForeColor = Color.Black;
                        VentanaMapa20.lblNivelRiesgo.Text = "Nivel de Riesgo Bajo";
                        VentanaMapa20.lblNivelRiesgo.Visible = true;

                    }

                    if (int.Parse(NivelRiesgo) == 2)
                    {
                        VentanaMapa20.lblNivelRiesgo.BackColor = Color.FromArgb(255, 128, 0);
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








                    break;

            }
            // This block runs only when a window was actually created. Reuse returns earlier, and
            // a full pool leaves 999. ActualizarPanelControlMapas receives the slot number of the
            // new window, 1 to 20.
            if (CualMapaAislar != 999)
            { ActualizarPanelControlMapas(CualMapaAislar);

                // When animation is off, the data tick handler is called directly so the new
                // window gets data without waiting for the next timer tick. When animation is on,
                // no extra tick is triggered here.
                if (GlobalClass.UsarAnimacion == false)
                {
                    // The handler is called with null sender and null event args. It therefore has
                    // to work without either, because it runs here outside the timer.
                    this.timerRequestData_Tick(null, null);
                }

            }

        }

        /// <summary>
        /// Draws the visible geofences on the map of an isolated unit window when its "show
        /// geofences" button is ticked. Unticking draws nothing more; the shapes already sent stay
        /// on that window's map until it is closed.
        /// </summary>
        private void GraficarZonasVentanaAislada(frmMapa Ventana)
        {
            if (Ventana == null || Ventana.IsDisposed || !Ventana.cmdMostrarGeoCercas.Checked)
                return;

            try
            {
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["GeoCercaVisible", i].Value != null && bool.Parse(dgGridViewZonas["GeoCercaVisible", i].Value.ToString()))
                    {
                        GraficarSegmentoZona(Ventana.executeScript, dgGridViewZonas["Zona", i].Value.ToString(), dgGridViewZonas["ZonaShape", i].Value.ToString(), dgGridViewZonas["TipoZona", i].Value.ToString(),
                            dgGridViewZonas["Latitud1", i].Value.ToString(), dgGridViewZonas["Longitud1", i].Value.ToString(),
                            dgGridViewZonas["Latitud2", i].Value.ToString(), dgGridViewZonas["Longitud2", i].Value.ToString());
                    }
                }

                if (GlobalClass.GeocercasComplemento != null)
                {
                    foreach (Geocerca geocerca in GlobalClass.GeocercasComplemento)
                    {
                        if (geocerca.Visible)
                        {
                            GraficarSegmentoZona(Ventana.executeScript, geocerca.Nombre, geocerca.Shape, geocerca.Tipo, geocerca.Latitud1, geocerca.Longitud1, geocerca.Latitud2, geocerca.Longitud2);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                SyraRen.NET.Clases.Bitacora.Error(ex, "GraficarZonasVentanaAislada");
            }
        }

        private void chkMostrarGeoCercasVentanaAislada1_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa1);
        }

        private void chkMostrarGeoCercasVentanaAislada2_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa2);
        }

        private void chkMostrarGeoCercasVentanaAislada3_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa3);
        }

        private void chkMostrarGeoCercasVentanaAislada4_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa4);
        }

        private void chkMostrarGeoCercasVentanaAislada5_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa5);
        }

        private void chkMostrarGeoCercasVentanaAislada6_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa6);
        }

        private void chkMostrarGeoCercasVentanaAislada7_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa7);
        }

        private void chkMostrarGeoCercasVentanaAislada8_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa8);
        }

        private void chkMostrarGeoCercasVentanaAislada9_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa9);
        }

        private void chkMostrarGeoCercasVentanaAislada10_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa10);
        }

        private void chkMostrarGeoCercasVentanaAislada11_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa11);
        }

        private void chkMostrarGeoCercasVentanaAislada12_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa12);
        }

        private void chkMostrarGeoCercasVentanaAislada13_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa13);
        }

        private void chkMostrarGeoCercasVentanaAislada14_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa14);
        }

        private void chkMostrarGeoCercasVentanaAislada15_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa15);
        }

        private void chkMostrarGeoCercasVentanaAislada16_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa16);
        }

        private void chkMostrarGeoCercasVentanaAislada17_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa17);
        }

        private void chkMostrarGeoCercasVentanaAislada18_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa18);
        }

        private void chkMostrarGeoCercasVentanaAislada19_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa19);
        }

        private void chkMostrarGeoCercasVentanaAislada20_CheckedChanged(object sender, System.EventArgs e)
        {
            GraficarZonasVentanaAislada(VentanaMapa20);
        }






    }
}
