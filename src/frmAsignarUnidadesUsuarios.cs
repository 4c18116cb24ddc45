/*
 * A dialog that lets the user pick groups and turns those choices into fixed-width command
 * strings. Units are checked automatically when their base-zone text matches a checked group's
 * name, so group clicks, "select all" and OK all go through that matching. On OK, each grid row's
 * checkbox is compared with its status column, where "" means not yet assigned and "Asignada"
 * means already assigned, to choose an add or a delete command. The records go into
 * GlobalClass.ArrayGlobal1, and group additions also go into ArrayGlobal2. The hidden labels carry
 * the target user, password, user type and expiry, and must be filled before OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmAsignarUnidadesUsuarios : Form
    {

        /// <summary>
        /// Scratch buffer reused by every command built in cmdAceptar_Click; each record starts by
        /// assigning its three-letter prefix, which clears the previous record.
        /// </summary>
        private string strComando = "";

        public frmAsignarUnidadesUsuarios()
        {
            InitializeComponent();
        }

        private void frmAsignarUnidadesUsuarios_Load(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch { }

            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Fixes the thread culture to en-US, which also affects the formatting of any values
            // produced later on this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Control.CheckForIllegalCrossThreadCalls = false;

            // Only the exact string "Spanish" switches the captions; any other value keeps the
            // English text from the designer.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Actualizar Unidades Asignadas";

                this.label2.Text = "Grupos Disponibles:";

                this.chkSeleccionarTodo.Text = "Seleccionar Todo";

                this.cmdAceptar.Text = "Aceptar";
                this.cmdCancelar.Text = "Cancelar";
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();    
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Re-derives the unit checkboxes from the current group checkboxes before counting, so
            // the counts and the records below see the same unit selection.
            SeleccionarUnidades();

            // c counts entries for ArrayGlobal1 and g counts entries for ArrayGlobal2; both are
            // reset to zero after sizing and reused as write indexes.
            int x, s;
            int c = 0, g = 0;

            

            // First pass: only counts. Its rules must match the fill passes below case for case,
            // or a write runs past the end of an array or leaves null entries.
            for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
            {
                //condicion para que no aparezque error de Null, ya que ultima columna no se ocupa
                if (dgGridViewGrupos.Rows[x].Cells[0].Value != null)
                {
                    // The cell value is a bool turned into "True" or "False", which bool.Parse
                    // reads back; a checked row with empty status is a new group, which gets one
                    // RGC and one GAR record.
                    if (bool.Parse(dgGridViewGrupos.Rows[x].Cells[0].Value.ToString()) == true)
                    {
                        if (dgGridViewGrupos["EstatusGrupo", x].Value.ToString() == "")
                        {
                            c++;
                            g++;
                        }
                    }
                    else
                    {
                        // An unchecked row whose status is "Asignada" is a removal, which gets one
                        // RGD record.
                        if (dgGridViewGrupos["EstatusGrupo", x].Value.ToString() == "Asignada")
                            c++;
                    }
                }
            }

            for (x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
            {
                //condicion para que no aparezque error de Null, ya que ultima columna no se ocupa
                if (dgGridViewUnidades.Rows[x].Cells[0].Value != null)
                {
                    // A newly checked unit adds two to c because it later gets both an RUC record
                    // and an UZB record. For example, 2 new groups, 1 removed group and 3 new
                    // units give c = 2 + 1 + 3*2 = 9 and g = 2.
                    if (bool.Parse(dgGridViewUnidades.Rows[x].Cells[0].Value.ToString()) == true)
                    {
                        if (dgGridViewUnidades["Estatus", x].Value.ToString() == "")
                        {
                            c++;
                            c++;
                        }
                    }
                    else
                    {
                        if (dgGridViewUnidades["Estatus", x].Value.ToString() == "Asignada")
                            c++;
                    }
                }
            }

            // Array sizes are exact; if no changes are found, both arrays are empty.
            GlobalClass.ArrayGlobal1 = new string[c];

            GlobalClass.ArrayGlobal2 = new string[g];

            c = 0;
            g = 0;

            // Fill order in ArrayGlobal1: group adds and deletes by row, then unit adds and
            // deletes by row, then every base-zone update last.
            for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
            {
                //condicion para que no aparezque error de Null, ya que ultima columna no se ocupa
                if (dgGridViewGrupos.Rows[x].Cells[0].Value != null)
                {
                    if (bool.Parse(dgGridViewGrupos.Rows[x].Cells[0].Value.ToString()) == true)
                    {
                        //ADD
                        if (dgGridViewGrupos["EstatusGrupo", x].Value.ToString() == "")
                        {
                            strComando = "RGC";
                            // PadLeft right-aligns each value in its field and never truncates, so
                            // a value longer than its width makes the record longer and shifts
                            // every later field.
                            strComando += this.lblUsuario.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += this.lblPassword.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += dgGridViewGrupos["Grupo", x].Value.ToString().Trim().PadLeft(50, Convert.ToChar(" "));

                            GlobalClass.ArrayGlobal1[c] = strComando;

                            c += 1;

                            strComando = "GAR";

                            // The GAR record uses the Usuario credentials, while the RGC record
                            // above uses the target user from the hidden labels.
                            strComando += Usuario.UserID.PadLeft(10, Convert.ToChar(" "));
                            strComando += Usuario.Password.PadLeft(10, Convert.ToChar(" "));

                            strComando += dgGridViewGrupos["Grupo", x].Value.ToString().Trim().PadLeft(50, Convert.ToChar(" "));

                            GlobalClass.ArrayGlobal2[g] = strComando;

                            g += 1;
                        }
                    }
                    else
                    {
                        //DELETE
                        if (dgGridViewGrupos["EstatusGrupo", x].Value.ToString() == "Asignada")
                        {
                            // Delete record: same layout as RGC with a different prefix; no GAR
                            // counterpart is written.
                            strComando = "RGD";
                            strComando += this.lblUsuario.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += this.lblPassword.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += dgGridViewGrupos["Grupo", x].Value.ToString().Trim().PadLeft(50, Convert.ToChar(" "));

                            GlobalClass.ArrayGlobal1[c] = strComando;

                            c += 1;
                        }
                    }
                }
            }

            for (x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
            {
                //condicion para que no aparezque error de Null, ya que ultima columna no se ocupa
                if (dgGridViewUnidades.Rows[x].Cells[0].Value != null)
                {
                    if (bool.Parse(dgGridViewUnidades.Rows[x].Cells[0].Value.ToString()) == true)
                    {
                        //ADD
                        if (dgGridViewUnidades["Estatus", x].Value.ToString() == "")
                        {
                            strComando = "RUC";
                            strComando += this.lblUsuario.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += this.lblPassword.Text.PadLeft(10, Convert.ToChar(" "));
                            // The unit ID is trimmed and right-aligned in 6 characters; the
                            // constant literals that follow fill fixed-width slots and are the
                            // same for every unit.
                            strComando += dgGridViewUnidades["UnitID", x].Value.ToString().Trim().PadLeft(6, Convert.ToChar(" "));
                            strComando += "       110";                                 //InmarsatPhoneVoice          10
                            strComando += "     5550100199";                          //SatelitalPhoneVoice         15
                            strComando += dgGridViewUnidades["NoEconomico", x].Value.ToString().Trim().PadLeft(10, Convert.ToChar(" "));
                            strComando += "   ";                                        //UnitTypeID                  3
                            strComando += "               ";                            //Observaciones               15

                            strComando += Usuario.UserID.PadLeft(10, Convert.ToChar(" "));
                            strComando += Usuario.Password.PadLeft(10, Convert.ToChar(" "));

                            // PadRight with '0' fills the user-type field on the right to 7
                            // characters, so "12" becomes "1200000".
                            strComando += this.lblTipoUsuario.Text.PadRight(7, Convert.ToChar("0"));

                            strComando += GlobalClass.PasswordComando.PadLeft(10, Convert.ToChar(" "));

                            // The expiry label texts are appended unpadded, so their length
                            // decides the record's final length.
                            strComando += lblFechaExpiracion.Text;
                            strComando += "          ";
                            strComando += lblHoraExpiracion.Text;

                            GlobalClass.ArrayGlobal1[c] = strComando;

                            c += 1;
                        }
                    }
                    else
                    {
                        //DELETE
                        if (dgGridViewUnidades["Estatus", x].Value.ToString() == "Asignada")
                        {
                            // In the unit delete record the unit ID comes before the user fields,
                            // unlike RUC, and blank 10-character slots surround the command
                            // password.
                            strComando = "RUD";
                            strComando += dgGridViewUnidades["UnitID", x].Value.ToString().Trim().PadLeft(6, Convert.ToChar(" "));
                            strComando += this.lblUsuario.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += this.lblPassword.Text.PadLeft(10, Convert.ToChar(" "));
                            strComando += "          ";

                            strComando += GlobalClass.PasswordComando.PadLeft(10, Convert.ToChar(" "));
                            strComando += "          ";

                            GlobalClass.ArrayGlobal1[c] = strComando;

                            c += 1;
                        }
                    }
                }
            }

            //ACTUALIZA ZONA BASE
            for (x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
            {
                //condicion para que no aparezque error de Null, ya que ultima columna no se ocupa
                if (dgGridViewUnidades.Rows[x].Cells[0].Value != null)
                {
                    // Only units that were newly checked with empty status get a base-zone update,
                    // matching the second increment in the counting pass.
                    if (bool.Parse(dgGridViewUnidades.Rows[x].Cells[0].Value.ToString()) == true)
                    {
                        //ADD
                        if (dgGridViewUnidades["Estatus", x].Value.ToString() == "")
                        {
                            strComando = "UZB";
                            // Unlike RUC, the unit ID and zone here are not trimmed before
                            // padding, so surrounding spaces in the cells stay in the record.
                            strComando += dgGridViewUnidades["UnitID", x].Value.ToString().PadLeft(6, Convert.ToChar(" "));
                            strComando += dgGridViewUnidades["ZonaBase", x].Value.ToString().PadLeft(50, Convert.ToChar(" "));

                            GlobalClass.ArrayGlobal1[c] = strComando;

                            c += 1;
                        }
                    }

                }
            }

            // The results stay in the GlobalClass arrays after the form closes.
            this.Close();
        }

        private void dgGridViewGrupos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only content clicks in the checkbox column of real rows count; RowIndex -1 is the
            // header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Toggles the value itself: null or false becomes true, and true becomes false.
                if (dgGridViewGrupos["Seleccionado", e.RowIndex].Value == null)
                    dgGridViewGrupos["Seleccionado", e.RowIndex].Value = true;
                else
                {
                    if (bool.Parse(dgGridViewGrupos["Seleccionado", e.RowIndex].Value.ToString()) == false)
                        dgGridViewGrupos["Seleccionado", e.RowIndex].Value = true;
                    else if (bool.Parse(dgGridViewGrupos["Seleccionado", e.RowIndex].Value.ToString()) == true)
                        dgGridViewGrupos["Seleccionado", e.RowIndex].Value = false;
                }

                // Refreshes unit checkboxes at once so the unit grid always follows the group
                // selection.
                SeleccionarUnidades();
            }
        }

        /// <summary>
        /// Clears every unit checkbox, then checks each unit whose ZonaBase text equals, exactly
        /// and case-sensitively, the Grupo text of any checked group. The cost is units times
        /// groups comparisons.
        /// </summary>
        private void SeleccionarUnidades()
        {
            int x, y;

            for (x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
                dgGridViewUnidades["Asignado", x].Value = false;

            for (y = 0; y <= dgGridViewUnidades.RowCount - 1; y++)
            {
                for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
                {
                    if (dgGridViewGrupos["Seleccionado", x].Value != null)
                    {
                        if (bool.Parse(dgGridViewGrupos["Seleccionado", x].Value.ToString()) == true)
                        {
                            if (dgGridViewUnidades["ZonaBase", y].Value.ToString() == dgGridViewGrupos["Grupo", x].Value.ToString())
                                dgGridViewUnidades["Asignado", y].Value = true;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike SeleccionarUnidades, this does not clear first, and it also marks matching units
        /// "Asignada". That sets the status baseline that cmdAceptar_Click compares checkboxes
        /// against, so units of checked groups are later treated as existing rather than new.
        /// </summary>
        public void SeleccionarUnidadesGrupos()
        {
            int x, y;

            for (y = 0; y <= dgGridViewUnidades.RowCount - 1; y++)
            {
                for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
                {
                    if (dgGridViewGrupos["Seleccionado", x].Value != null)
                    {
                        if (bool.Parse(dgGridViewGrupos["Seleccionado", x].Value.ToString()) == true)
                        {
                            if (dgGridViewUnidades["ZonaBase", y].Value.ToString() == dgGridViewGrupos["Grupo", x].Value.ToString())
                            {
                                dgGridViewUnidades["Asignado", y].Value = true;
                                dgGridViewUnidades["Estatus", y].Value = "Asignada";
                            }

                        }
                    }
                }
            }
        }

        private void chkSeleccionarTodo_CheckedChanged(object sender, EventArgs e)
        {
            int x;
            // When checking, hidden rows are set to false so that only visible groups get
            // selected; unchecking clears every row.
            if (this.chkSeleccionarTodo.Checked)
            {
                for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
                {
                    if (dgGridViewGrupos.Rows[x].Visible)
                    {
                        dgGridViewGrupos["Seleccionado", x].Value = true;
                    }
                    else
                    {
                        dgGridViewGrupos["Seleccionado", x].Value = false;
                    }
                }
            }
            else
            {
                // Unit checkboxes are not refreshed here; cmdAceptar_Click syncs them again before
                // building commands.
                for (x = 0; x <= dgGridViewGrupos.RowCount - 1; x++)
                {
                    dgGridViewGrupos["Seleccionado", x].Value = false;
                }
            }
        }
    }
}
