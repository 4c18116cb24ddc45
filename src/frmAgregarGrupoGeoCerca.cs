/*
 * Windows Forms dialog for creating a geo-fence group from fences ticked in a grid. On OK it
 * checks three things in order: at least one fence is ticked, the cleaned name is not empty, and
 * no row of the hidden groups grid already holds that name. It then builds one fixed-width "AGG"
 * command per ticked fence into GlobalClass.ArrayGlobal1, stores the name in
 * GlobalClass.GlobalVariable1 and closes. Both grids are public and nothing here fills them, so
 * their rows come from the code that opens the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET
{
	public class frmAgregarGrupoGeoCerca : Form
	{
		private IContainer components;

		private Button cmdAceptar;

		private Button cmdCancelar;

		private Label label4;

		private Label label1;

		private TextBox txtNombreGrupo;

		public DataGridView dgGridViewGeoCercas;

		private Label label3;

		private Label label6;

		public DataGridView dgGridViewGrupos;

		private DataGridViewTextBoxColumn NombreGrupo;

		/// <summary>
		/// Rebuilt from "AGG" for each ticked row, then copied into the output array.
		/// </summary>
		private string strComando = "";

		private DataGridViewCheckBoxColumn Asignado;

		private DataGridViewTextBoxColumn GeoCerca;

		private DataGridViewTextBoxColumn Grupo;

		public frmAgregarGrupoGeoCerca()
		{
			InitializeComponent();
		}

		private void cmdCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmAgregarGrupoGeoCerca_Load(object sender, EventArgs e)
		{
			Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			CheckForIllegalCrossThreadCalls = false;
			if (GlobalClass.Idioma == "Spanish")
			{
				Text = "Agregar Grupo de Geo-Cerca";
				label1.Text = "Nombre del Grupo:";
				label3.Text = "Geo-Cercas disponibles:";
				cmdCancelar.Text = "Cancelar";
			}
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			txtNombreGrupo.BackColor = Color.Empty;
			bool boolHayMarcadas = false;
			for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
			{
				// An unticked checkbox cell can hold null, so null counts as not ticked; any other
				// value is parsed from its "True"/"False" text.
				if (dgGridViewGeoCercas.Rows[i].Cells[0].Value != null && bool.Parse(dgGridViewGeoCercas.Rows[i].Cells[0].Value.ToString()))
				{
					boolHayMarcadas = true;
				}
			}
			if (!boolHayMarcadas)
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					MessageBox.Show("Seleccione al menos una geo-cerca de la lista", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show("Select a geo-fence from the list", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				// Quotes become spaces before trimming, so the name 'Norte' is saved as Norte.
				txtNombreGrupo.Text = txtNombreGrupo.Text.Replace('\'', ' ').Replace('"', ' ').Trim();
				if (txtNombreGrupo.Text == "")
				{
					txtNombreGrupo.BackColor = Color.Yellow;
					if (GlobalClass.Idioma == "Spanish")
					{
						MessageBox.Show("Proporcione el nombre del grupo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show("Fill the name of the group", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					ActiveControl = txtNombreGrupo;
					txtNombreGrupo.SelectAll();
				}
				else
				{
					for (int j = 0; j <= dgGridViewGrupos.RowCount - 1; j++)
					{
						// The match ignores case, so "norte" is rejected when "NORTE" is listed in
						// column 0.
						if (dgGridViewGrupos[0, j].Value.ToString().ToUpper() == txtNombreGrupo.Text.Trim().ToUpper())
						{
							if (GlobalClass.Idioma == "Spanish")
							{
								MessageBox.Show("Ya existe un grupo de geo-cerca con este nombre", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							else
							{
								MessageBox.Show("A geo-fence group with this name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							ActiveControl = txtNombreGrupo;
							txtNombreGrupo.SelectAll();
							return;
						}
					}
					// Ticked rows are counted first so the output array has exactly one slot per
					// command.
					int cantidadMarcadas = 0;
					for (int k = 0; k <= dgGridViewGeoCercas.RowCount - 1; k++)
					{
						if (dgGridViewGeoCercas.Rows[k].Cells[0].Value != null && bool.Parse(dgGridViewGeoCercas.Rows[k].Cells[0].Value.ToString()))
						{
							cantidadMarcadas++;
						}
					}
					GlobalClass.ArrayGlobal1 = new string[cantidadMarcadas];
					int indiceComando = 0;
					for (int l = 0; l <= dgGridViewGeoCercas.RowCount - 1; l++)
					{
						if (dgGridViewGeoCercas.Rows[l].Cells[0].Value != null && bool.Parse(dgGridViewGeoCercas.Rows[l].Cells[0].Value.ToString()))
						{
							// The fields are padded to widths of 10, 10, 50, 50 and 50 after the
							// 3-letter prefix, giving 173 characters. PadLeft never truncates, so
							// a longer value makes the record longer.
							strComando = "AGG";
							strComando += Usuario.UserID.PadLeft(10, ' ');
							strComando += Usuario.Password.PadLeft(10, ' ');
							strComando += dgGridViewGeoCercas["GeoCerca", l].Value.ToString().PadLeft(50, ' ');
							strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
							strComando += dgGridViewGeoCercas["Grupo", l].Value.ToString().PadLeft(50, ' ');
							GlobalClass.ArrayGlobal1[indiceComando] = strComando;
							indiceComando++;
						}
					}
					// Set only on success, next to the commands, for the caller to read once the
					// form closes.
					GlobalClass.GlobalVariable1 = txtNombreGrupo.Text.Trim();
					Close();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid of existing groups is hidden and only used for the duplicate check. The OK
		/// button has no DialogResult, so its outcome travels through the globals it sets.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			cmdAceptar = new Button();
			cmdCancelar = new Button();
			label4 = new Label();
			label1 = new Label();
			txtNombreGrupo = new TextBox();
			dgGridViewGeoCercas = new DataGridView();
			Asignado = new DataGridViewCheckBoxColumn();
			GeoCerca = new DataGridViewTextBoxColumn();
			Grupo = new DataGridViewTextBoxColumn();
			label3 = new Label();
			label6 = new Label();
			dgGridViewGrupos = new DataGridView();
			NombreGrupo = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)dgGridViewGeoCercas).BeginInit();
			((System.ComponentModel.ISupportInitialize)dgGridViewGrupos).BeginInit();
			SuspendLayout();
			cmdAceptar.Location = new Point(378, 341);
			cmdAceptar.Name = "cmdAceptar";
			cmdAceptar.Size = new Size(99, 23);
			cmdAceptar.TabIndex = 3;
			cmdAceptar.Text = "OK";
			cmdAceptar.UseVisualStyleBackColor = true;
			cmdAceptar.Click += cmdAceptar_Click;
			cmdCancelar.DialogResult = DialogResult.Cancel;
			cmdCancelar.Location = new Point(483, 341);
			cmdCancelar.Name = "cmdCancelar";
			cmdCancelar.Size = new Size(99, 23);
			cmdCancelar.TabIndex = 4;
			cmdCancelar.Text = "Cancel";
			cmdCancelar.UseVisualStyleBackColor = true;
			cmdCancelar.Click += cmdCancelar_Click;
			label4.BorderStyle = BorderStyle.Fixed3D;
			label4.Location = new Point(-11, 333);
			label4.Name = "label4";
			label4.Size = new Size(620, 2);
			label4.TabIndex = 337;
			label1.AutoSize = true;
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Size = new Size(70, 13);
			label1.TabIndex = 338;
			label1.Text = "Group Name:";
			txtNombreGrupo.Location = new Point(114, 12);
			txtNombreGrupo.MaxLength = 50;
			txtNombreGrupo.Name = "txtNombreGrupo";
			txtNombreGrupo.Size = new Size(468, 20);
			txtNombreGrupo.TabIndex = 0;
			dgGridViewGeoCercas.AllowUserToAddRows = false;
			dgGridViewGeoCercas.AllowUserToDeleteRows = false;
			dgGridViewGeoCercas.AllowUserToResizeRows = false;
			dgGridViewGeoCercas.BackgroundColor = Color.White;
			dgGridViewGeoCercas.BorderStyle = BorderStyle.Fixed3D;
			dgGridViewGeoCercas.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			dgGridViewGeoCercas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewGeoCercas.Columns.AddRange(Asignado, GeoCerca, Grupo);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dgGridViewGeoCercas.DefaultCellStyle = dataGridViewCellStyle2;
			dgGridViewGeoCercas.Location = new Point(12, 57);
			dgGridViewGeoCercas.MultiSelect = false;
			dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			dgGridViewGeoCercas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dgGridViewGeoCercas.RowHeadersVisible = false;
			dgGridViewGeoCercas.RowTemplate.Height = 19;
			dgGridViewGeoCercas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgGridViewGeoCercas.Size = new Size(570, 273);
			dgGridViewGeoCercas.TabIndex = 1;
			Asignado.HeaderText = "";
			Asignado.Name = "Asignado";
			Asignado.Width = 20;
			GeoCerca.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			GeoCerca.HeaderText = "Geo-Cerca";
			GeoCerca.Name = "GeoCerca";
			GeoCerca.ReadOnly = true;
			GeoCerca.Resizable = DataGridViewTriState.False;
			GeoCerca.Width = 250;
			Grupo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Grupo.HeaderText = "Group";
			Grupo.Name = "Grupo";
			Grupo.ReadOnly = true;
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.Blue;
			label3.Location = new Point(9, 41);
			label3.Name = "label3";
			label3.Size = new Size(114, 13);
			label3.TabIndex = 354;
			label3.Text = "Available Geo-Fences:";
			label6.BorderStyle = BorderStyle.Fixed3D;
			label6.Location = new Point(34, 49);
			label6.Name = "label6";
			label6.Size = new Size(584, 2);
			label6.TabIndex = 355;
			dgGridViewGrupos.AllowUserToAddRows = false;
			dgGridViewGrupos.AllowUserToDeleteRows = false;
			dgGridViewGrupos.AllowUserToResizeRows = false;
			dgGridViewGrupos.BackgroundColor = Color.White;
			dgGridViewGrupos.BorderStyle = BorderStyle.Fixed3D;
			dgGridViewGrupos.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgGridViewGrupos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewGrupos.Columns.AddRange(NombreGrupo);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Window;
			dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle5;
			dgGridViewGrupos.Location = new Point(34, 338);
			dgGridViewGrupos.MultiSelect = false;
			dgGridViewGrupos.Name = "dgGridViewGrupos";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Control;
			dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			dgGridViewGrupos.RowHeadersVisible = false;
			dgGridViewGrupos.RowTemplate.Height = 19;
			dgGridViewGrupos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgGridViewGrupos.Size = new Size(114, 33);
			dgGridViewGrupos.TabIndex = 356;
			dgGridViewGrupos.Visible = false;
			NombreGrupo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			NombreGrupo.HeaderText = "Grupo";
			NombreGrupo.Name = "NombreGrupo";
			NombreGrupo.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = cmdCancelar;
			base.ClientSize = new Size(594, 376);
			base.Controls.Add(dgGridViewGrupos);
			base.Controls.Add(label3);
			base.Controls.Add(label6);
			base.Controls.Add(dgGridViewGeoCercas);
			base.Controls.Add(txtNombreGrupo);
			base.Controls.Add(label1);
			base.Controls.Add(cmdAceptar);
			base.Controls.Add(cmdCancelar);
			base.Controls.Add(label4);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "frmAgregarGrupoGeoCerca";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Add Geo-Fence Group";
			base.Load += frmAgregarGrupoGeoCerca_Load;
			((System.ComponentModel.ISupportInitialize)dgGridViewGeoCercas).EndInit();
			((System.ComponentModel.ISupportInitialize)dgGridViewGrupos).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
