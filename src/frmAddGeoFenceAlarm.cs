/*
 * Collects the settings for a geo-fence alarm on one unit, on chosen unit groups, or on every
 * group row in the grid, and hands them back through static GlobalClass fields instead of a return
 * value. Load localizes the texts, picks which unit combo is shown, and closes at once if comZonas
 * holds no items. Create and Delete share one flow: they store the single-unit fields and, in
 * group or all-units mode, also build one fixed-width command string per group in
 * GlobalClass.ArrayGlobal1. Within this class only those two buttons set GlobalVariable2 to "OK",
 * and Cancel clears it, so the caller can tell whether to act on the stored values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyraRen.NET
{
	public partial class frmAddGeoFenceAlarm : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Event code written into each command and stored in GlobalClass.EventoAlarma;
		/// comEvento_SelectedIndexChanged keeps it in step with comEvento.
		/// </summary>
		private string strEvento = "IN";
        /// <summary>
        /// Buffer for the command built for each group row, rebuilt from scratch for every row.
        /// </summary>
        private string strComando = "";

        public frmAddGeoFenceAlarm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmAddGeoFenceAlarm_Load(object sender, EventArgs e)
		{
			// The icon is loaded from the program's folder.
			this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// The group-view toggle stays hidden unless user administration is on; without it the
			// grid can never be shown, so only single-unit or all-units mode is reachable.
			if (GlobalClass.AdministrarUsuarios)
			{
				cmdUnidadGrupo.Visible = true;
			}

			comEvento.Items.Clear();
			comEvento.Items.Add("IN");
			comEvento.Items.Add("OUT");
			comEvento.Items.Add("OUT Ext. Sensor ON");
            // The Spanish list is in a different order, so index 0 is "Salida" (OUT) here but "IN"
            // in English, and the SelectedIndex = 0 at the end of Load starts on a different event
            // per language.
            if (GlobalClass.Idioma == "Spanish")
            {
                comEvento.Items.Clear();
                comEvento.Items.Add("Salida");
                comEvento.Items.Add("Entrada");
                comEvento.Items.Add("Salida con Sensor Externo Activo");
                this.Text = "Agregar Alarma de Geo Cerca";
                label1.Text = "Unidad:";
                label2.Text = "Evento:";
                label3.Text = "Geo-Cerca / Ruta:";
                label4.Text = "Telefono:";
                cmdCancel.Text = "Cancelar";
                cmdEliminar.Text = "Eliminar";
                cmdOK.Text = "Crear";
                chkAllUnits.Text = "Crear/Eliminar para todas las unidades";
                label7.Text = "*Para especificar mas de un correo electronico, separarlos por punto y coma ( ; )";
                label8.Text = "Nota: El uso de mensajes a celular tendra un costo adicional";
            }

			// Both combos sit at the same spot and only one is shown. Create and Delete store
			// comVehicle.Text and comVehicle.SelectedIndex, so when comNumeroEconomico is shown,
			// its index handler is what keeps comVehicle in step.
			switch (GlobalClass.IDUtilizado)
			{
				case "Vehicle_ID":
					comNumeroEconomico.Visible = false;
					comVehicle.Visible = true;
					break;
				case "NumeroEconomico":
					comNumeroEconomico.Visible = true;
					comVehicle.Visible = false;
					break;
				default:
					comNumeroEconomico.Visible = false;
					comVehicle.Visible = true;
					break;
			}
	
			// comZonas is public and is not filled in this class; if it is empty here, the form
			// shows the error and closes before any selection is set.
			if (comZonas.Items.Count == 0)
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					MessageBox.Show("No se a definido ninguna zona, no se puede crear una alarma.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("No zone has been defined, cannot create alarm.","Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}

				Close();
				return;
			}

			// Setting the index raises comEvento_SelectedIndexChanged, which sets strEvento from
			// the selected text.
			comZonas.SelectedIndex = 0;
			comEvento.SelectedIndex = 0;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// An empty value tells the caller that nothing is to be created or deleted.
			GlobalClass.GlobalVariable2 = "";
			Close();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// The phone is accepted when empty or longer than 9 characters, measured before
			// trimming; for example "12345" fails, the box turns yellow and the form stays open.
			if (txtTelefono.Text.Length > 9 || txtTelefono.Text == "")
			{
				GlobalClass.Comando = "RAC";
				GlobalClass.Vehicle = comVehicle.Text.Trim();
				GlobalClass.Zona = comZonas.Text.Trim();
				GlobalClass.EventoAlarma = strEvento;
				GlobalClass.Telefono = txtTelefono.Text.Trim();
				GlobalClass.EMail = txtEMail.Text.Trim();

				// Group mode: the grid is shown and all-units is unchecked. Only rows whose check
				// cell holds true become commands.
				if (dgGridViewGrupos.Visible && chkAllUnits.Checked == false)
				{
					GlobalClass.GlobalVariable1 = "";
					//Check if at least one group is selected
					int iContador = 0;
					// First pass counts the checked rows so the array can be sized exactly; a null
					// cell counts as unchecked.
					for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
					{
						if(dgGridViewGrupos.Rows[iIndice].Cells[0].Value != null && bool.Parse(dgGridViewGrupos.Rows[iIndice].Cells[0].Value.ToString()))
						{
							iContador = iContador + 1;
						}
					}

					if (iContador == 0)
					{
						if (GlobalClass.Idioma == "Spanish")
						{
							MessageBox.Show("Debe seleccionar al menos un grupo de unidades","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}

						MessageBox.Show("You must select a unit group from the list","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}

					//Create	Array
					GlobalClass.ArrayGlobal1 = new string[iContador];
					iContador = 0;

					// Second pass fills the array in grid order, using iContador as the write
					// position.
					for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
					{
						if(dgGridViewGrupos.Rows[iIndice].Cells[0].Value != null && bool.Parse(dgGridViewGrupos.Rows[iIndice].Cells[0].Value.ToString()))
						{
							// Fixed-width layout: code 3, user ID 10, password 10, group 50, zone
							// 50, event 3, phone 15, e-mail 700. That gives 841 characters as long
							// as no value exceeds its width, because PadLeft and PadRight never
							// truncate.
							strComando = "AGC";
							strComando += Usuario.UserID.PadLeft(10,' ');
							strComando += Usuario.Password.PadLeft(10,' ');                 
							strComando += (dgGridViewGrupos["Grupo",iIndice].Value.ToString().Trim()).PadLeft(50,' ');
							strComando += (comZonas.Text.Trim()).PadLeft(50,' ');
							strComando += strEvento.PadLeft(3,' ');
							strComando += (txtTelefono.Text.Trim()).PadLeft(15,' ');

							if (txtEMail.Text.Trim() == "")
							{
								txtEMail.Text = "";
							}
							else
							{
								txtEMail.Text = txtEMail.Text.Trim().Replace(";##","") + ";##";
							}						
												
							strComando += txtEMail.Text.PadRight(700,' ');

							GlobalClass.ArrayGlobal1[iContador] = strComando;
							iContador = iContador + 1;
						}
					}
				}
				else if (chkAllUnits.Checked)
				{
					// All-units mode builds a command for every grid row, checked or not, and
					// whether or not the grid is visible.
					GlobalClass.TodasUnidades = true;
					GlobalClass.ArrayGlobal1 = new string[dgGridViewGrupos.RowCount];

                    for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
					{
						strComando = "AGC";
						strComando += Usuario.UserID.PadLeft(10,' ');
						strComando += Usuario.Password.PadLeft(10,' ');                 
						strComando += (dgGridViewGrupos["Grupo",iIndice].Value.ToString().Trim()).PadLeft(50,' ');
						strComando += (comZonas.Text.Trim()).PadLeft(50,' ');
						strComando += strEvento.PadLeft(3,' ');
						strComando += (txtTelefono.Text.Trim()).PadLeft(15,' ');

						if (txtEMail.Text.Trim() == "")
						{
							txtEMail.Text = "";
						}
						else
						{
							txtEMail.Text = txtEMail.Text.Trim().Replace(";##","") + ";##";
						}						
											
						strComando += txtEMail.Text.PadRight(700,' ');

						GlobalClass.ArrayGlobal1[iIndice] = strComando;
					}
				}
				else
				{
					// Single-unit mode builds no array; the caller works from Vehicle, Zona and
					// the other GlobalClass fields set above.
					GlobalClass.TodasUnidades = false;
				}

				GlobalClass.GlobalVariable2 = "OK";
				GlobalClass.VehicleIndex = comVehicle.SelectedIndex;
				Close();
			}
			else
			{
				txtTelefono.BackColor = System.Drawing.Color.Yellow;
			}
		}

		/// <summary>
		/// Same flow as cmdOK_Click but with delete codes and no phone check, so Delete always
		/// closes the form unless group mode has no checked row.
		/// </summary>
		private void cmdEliminar_Click(object sender, EventArgs e)
		{
			GlobalClass.Comando = "RAD";
			GlobalClass.Vehicle = comVehicle.Text.Trim();
			GlobalClass.Zona = comZonas.Text.Trim();
			GlobalClass.EventoAlarma = strEvento;
			GlobalClass.Telefono = txtTelefono.Text.Trim();
			GlobalClass.EMail = txtEMail.Text.Trim();
	

			if (dgGridViewGrupos.Visible && chkAllUnits.Checked == false)
			{
				GlobalClass.GlobalVariable1 = "";
				//Check if at least one group is selected
				int iContador = 0;
				for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
				{
					if(dgGridViewGrupos.Rows[iIndice].Cells[0].Value != null && bool.Parse(dgGridViewGrupos.Rows[iIndice].Cells[0].Value.ToString()))
					{
						iContador = iContador + 1;
					}
				}

				if (iContador == 0)
				{
					if (GlobalClass.Idioma == "Spanish")
					{
						MessageBox.Show("Debe seleccionar al menos un grupo de unidades","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}

					MessageBox.Show("You must select a unit group from the list","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}

				//Create	Array
				GlobalClass.ArrayGlobal1 = new string[iContador];
				iContador = 0;

				for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
				{
					if(dgGridViewGrupos.Rows[iIndice].Cells[0].Value != null && bool.Parse(dgGridViewGrupos.Rows[iIndice].Cells[0].Value.ToString()))
					{
						strComando = "AGD";
						strComando += Usuario.UserID.PadLeft(10,' ');
						strComando += Usuario.Password.PadLeft(10,' ');                 
						strComando += (dgGridViewGrupos["Grupo",iIndice].Value.ToString().Trim()).PadLeft(50,' ');
						strComando += (comZonas.Text.Trim()).PadLeft(50,' ');
						strComando += strEvento.PadLeft(3,' ');
						strComando += (txtTelefono.Text.Trim()).PadLeft(15,' ');

						if (txtEMail.Text.Trim() == "")
						{
							txtEMail.Text = "";
						}
						else
						{
							txtEMail.Text = txtEMail.Text.Trim().Replace(";##","") + ";##";
						}						
											
						strComando += txtEMail.Text.PadRight(700,' ');

						GlobalClass.ArrayGlobal1[iContador] = strComando;
						iContador = iContador + 1;
					}
				}

				
			}
			else if (chkAllUnits.Checked)
			{
				GlobalClass.TodasUnidades = true;
				GlobalClass.ArrayGlobal1 = new string[dgGridViewGrupos.RowCount];

				for (int iIndice = 0; iIndice <= dgGridViewGrupos.RowCount - 1; iIndice++)
				{
					strComando = "AGD";
					strComando += Usuario.UserID.PadLeft(10,' ');
					strComando += Usuario.Password.PadLeft(10,' ');                 
					strComando += (dgGridViewGrupos["Grupo",iIndice].Value.ToString().Trim()).PadLeft(50,' ');
					strComando += (comZonas.Text.Trim()).PadLeft(50,' ');
					strComando += strEvento.PadLeft(3,' ');
					strComando += (txtTelefono.Text.Trim()).PadLeft(15,' ');

					if (txtEMail.Text.Trim() == "")
					{
						txtEMail.Text = "";
					}
					else
					{
						txtEMail.Text = txtEMail.Text.Trim().Replace(";##","") + ";##";
					}						
										
					strComando += txtEMail.Text.PadRight(700,' ');

					GlobalClass.ArrayGlobal1[iIndice] = strComando;
				}
			}
			else
			{
				GlobalClass.TodasUnidades = false;
			}

			GlobalClass.GlobalVariable2 = "OK";
			GlobalClass.VehicleIndex = comVehicle.SelectedIndex;
			Close();
		}

        private void comNumeroEconomico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the index is copied, so the unit shown maps to the right vehicle only when both
            // combos list the units in the same order.
            comVehicle.SelectedIndex = comNumeroEconomico.SelectedIndex;
        }

        private void comEvento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps each language's label to its event code; a text that matches none of these
            // leaves strEvento unchanged.
            if (comEvento.Text == "OUT Ext. Sensor ON" || comEvento.Text == "Salida con Sensor Externo Activo")
            {
                strEvento = "OEO";
            }

            if (comEvento.Text == "IN" || comEvento.Text == "Entrada")
            {
                strEvento = "IN";
            }

            if (comEvento.Text == "OUT" || comEvento.Text == "Salida")
            {
                strEvento = "OUT";
            }
        }

        private void cmdUnidadGrupo_Click(object sender, EventArgs e)
        {
            // Toggles by comparing the button's text. The designer starts it on the Spanish
            // group-view label, which Load does not translate, so the first click always opens
            // group view in either language.
            if (cmdUnidadGrupo.Text == "Switch to Group View" || cmdUnidadGrupo.Text == "Cambiar a Vista por Grupos")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdUnidadGrupo.Text = "Cambiar a Vista de Unidad";
                }
                else
                {
                    cmdUnidadGrupo.Text = "Switch to Unit View";
                }

                dgGridViewGrupos.Visible = true;
                dgGridViewGrupos.BringToFront();
                // Unchecking all-units lets group mode apply, since Create and Delete take the
                // group branch only while all-units is unchecked.
                chkAllUnits.Checked = false;

            }
            else
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdUnidadGrupo.Text = "Cambiar a Vista por Grupos";
                }
                else
                {
                    cmdUnidadGrupo.Text = "Switch to Group View";
                }

                dgGridViewGrupos.Visible = false;
            }
        }

        private void dgGridViewGrupos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is edited only from code, so a click in the check column is toggled here; a
            // null cell is treated as false and becomes true.
            if (e.ColumnIndex == 0)
            {
                if (dgGridViewGrupos["Seleccionado", e.RowIndex].Value == null)
                {
                    dgGridViewGrupos["Seleccionado", e.RowIndex].Value = true;
                }
                else
                {
                    if (bool.Parse(dgGridViewGrupos["Seleccionado", e.RowIndex].Value.ToString()) == false)
                    {
                        dgGridViewGrupos["Seleccionado", e.RowIndex].Value = true;
                    }
                    else if (bool.Parse(dgGridViewGrupos["Seleccionado", e.RowIndex].Value.ToString()) == true)
                    {
                        dgGridViewGrupos["Seleccionado", e.RowIndex].Value = false;
                    }
                }
            }
        }

        private void chkAllUnits_CheckedChanged(object sender, EventArgs e)
        {
            // All-units mode ignores the unit combos and the grid selection, so they are disabled
            // while it is checked.
            if (chkAllUnits.Checked)
            {
                comVehicle.Enabled = false;
                comNumeroEconomico.Enabled = false;
                dgGridViewGrupos.Enabled = false;
            }
            else
            {
                comVehicle.Enabled = true;
                comNumeroEconomico.Enabled = true;
                dgGridViewGrupos.Enabled = true;
            }
        }
    }
}
