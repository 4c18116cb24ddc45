/*
 * Handles geo-fence editing from the main menu, plus the windows that manage users, vehicle groups
 * and geo-fence groups. Editing a geo-fence reads the selected row of the zone grid and centers
 * the map through executeScript. It then opens one of two windows: a segment picker when
 * GlobalClass.GeocercasComplemento holds the zone's name under another segment ID, or the
 * single-zone editor otherwise. On OK it logs a line in the command grid and sends a
 * pipe-separated RZM command over the Winsock connection. The picker's selection handler shares
 * VentanaEditarSegmento and ZonaAnterior with the edit handler to move the map highlight between
 * segments. The menu handlers stop live monitoring, copy rows from the vehicle or zone grid into a
 * modal window and restart monitoring afterwards, while the KML handlers keep a checkbox and the
 * selected file row's PlacemarkCercano cell in step.
 */
using SyraRen.NET.Clases;
using SyraRen.NET.Properties;
using MSWinsockLib;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Runs only when the zone grid has rows and a selection, and every read below uses the
        /// first selected row. EditarSegmentoID is cleared first, so afterwards it is true only
        /// when a segment was chosen in the picker and confirmed with OK.
        /// </summary>
        private void cmdEditarGeoCerca_Click(object eventSender, EventArgs eventArgs)
        {
            EditarSegmentoID = false;
            if (dgGridViewZonas.RowCount > 0 && dgGridViewZonas.SelectedRows.Count > 0)
            {
                chkCenterVehicle.Checked = false;
                chkCentrarZona.Checked = false;
                // For ZonaShape "00" the map centers on the midpoint of the two stored points,
                // computed as (Latitud1 - Latitud2) / 2 + Latitud2. For example, Latitud1 20 and
                // Latitud2 10 give 5 + 10 = 15. Longitude is computed the same way from Longitud1
                // and Longitud2.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    executeScript("setCenterAndZoom",
                        (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()) -
                         double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value
                             .ToString())) / 2d +
                        double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()),
                        (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()) -
                         double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value
                             .ToString())) / 2d +
                        double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()), 0);
                }

                // ZonaShape "01", "03" and "04" center on the first point alone. Any other shape
                // code leaves the map where it is.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" ||
                    dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" ||
                    dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
                {
                    executeScript("setCenterAndZoom",
                        double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()),
                        double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()),
                        0);
                }

                // igual becomes true when a complement entry has the same zone name as the row but
                // a different segment ID, meaning the zone is split into several segments. The
                // loop stops at the first such entry. With no match, the single-zone editor
                // further down is used instead.
                var igual = false;
                foreach (var stComplemento in GlobalClass.GeocercasComplemento)
                {
                    if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() ==
                        stComplemento.Nombre)
                    {
                        if (dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() !=
                            stComplemento.SegmentoID)
                        {
                            igual = true;
                            break;
                        }
                    }
                }

                // ZonaEditar holds the selected row index before either window opens, and it is
                // set again after OK in the segment path.
                ZonaEditar = dgGridViewZonas.SelectedRows[0].Index;
                if (igual)
                {
                    // A new picker window is created on each edit and kept in
                    // VentanaEditarSegmento, because the selection handler reads the picker's grid
                    // through that field rather than through its sender argument.
                    VentanaEditarSegmento = new frmEditarSegmento();
                    VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectionChanged +=
                        dgGridViewEditarZonasVentana_SelectionChanged;
                    VentanaEditarSegmento.FormClosing += VentanaSegmentoZonas_FormClosing;
                    // Invoked directly with null arguments before the segment rows are filled in
                    // below. The handler uses only VentanaEditarSegmento and ZonaAnterior, never
                    // its arguments.
                    dgGridViewEditarZonasVentana_SelectionChanged(null, null);
                    VentanaEditarSegmento.txtNombre.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index]
                        .Value
                        .ToString();
                    VentanaEditarSegmento.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                        .ToString();
                    // GlobalClass.EditarGeocerca decides whether the speed and time limit inputs
                    // and their labels are shown. The values are loaded either way and are still
                    // sent in the command.
                    if (GlobalClass.EditarGeocerca)
                    {
                        VentanaEditarSegmento.txtLimiteVelocidad.Visible = true;
                        VentanaEditarSegmento.txtTiempoLimite.Visible = true;
                        VentanaEditarSegmento.label5.Visible = true;
                        VentanaEditarSegmento.label4.Visible = true;
                    }
                    else
                    {
                        VentanaEditarSegmento.txtLimiteVelocidad.Visible = false;
                        VentanaEditarSegmento.txtTiempoLimite.Visible = false;
                        VentanaEditarSegmento.label5.Visible = false;
                        VentanaEditarSegmento.label4.Visible = false;
                    }

                    // Cell text that Function.IsNumeric rejects loads 0 instead of reaching
                    // decimal.Parse. The time limit below follows the same rule.
                    if (Function.IsNumeric(dgGridViewZonas["VeloLimi", dgGridViewZonas.SelectedRows[0].Index].Value
                        .ToString()))
                    {
                        VentanaEditarSegmento.txtLimiteVelocidad.Value =
                            decimal.Parse(dgGridViewZonas["VeloLimi", dgGridViewZonas.SelectedRows[0].Index].Value
                                .ToString());
                    }
                    else
                    {
                        VentanaEditarSegmento.txtLimiteVelocidad.Value = 0;
                    }

                    if (Function.IsNumeric(dgGridViewZonas["LimiTimeIN", dgGridViewZonas.SelectedRows[0].Index].Value
                        .ToString()))
                    {
                        VentanaEditarSegmento.txtTiempoLimite.Value =
                            decimal.Parse(dgGridViewZonas["LimiTimeIN", dgGridViewZonas.SelectedRows[0].Index].Value
                                .ToString());
                    }
                    else
                    {
                        VentanaEditarSegmento.txtTiempoLimite.Value = 0;
                    }

                    // optNinguno is checked first as the default. Only risk levels 0, 9 and 3
                    // change the choice, so any other number or non-numeric text leaves optNinguno
                    // selected.
                    VentanaEditarSegmento.optNinguno.Checked = true;
                    if (Function.IsNumeric(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value
                        .ToString()))
                    {
                        if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()) == 0)
                        {
                            VentanaEditarSegmento.optNinguno.Checked = true;
                        }

                        if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()) == 9)
                        {
                            VentanaEditarSegmento.optSeguro.Checked = true;
                        }

                        if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString()) == 3)
                        {
                            VentanaEditarSegmento.optAlto.Checked = true;
                        }
                    }

                    VentanaEditarSegmento.txtTipoCarretera.Text = dgGridViewZonas["TipoCarretera",
                        dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                    // The segment list and the numbered map labels removed by deleteSegmentLabels
                    // are rebuilt from GlobalClass.GeocercasComplemento on every edit.
                    VentanaEditarSegmento.dgGridViewSegmentosZonas.Rows.Clear();
                    // Holds the segment ID of the previous entry with this zone name, so only
                    // consecutive repeats collapse into one row. For example, IDs A, A, B, A give
                    // rows 1 A, 2 B and 3 A. Entries with an empty segment ID add no row but still
                    // update it.
                    var stUltimoSegmentoCompleto = "";

                    executeScript("deleteSegmentLabels");

                    foreach (var stComplemento in GlobalClass.GeocercasComplemento)
                    {
                        if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() ==
                            stComplemento.Nombre)
                        {
                            if ((stComplemento.SegmentoID != "") & (stComplemento.SegmentoID != stUltimoSegmentoCompleto)
                            )
                            {
                                // Numero is the row count after the add, so rows are numbered from
                                // 1. The same number is placed on the map as a label at the
                                // segment's Latitud1 and Longitud1.
                                VentanaEditarSegmento.dgGridViewSegmentosZonas.Rows.Add();
                                VentanaEditarSegmento.dgGridViewSegmentosZonas["Numero",
                                        VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount - 1].Value =
                                    VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount.ToString();
                                VentanaEditarSegmento.dgGridViewSegmentosZonas["Zona",
                                        VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount - 1].Value =
                                    stComplemento.Nombre;
                                VentanaEditarSegmento.dgGridViewSegmentosZonas["SegmentoID",
                                        VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount - 1].Value =
                                    stComplemento.SegmentoID;
                                VentanaEditarSegmento.dgGridViewSegmentosZonas["TipoZona",
                                        VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount - 1].Value =
                                    stComplemento.Tipo;

                                executeScript("AddSegmentLabel",
                                    VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount.ToString(),
                                    double.Parse(stComplemento.Latitud1), double.Parse(stComplemento.Longitud1));
                            }

                            stUltimoSegmentoCompleto = stComplemento.SegmentoID;
                        }
                    }

                    // Only OK continues; any other result leaves EditarSegmentoID false and sends
                    // nothing. Every read below uses the picker's first selected row, so OK
                    // requires a selected segment row.
                    if (VentanaEditarSegmento.ShowDialog() == DialogResult.OK)
                    {
                        EditarSegmentoID = true;
                        // IDSegmentoEditar and NombreZonaComplementoEditar keep the chosen segment
                        // after the picker closes, and EditarSegmentoID marks that they are set.
                        IDSegmentoEditar = VentanaEditarSegmento.dgGridViewSegmentosZonas[
                            "SegmentoID", VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index
                        ].Value.ToString().Trim();
                        NombreZonaComplementoEditar = VentanaEditarSegmento.dgGridViewSegmentosZonas[
                            "Zona", VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index
                        ].Value.ToString();
                        // Appends a timestamped log line in Spanish, or in English for any other
                        // GlobalClass.Idioma value. It names the zone from the main grid row, not
                        // the newly typed name.
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                            DateTime.Now.ToLongTimeString();
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                                "Renombrando geo-cerca " +
                                dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                                    .ToString() +
                                "...";
                        }
                        else
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                                "Renaming geo-fence " +
                                dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                                    .ToString() +
                                "...";
                        }

                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                        // Any exception from scrolling to the new line is ignored, so the command
                        // is still built and sent.
                        try
                        {
                            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        }
                        catch
                        {
                        }

                        ZonaEditar = dgGridViewZonas.SelectedRows[0].Index;
                        // Maps the checked option to the risk code: optNinguno gives "0",
                        // optSeguro "9" and optAlto "3". If none is checked, the default "0"
                        // stays.
                        NuevoNivelRiesgo = "0";
                        if (VentanaEditarSegmento.optNinguno.Checked)
                        {
                            NuevoNivelRiesgo = "0";
                        }

                        if (VentanaEditarSegmento.optSeguro.Checked)
                        {
                            NuevoNivelRiesgo = "9";
                        }

                        if (VentanaEditarSegmento.optAlto.Checked)
                        {
                            NuevoNivelRiesgo = "3";
                        }

                        // Builds the RZM command from eleven pipe-terminated fields. In order they
                        // are: RZM, user ID, password, zone name and segment ID from the picker
                        // row, new name, speed limit, time limit, risk code, zone type and road
                        // type. Because each field ends with "|", the string ends with one too.
                        strComando = "RZM|";
                        strComando = strComando + Usuario.UserID.Trim() + "|";
                        strComando = strComando + Usuario.Password.Trim() + "|";
                        strComando = strComando + VentanaEditarSegmento.dgGridViewSegmentosZonas[
                                         "Zona", VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index
                                     ].Value.ToString()
                                     .Trim() + "|";
                        strComando = strComando + VentanaEditarSegmento.dgGridViewSegmentosZonas[
                                         "SegmentoID", VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index
                                     ].Value.ToString()
                                     .Trim() + "|";
                        // Single quotes, double quotes and pipes in the typed name become spaces
                        // before trimming, so the name cannot split a field. For example,
                        // "Norte|2" is sent as "Norte 2". The road type gets the same treatment
                        // below.
                        strComando = strComando +
                                     VentanaEditarSegmento.txtNombre.Text.Replace('\'', ' ').Replace('"', ' ').Replace('|', ' ').Trim() +
                                     "|";
                        strComando = strComando + VentanaEditarSegmento.txtLimiteVelocidad.Value.ToString() + "|";
                        strComando = strComando + VentanaEditarSegmento.txtTiempoLimite.Value.ToString() + "|";
                        strComando = strComando + NuevoNivelRiesgo + "|";
                        strComando = strComando + VentanaEditarSegmento.dgGridViewSegmentosZonas[
                                         "TipoZona", VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index
                                     ].Value.ToString()
                                     .Trim() + "|";
                        strComando = strComando +
                                     VentanaEditarSegmento.txtTipoCarretera.Text.Replace('\'', ' ').Replace('"', ' ')
                                         .Replace('|', ' ').Trim() + "|";
                        // The new values are also kept in form fields. NuevoTipoCarretera keeps
                        // the text as typed, without the character replacement used in the
                        // command.
                        NuevoNombreZona = VentanaEditarSegmento.txtNombre.Text.Replace('\'', ' ').Replace('"', ' ').Replace('|', ' ')
                            .Trim();
                        NuevoVeloLimi = VentanaEditarSegmento.txtLimiteVelocidad.Value.ToString();
                        NuevoLimiTimeIN = VentanaEditarSegmento.txtTiempoLimite.Value.ToString();
                        NuevoTipoCarretera = VentanaEditarSegmento.txtTipoCarretera.Text;
                        // The command is sent only when the Winsock control's state is 7, its
                        // connected state. Otherwise the log line still appears, nothing is sent
                        // and no error is raised.
                        if (objWinsock.CtlState == 7)
                        {
                            objWinsock.SendData(strComando);
                        }
                    }

                    // The segment path ends here, so the single-zone editor below runs only when
                    // no other segment shares the zone name.
                    return;
                }

                // Single-zone path: fills a new frmEditarGeoCerca from the selected row the same
                // way, but the segment ID and zone type sent later come from the main grid row
                // instead of a picker.
                var frmGeocerca = new frmEditarGeoCerca();
                frmGeocerca.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                    .ToString();
                frmGeocerca.txtNombre.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                    .ToString();
                if (GlobalClass.EditarGeocerca)
                {
                    frmGeocerca.txtLimiteVelocidad.Visible = true;
                    frmGeocerca.txtTiempoLimite.Visible = true;
                    frmGeocerca.label2.Visible = true;
                    frmGeocerca.label4.Visible = true;
                }
                else
                {
                    frmGeocerca.txtLimiteVelocidad.Visible = false;
                    frmGeocerca.txtTiempoLimite.Visible = false;
                    frmGeocerca.label2.Visible = false;
                    frmGeocerca.label4.Visible = false;
                }

                if (Function.IsNumeric(dgGridViewZonas["VeloLimi", dgGridViewZonas.SelectedRows[0].Index].Value
                    .ToString()))
                {
                    frmGeocerca.txtLimiteVelocidad.Value =
                        decimal.Parse(dgGridViewZonas["VeloLimi", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString());
                }
                else
                {
                    frmGeocerca.txtLimiteVelocidad.Value = 0;
                }

                if (Function.IsNumeric(dgGridViewZonas["LimiTimeIN", dgGridViewZonas.SelectedRows[0].Index].Value
                    .ToString()))
                {
                    frmGeocerca.txtTiempoLimite.Value =
                        decimal.Parse(dgGridViewZonas["LimiTimeIN", dgGridViewZonas.SelectedRows[0].Index].Value
                            .ToString());
                }
                else
                {
                    frmGeocerca.txtTiempoLimite.Value = 0;
                }

                // Here risk levels 1 and 2 also select optNinguno, and non-numeric text selects it
                // explicitly. No option is pre-checked before these tests, so a numeric level
                // other than 0, 1, 2, 3 or 9 leaves the window's own default.
                if (Function.IsNumeric(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value
                    .ToString()))
                {
                    if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) ==
                        0)
                    {
                        frmGeocerca.optNinguno.Checked = true;
                    }

                    if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) ==
                        9)
                    {
                        frmGeocerca.optSeguro.Checked = true;
                    }

                    if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) ==
                        1)
                    {
                        frmGeocerca.optNinguno.Checked = true;
                    }

                    if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) ==
                        2)
                    {
                        frmGeocerca.optNinguno.Checked = true;
                    }

                    if (int.Parse(dgGridViewZonas["NivelRiesgo", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) ==
                        3)
                    {
                        frmGeocerca.optAlto.Checked = true;
                    }
                }
                else
                {
                    frmGeocerca.optNinguno.Checked = true;
                }

                frmGeocerca.txtTipoCarretera.Text = dgGridViewZonas["TipoCarretera", dgGridViewZonas.SelectedRows[0].Index]
                    .Value
                    .ToString();
                // On OK, the same log line, risk mapping and eleven-field RZM command are produced
                // as in the segment path.
                if (frmGeocerca.ShowDialog() == DialogResult.OK)
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                        DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                            "Renombrando geo-cerca " +
                            dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() +
                            "...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                            "Renaming geo-fence " +
                            dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() +
                            "...";
                    }

                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }

                    NuevoNivelRiesgo = "0";
                    if (frmGeocerca.optNinguno.Checked)
                    {
                        NuevoNivelRiesgo = "0";
                    }

                    if (frmGeocerca.optSeguro.Checked)
                    {
                        NuevoNivelRiesgo = "9";
                    }

                    if (frmGeocerca.optAlto.Checked)
                    {
                        NuevoNivelRiesgo = "3";
                    }

                    strComando = "RZM|";
                    strComando = strComando + Usuario.UserID.Trim() + "|";
                    strComando = strComando + Usuario.Password.Trim() + "|";
                    strComando = strComando + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value
                                     .ToString()
                                     .Trim() + "|";
                    // The segment ID comes from the zone row's SegmentoIDZona column, because this
                    // path has no picker row to read it from.
                    strComando = strComando + dgGridViewZonas[
                                         "SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index
                                     ].Value.ToString()
                                     .Trim() + "|";
                    strComando = strComando + frmGeocerca.txtNombre.Text.Replace('\'', ' ').Replace('"', ' ').Replace('|', ' ').Trim() +
                                 "|";
                    strComando = strComando + frmGeocerca.txtLimiteVelocidad.Value.ToString() + "|";
                    strComando = strComando + frmGeocerca.txtTiempoLimite.Value.ToString() + "|";
                    strComando = strComando + NuevoNivelRiesgo + "|";
                    strComando = strComando + dgGridViewZonas["TipoZona", dgGridViewZonas.SelectedRows[0].Index].Value
                                     .ToString()
                                     .Trim() + "|";
                    strComando = strComando + frmGeocerca.txtTipoCarretera.Text.Replace('\'', ' ').Replace('"', ' ')
                                     .Replace('|', ' ').Trim() + "|";
                    NuevoNombreZona = frmGeocerca.txtNombre.Text.Replace('\'', ' ').Replace('"', ' ').Replace('|', ' ').Trim();
                    NuevoVeloLimi = frmGeocerca.txtLimiteVelocidad.Value.ToString();
                    NuevoLimiTimeIN = frmGeocerca.txtTiempoLimite.Value.ToString();
                    NuevoTipoCarretera = frmGeocerca.txtTipoCarretera.Text;
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }

                // Disposed whether or not OK was pressed, because everything needed afterwards has
                // already been copied into strings.
                frmGeocerca.Dispose();
            }
        }

        /// <summary>
        /// Moves the map highlight to the segment selected in the picker. It deselects every shape
        /// whose segment ID equals ZonaAnterior, then centers on and selects each complement entry
        /// with the new segment ID. Nothing happens unless the picker lists more than one segment
        /// and has a selected row.
        /// </summary>
        private void dgGridViewEditarZonasVentana_SelectionChanged(object eventSender, EventArgs eventArgs)
        {
            if (VentanaEditarSegmento.dgGridViewSegmentosZonas.RowCount > 1)
            {
                if (VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows.Count > 0)
                {
                    // Entries without an IdGoogle are skipped for DeselectShape and SelectShape
                    // but still center the map. When several entries share the segment ID, the map
                    // ends centered on the last one's first point.
                    foreach (var stComplemento in GlobalClass.GeocercasComplemento)
                    {
                        if (ZonaAnterior == stComplemento.SegmentoID)
                        {
                            if (stComplemento.IdGoogle != null)
                            {
                                executeScript("DeselectShape", stComplemento.IdGoogle);
                            }
                        }
                    }

                    foreach (var unComplemento in GlobalClass.GeocercasComplemento)
                    {
                        if (VentanaEditarSegmento.dgGridViewSegmentosZonas["SegmentoID",
                            VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() ==
                            unComplemento.SegmentoID)
                        {
                            executeScript("setCenterAndZoom", double.Parse(unComplemento.Latitud1),
                                double.Parse(unComplemento.Longitud1), 0);

                            if (unComplemento.IdGoogle != null)
                            {
                                executeScript("SelectShape", unComplemento.IdGoogle);
                            }
                        }
                    }

                    // Stored after selecting, so the next selection change knows which shapes to
                    // deselect. Before the first change, ZonaAnterior holds whatever value it had
                    // when the window opened.
                    ZonaAnterior = VentanaEditarSegmento.dgGridViewSegmentosZonas["SegmentoID",
                        VentanaEditarSegmento.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Mirrors the selected KML file row's PlacemarkCercano cell into chkPlacemarkCercanos. The
        /// checkbox is cleared first, so a null or non-boolean cell leaves it unchecked: the
        /// failing ToString or bool.Parse throws into the empty catch.
        /// </summary>
        private void dgGridViewArchivosKML_SelectionChanged(object eventSender, EventArgs eventArgs)
        {
            try
            {
                if ((dgGridViewArchivosKML.RowCount > 0) & (dgGridViewArchivosKML.SelectedRows.Count > 0))
                {
                    chkPlacemarkCercanos.Checked = false;
                    if (bool.Parse(dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.SelectedRows[0].Index]
                        .Value.ToString()))
                    {
                        chkPlacemarkCercanos.Checked = true;
                    }
                    else
                    {
                        chkPlacemarkCercanos.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the checkbox state back into the selected KML row as a bool. PlacemarksCFGCreado
        /// is cleared on every click, even when no row is selected.
        /// </summary>
        private void chkPlacemarkCercanos_Click(object eventSender, EventArgs eventArgs)
        {
            if (dgGridViewArchivosKML.SelectedRows.Count > 0)
            {
                if (chkPlacemarkCercanos.Checked)
                {
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.SelectedRows[0].Index].Value = true;
                }
                else
                {
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.SelectedRows[0].Index].Value =
                        false;
                }
            }

            PlacemarksCFGCreado = false;
        }

        /// <summary>
        /// Scans the vehicle grid for a row whose ZonaBase cell is null, and setting Registro to
        /// RowCount ends the loop at the first one. If one is found, GetZBD is sent when the socket
        /// is connected and the users window is not opened on this click.
        /// </summary>
        private void mnuUsuarios_Click(object eventSender, EventArgs eventArgs)
        {
            bool bUnidadSinZonaBase = false;
            for (int Registro = 0, loopTo = dgGridViewVehicles.RowCount - 1; Registro <= loopTo; Registro++)
            {
                if (dgGridViewVehicles["ZonaBase", Registro].Value == null)
                {
                    bUnidadSinZonaBase = true;
                    Registro = dgGridViewVehicles.RowCount;
                }
            }

            if (bUnidadSinZonaBase)
            {
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }
            }
            else
            {
                // Live monitoring is stopped before the modal users window is built and restarted
                // after the window is disposed.
                DetenerMonitoreoVivo();
                var frmUsuarios = new frmAdministrarUsuarios();

                // Only vehicles whose ExpiroUnidad cell reads "1" are listed, and every row needs
                // a non-null ExpiroUnidad for the ToString call. NoEconomico falls back to
                // Vehicle_ID through ?? when NumeroEconomico is null.
                for (int Registro = 0, loopTo1 = dgGridViewVehicles.RowCount - 1; Registro <= loopTo1; Registro++)
                {
                    if (dgGridViewVehicles["ExpiroUnidad", Registro].Value.ToString() == "1")
                    {
                        frmUsuarios.dgGridViewUnidades.Rows.Add();
                        frmUsuarios.dgGridViewUnidades["UnitID", frmUsuarios.dgGridViewUnidades.RowCount - 1].Value =
                            dgGridViewVehicles["Vehicle_ID", Registro].Value.ToString();
                        frmUsuarios.dgGridViewUnidades[
                                "NoEconomico", frmUsuarios.dgGridViewUnidades.RowCount - 1
                            ]
                            .Value = (dgGridViewVehicles["NumeroEconomico", Registro].Value ??
                                      dgGridViewVehicles["Vehicle_ID", Registro].Value).ToString();
                        frmUsuarios.dgGridViewUnidades[
                                "ZonaBase", frmUsuarios.dgGridViewUnidades.RowCount - 1
                            ]
                            .Value = dgGridViewVehicles["ZonaBase", Registro].Value.ToString();
                    }
                }

                // With no listed vehicle, an error box in the selected language replaces the
                // window, but monitoring is still restarted below.
                if (frmUsuarios.dgGridViewUnidades.Rows.Count == 0)
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        MessageBox.Show("No existen unidades disponibles.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Unable to find any unit.", "Stop", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    frmUsuarios.ShowDialog();
                }

                frmUsuarios.Dispose();
                IniciarMonitoreoVivo();
            }
        }

        /// <summary>
        /// Runs the same ZonaBase check and GetZBD request as the users menu, then fills
        /// frmAdministrarGroups with eligible vehicles and with GlobalClass.Grupos. Any exception
        /// shows GlobalClass.LineaError with the exception text. bMonitoreoDetenido restarts
        /// monitoring in the catch only if this method had already stopped it.
        /// </summary>
        private void mnuGrupos_Click(object eventSender, EventArgs eventArgs)
        {
            bool bMonitoreoDetenido = false;
            try
            {
                bool bUnidadSinZonaBase = false;
                for (int Registro = 0, loopTo = dgGridViewVehicles.RowCount - 1; Registro <= loopTo; Registro++)
                {
                    if (dgGridViewVehicles["ZonaBase", Registro].Value == null)
                    {
                        bUnidadSinZonaBase = true;
                        Registro = dgGridViewVehicles.RowCount;
                    }
                }

                if (bUnidadSinZonaBase)
                {
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(ComandosTCP.GetZBD());
                    }
                }
                else
                {
                    DetenerMonitoreoVivo();
                    bMonitoreoDetenido = true;
                    VentanaAdministrarGrupos = new frmAdministrarGrupos();

                    for (int Registro = 0, loopTo1 = dgGridViewVehicles.RowCount - 1; Registro <= loopTo1; Registro++)
                    {
                        if (dgGridViewVehicles["ExpiroUnidad", Registro].Value.ToString() == "1")
                        {
                            VentanaAdministrarGrupos.dgGridViewUnidades.Rows.Add();
                            VentanaAdministrarGrupos.dgGridViewUnidades[
                                    "UnitID",
                                    VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1
                                ]
                                .Value = dgGridViewVehicles["Vehicle_ID", Registro].Value.ToString();

                            // Records the row index and vehicle ID, such as "4 | 1203", so the
                            // error box in the catch names the row being processed when the
                            // failure happened.
                            GlobalClass.LineaError = Registro + " | " +
                                                     dgGridViewVehicles["Vehicle_ID", Registro].Value.ToString();

                            // A null NumeroEconomico is replaced in the main vehicle grid itself
                            // with the Vehicle_ID text, so the change remains after the window
                            // closes.
                            if (dgGridViewVehicles["NumeroEconomico", Registro].Value == null)
                            {
                                dgGridViewVehicles["NumeroEconomico", Registro].Value = dgGridViewVehicles[
                                        "Vehicle_ID",
                                        Registro
                                    ]
                                    .Value.ToString();
                            }

                            VentanaAdministrarGrupos.dgGridViewUnidades[
                                    "NoEconomico",
                                    VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1
                                ]
                                .Value = dgGridViewVehicles["NumeroEconomico", Registro].Value.ToString();
                            // A ZonaBase of "CCVC", in any letter case, is shown as an empty base
                            // zone in the groups window, while the main grid keeps the original
                            // text.
                            if (dgGridViewVehicles["ZonaBase", Registro].Value.ToString().ToUpper() == "CCVC")
                            {
                                VentanaAdministrarGrupos.dgGridViewUnidades[
                                        "ZonaBase",
                                        VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1
                                    ]
                                    .Value = "";
                            }
                            else
                            {
                                VentanaAdministrarGrupos.dgGridViewUnidades[
                                        "ZonaBase",
                                        VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1
                                    ]
                                    .Value = dgGridViewVehicles["ZonaBase", Registro].Value.ToString();
                            }
                        }
                    }

                    // Each group is listed with its segment ID, then the list is sorted by name
                    // ascending and its first row is selected before the window opens.
                    foreach (Grupo grupo in GlobalClass.Grupos)
                    {
                        VentanaAdministrarGrupos.dgGridViewGrupos.Rows.Add();
                        VentanaAdministrarGrupos.dgGridViewGrupos[
                                "NombreGrupo",
                                VentanaAdministrarGrupos.dgGridViewGrupos.RowCount - 1
                            ]
                            .Value = grupo.Nombre;
                        VentanaAdministrarGrupos.dgGridViewGrupos[
                                "SegmentoIDGrupo",
                                VentanaAdministrarGrupos.dgGridViewGrupos.RowCount - 1
                            ]
                            .Value = grupo.SegmentoID;
                    }

                    VentanaAdministrarGrupos.dgGridViewGrupos.Sort(VentanaAdministrarGrupos.dgGridViewGrupos.Columns[
                            "NombreGrupo"
                        ],
                        System.ComponentModel.ListSortDirection.Ascending);
                    if (VentanaAdministrarGrupos.dgGridViewGrupos.RowCount > 0)
                    {
                        VentanaAdministrarGrupos.dgGridViewGrupos.Rows[0].Selected = true;
                    }

                    if (VentanaAdministrarGrupos.dgGridViewUnidades.Rows.Count == 0)
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            MessageBox.Show("No existen unidades disponibles.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show("Unable to find any unit.", "Stop", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        // The FormClosing handler is attached only when the window is actually
                        // shown. Each call creates a new window, so the handler is attached once
                        // per instance.
                        VentanaAdministrarGrupos.FormClosing += VentanaAdministrarGrupos_FormClosing;
                        VentanaAdministrarGrupos.ShowDialog();
                    }

                    // Reached after the dialog returns and also after the no-units message box.
                    IniciarMonitoreoVivo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(GlobalClass.LineaError + "\n" + ex.ToString());
                if (bMonitoreoDetenido)
                {
                    IniciarMonitoreoVivo();
                }
            }
        }

        /// <summary>
        /// Fills frmAdministrarGruposGeoCercas with every zone and its group, plus a list of
        /// distinct group names. After the modal window closes, each zone's Grupo cell in the main
        /// grid is overwritten from the window's geo-fence list. Unlike the other menus, there is
        /// no ZonaBase check here.
        /// </summary>
        private void mnuGruposGeoCercas_Click(object eventSender, EventArgs eventArgs)
        {
            DetenerMonitoreoVivo();
            VentanaAdministrarGruposGeoCercas = new frmAdministrarGruposGeoCercas();
            for (int Registro = 0, loopTo = dgGridViewZonas.RowCount - 1; Registro <= loopTo; Registro++)
            {
                VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas.Rows.Add();
                VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas[
                        "GeoCerca",
                        VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas.RowCount - 1
                    ]
                    .Value = dgGridViewZonas["Zona", Registro].Value.ToString();
                // A null Grupo, or "CCVC" in any letter case, is rewritten to an empty string in
                // the main zone grid itself. This guarantees a non-null value for the ToString
                // calls that follow.
                if ((dgGridViewZonas["Grupo", Registro].Value == null) ||
                    (dgGridViewZonas["Grupo", Registro].Value.ToString().ToUpper() == "CCVC"))
                {
                    dgGridViewZonas["Grupo", Registro].Value = "";
                }

                VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas[
                        "Grupo",
                        VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas.RowCount - 1
                    ]
                    .Value = dgGridViewZonas["Grupo", Registro].Value.ToString();
                // Group names are collected without case-insensitive duplicates, and empty names
                // are not added. For example, groups "Norte", "NORTE", "" and "Sur" yield the rows
                // Norte and Sur. Encontrado is a form field that is reset for each zone.
                Encontrado = false;
                // When the list is empty, the first non-empty group is added here directly. The
                // search below then finds it, so it is not added a second time.
                if ((VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount == 0) &
                    (dgGridViewZonas["Grupo", Registro].Value.ToString() != ""))
                {
                    VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.Rows.Add();
                    VentanaAdministrarGruposGeoCercas.dgGridViewGrupos[
                            "NombreGrupo",
                            VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount - 1
                        ]
                        .Value = dgGridViewZonas["Grupo", Registro].Value.ToString();
                }

                for (int Registro1 = 0, loopTo1 = VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount - 1;
                     Registro1 <= loopTo1;
                     Registro1++)
                {
                    if ((VentanaAdministrarGruposGeoCercas.dgGridViewGrupos[
                                "NombreGrupo",
                                Registro1
                            ]
                            .Value.ToString().ToUpper() ==
                         dgGridViewZonas["Grupo", Registro].Value.ToString().ToUpper()) |
                        (dgGridViewZonas["Grupo", Registro].Value.ToString().Trim() == ""))
                    {
                        Encontrado = true;
                        // Setting Registro1 to the row count ends the search at the first match.
                        Registro1 = VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount;
                    }
                }

                if (!Encontrado && (dgGridViewZonas["Grupo", Registro].Value.ToString() != ""))
                {
                    VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.Rows.Add();
                    VentanaAdministrarGruposGeoCercas.dgGridViewGrupos[
                            "NombreGrupo",
                            VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount - 1
                        ]
                        .Value = dgGridViewZonas["Grupo", Registro].Value.ToString();
                }
            }

            VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.Sort(
                VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.Columns["NombreGrupo"],
                System.ComponentModel.ListSortDirection.Ascending);
            if (VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.RowCount > 0)
            {
                VentanaAdministrarGruposGeoCercas.dgGridViewGrupos.Rows[0].Selected = true;
            }

            VentanaAdministrarGruposGeoCercas.ShowDialog();
            // Copies the window's group assignments back. For each zone row, the first geo-fence
            // row with the same name, ignoring case, supplies the new Grupo text. This runs
            // however the window was closed, because the ShowDialog result is not checked.
            for (int Registro2 = 0, loopTo2 = dgGridViewZonas.RowCount - 1; Registro2 <= loopTo2; Registro2++)
            {
                for (int Registro21 = 0,
                     loopTo21 = VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas.RowCount - 1;
                     Registro21 <= loopTo21;
                     Registro21++)
                {
                    if (VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas[
                                "GeoCerca",
                                Registro21
                            ]
                            .Value.ToString().ToUpper() ==
                        dgGridViewZonas["Zona", Registro2].Value.ToString().ToUpper())
                    {
                        dgGridViewZonas["Grupo", Registro2].Value =
                            VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas[
                                "Grupo", Registro21
                            ].Value.ToString();
                        // Setting Registro21 to the row count stops at the first matching
                        // geo-fence row, so later rows with the same name are ignored.
                        Registro21 = VentanaAdministrarGruposGeoCercas.dgGridViewGeoCercas.RowCount;
                    }
                }
            }

            IniciarMonitoreoVivo();
        }
    }
}
