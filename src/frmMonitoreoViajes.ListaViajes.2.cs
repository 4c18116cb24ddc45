/*
 * Requests trip data over the socket connection and keeps the trip grid's filtering and column
 * layout in sync with the user's actions. EnviarRTI and the delete handler build text commands and
 * send them only while objWinsock.CtlState equals 7. The checkbox, search and filter-dialog
 * handlers all funnel into FiltrarViajes. Column width, visibility and order are saved to a JSON
 * file by GuardarLayoutColumnas on close, on reorder and on width change, and are restored by
 * CargarLayoutColumnas, which creates the file from the current grid when it is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET;

public partial class frmMonitoreoViajes : Form
{
    /// <summary>
    /// Builds a fixed-width command: "RTI", then user ID and password each left-padded with spaces
    /// to 10 characters, then start and end dates as MM/dd/yyyy joined with no separator. For
    /// example, month 3 and day 5 give "03/05" followed by a slash and the four-digit year. PadLeft
    /// never truncates, so a longer ID or password shifts every later field.
    /// </summary>
    private void EnviarRTI()
    {
        CantidadViajesVisibles = 0;
        lblNoRegistros.Text = "";
        strComando = "RTI";
        strComando += Usuario.UserID.PadLeft(10, ' ');
        strComando += Usuario.Password.PadLeft(10, ' ');
        strComando += (txtFechaMonitoreo.Value.Month).ToString().PadLeft(2, '0') + "/" + (txtFechaMonitoreo.Value.Day).ToString().PadLeft(2, '0') + "/" + (txtFechaMonitoreo.Value.Year).ToString();
        strComando += (txtFechaFin.Value.Month).ToString().PadLeft(2, '0') + "/" + (txtFechaFin.Value.Day).ToString().PadLeft(2, '0') + "/" + (txtFechaFin.Value.Year).ToString();
        // The status counters and Alertas are reset only when a send happens. The visible-trip
        // count and the label above are cleared even when nothing is sent.
        if (objWinsock.CtlState == 7)
        {
            this.SinIniciar = 0;
            this.ATiempo = 0;
            this.Retrasados = 0;
            this.Retrasados25 = 0;
            this.Completados = 0;
            this.Cancelados = 0;
            this.Detenidos = 0;
            objWinsock.SendData(strComando);
            Alertas = false;
        }
    }

    private void cmdEliminarViaje_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Esta seguro que desea Eliminar el viaje seleccionado, esta operacion no se puede deshacer?","Advertencia",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.No)
        {
        return;
        }
        // Every early return below restores the default cursor, because the wait cursor is set
        // before the empty-grid and no-selection checks.
        Cursor.Current = Cursors.WaitCursor;
        if (dgGridViewViajes.RowCount == 0)
        {
            Cursor.Current = Cursors.Default;
            return;
        }
        if (dgGridViewViajes.SelectedCells.Count == 0)
        {
            Cursor.Current = Cursors.Default;
            return;
        }

        if (GlobalClass.Idioma == "Spanish")
        {
            lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando eliminacion de viaje...";
        }
        else
        {
            lblAcciones.Text = DateTime.Now.ToString() + ": Requesting Trip Delete...";
        }

        // Pipe-delimited with a trailing pipe, and unlike the RTI command the credentials are not
        // padded. The trip ID comes from the ViajeID cell of the first selected cell's row,
        // trimmed.
        strComando = "TDR|";
        strComando += dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
        strComando += Usuario.UserID + "|";
        strComando += Usuario.Password + "|";
        strComando += GlobalClass.NombrePC + "|";

        if (objWinsock.CtlState == 7)
        {
            objWinsock.SendData(strComando);
            // The row is removed locally right after sending, without waiting for any reply. When
            // not connected, the row stays in the grid.
            dgGridViewViajes.Rows.RemoveAt(dgGridViewViajes.SelectedCells[0].RowIndex);
        }

        Cursor.Current = Cursors.Default;
    }

    private void cmdRefrescar_Click(object sender, EventArgs e)
    {
        // A manual refresh runs the timer handler directly, with null arguments, only if more than
        // 6 seconds have passed since ultimoRefresh.
        if ((DateTime.Now - ultimoRefresh).TotalSeconds > 6)
        {
            timerViajes_Tick(null, null);
        }
    }

    private void cmdFiltrarViajes_Click(object sender, EventArgs e)
    {
        frmFiltrarViajesMonitoreados frm = new frmFiltrarViajesMonitoreados();
        frm.ShowDialog();
        // The filter is reapplied only when the dialog closes with OK.
        if (frm.DialogResult == DialogResult.OK)
        {
            FiltrarViajes();
        }
    }

    private void chkSinIniciar_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void chkATiempo_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void chkRetrasados25_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void chkRetrasados_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void chkCancelado_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void chkCompletado_CheckedChanged(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void CargarLayoutColumnas()
    {
        // Each saved entry with a non-empty name sets the width, visibility and display position
        // of the grid column with that name.
        if (File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
        {
            GlobalClass.ConfiguracionListadoMonitoreoViajes = System.Text.Json.JsonSerializer.Deserialize<List<ConfiguracionListado>>(File.ReadAllText(GlobalClass.ArchivoConfiguracionMonitoreoViajes));

            foreach (ConfiguracionListado configCampo in GlobalClass.ConfiguracionListadoMonitoreoViajes)
            {
                if (!String.IsNullOrEmpty(configCampo.Nombre))
                {
                    dgGridViewViajes.Columns[configCampo.Nombre].Width = configCampo.Ancho;
                    dgGridViewViajes.Columns[configCampo.Nombre].Visible = configCampo.Visible;
                    dgGridViewViajes.Columns[configCampo.Nombre].DisplayIndex = configCampo.Orden;
                }
            }
        }
        else
        {
            // When no file exists yet, the current grid layout is written so that later loads find
            // one.
            GuardarLayoutColumnas();
        }
    }

    /// <summary>
    /// Rebuilds the whole list from every grid column and sorts it by display order. It then
    /// deletes any existing file and writes the list as indented JSON followed by a newline.
    /// </summary>
    private void GuardarLayoutColumnas()
    {
        GlobalClass.ConfiguracionListadoMonitoreoViajes = new List<ConfiguracionListado>();
        for (int X = 0; X <= dgGridViewViajes.Columns.Count - 1; X++)
        {
            ConfiguracionListado configColumna = new ConfiguracionListado();
            configColumna.Nombre = dgGridViewViajes.Columns[X].Name;
            configColumna.Encabezado = dgGridViewViajes.Columns[X].HeaderText;
            configColumna.Ancho = dgGridViewViajes.Columns[X].Width;
            configColumna.Visible = dgGridViewViajes.Columns[X].Visible;
            configColumna.Orden = dgGridViewViajes.Columns[X].DisplayIndex;
            GlobalClass.ConfiguracionListadoMonitoreoViajes.Add(configColumna);
        }
        GlobalClass.ConfiguracionListadoMonitoreoViajes.Sort((x, y) => x.Orden.CompareTo(y.Orden));

        if (File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
        {
            File.Delete(GlobalClass.ArchivoConfiguracionMonitoreoViajes);
        }
        string jsonConfig = System.Text.Json.JsonSerializer.Serialize(GlobalClass.ConfiguracionListadoMonitoreoViajes, new System.Text.Json.JsonSerializerOptions { WriteIndented = true });

        // Write to file
        using (StreamWriter writer = new StreamWriter(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
        {
            writer.WriteLine(jsonConfig);
        }
    }

    private void frmMonitoreoViajes_FormClosing(object sender, FormClosingEventArgs e)
    {
        GuardarLayoutColumnas();
    }

    private void dgGridViewViajes_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
    {
        GuardarLayoutColumnas();
    }

    private void dgGridViewViajes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        // Width changes are saved only while guardarConfiguracionGrid is true, unlike reordering,
        // which always saves.
        if (guardarConfiguracionGrid)
        {
            GuardarLayoutColumnas();
        }
    }

    private void comCampoFiltro_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only records the chosen field name in the configuration; the filter is not reapplied
        // until a search or checkbox change.
        Configuracion.CampoFiltroViajes = comCampoFiltro.Text;
    }

    private void cmdBuscarViaje_Click(object sender, EventArgs e)
    {
        FiltrarViajes();
    }

    private void txtValorFiltro_Leave(object sender, EventArgs e)
    {
        // Leaving the box reapplies the filter only when it is empty, so clearing the value takes
        // effect without pressing search.
        if (txtValorFiltro.Text == "")
        {
            FiltrarViajes();
        }
    }
}
