/*
 * Builds a unit-filter dialog with an enable checkbox, a groups grid, a status grid, and two
 * radio-and-combo pairs for service and base. On load it sets the icon, switches a few captions to
 * Spanish, and shows the service and base controls only for certain user types or when a global
 * flag is set. It then fills the status grid with four rows, all ticked. The controls are public
 * fields, and this class has no code that reads the choices back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SyraRen.NET
{
    public class frmFiltrarUnidades : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label96;
        private Button cmdCerrar;
        private Label label1;
        public CheckBox chkHabilitarFiltroVehiculos;
        public ComboBox comFiltroEstatusVehiculos;
        public ComboBox comFiltroBase;
        public RadioButton optEstatus;
        public RadioButton optBase;
        /// <summary>
        /// Rows are added only in the Load handler, which addresses cells by the column names
        /// "Estatus" and "Seleccionado", so renaming those columns breaks loading.
        /// </summary>
        public DataGridView dgGridViewEstatus;
        private DataGridViewCheckBoxColumn Seleccionado;
        private DataGridViewTextBoxColumn Estatus;
        /// <summary>
        /// No rows are added to this grid anywhere in this class.
        /// </summary>
        public DataGridView dgGridViewGrupos;
        private DataGridViewCheckBoxColumn SeleccionadoGrupo;
        private DataGridViewTextBoxColumn Grupo;

        public frmFiltrarUnidades()
        {
            InitializeComponent();
        }
        
        private void frmFiltrarUnidades_Load(object sender, EventArgs e)
        {
            // The icon path is built from the executable's folder, so it does not depend on the
            // process working directory.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Verifica version de idioma
            if (GlobalClass.Idioma == "Spanish") // Version en español
            {
                Text = "Filtrar Unidades";
                chkHabilitarFiltroVehiculos.Text = "Habilitar Filtro de Vehiculos";
                optEstatus.Text = "Servicio:";
            }

            // "E00", "N00" and any unlisted user type hide the four service and base controls;
            // "S00", "S01" and "S02" leave the designer's default visibility in place.
            switch (Usuario.TipoUsuario)
            {
                case "E00":
                    comFiltroEstatusVehiculos.Visible = false;
                    optEstatus.Visible = false;
                    comFiltroBase.Visible = false;
                    optBase.Visible = false;
                    break;
                case "N00":
                    comFiltroEstatusVehiculos.Visible = false;
                    optEstatus.Visible = false;
                    comFiltroBase.Visible = false;
                    optBase.Visible = false;
                    break;
                case "S00":
                    break;
                case "S01":
                    break;
                case "S02":
                    break;
                default:
                    comFiltroEstatusVehiculos.Visible = false;
                    optEstatus.Visible = false;
                    comFiltroBase.Visible = false;
                    optBase.Visible = false;
                    break;
            }

            // This runs after the switch, so the flag re-shows the controls even for user types
            // the switch just hid.
            if (GlobalClass.VistaServiciosCementos)
            {
                comFiltroEstatusVehiculos.Visible = true;
                optEstatus.Visible = true;
                comFiltroBase.Visible = true;
                optBase.Visible = true;
            }

            // Each new row is reached through RowCount - 1; that is the row just added only
            // because AllowUserToAddRows is false, so no blank new-row sits at the end.
            dgGridViewEstatus.Rows.Add();
            dgGridViewEstatus["Estatus", dgGridViewEstatus.RowCount - 1].Value = "Encendidos";
            dgGridViewEstatus["Seleccionado", dgGridViewEstatus.RowCount - 1].Value = true;
            dgGridViewEstatus.Rows.Add();
            dgGridViewEstatus["Estatus", dgGridViewEstatus.RowCount - 1].Value = "Encendidos sin Movimiento";
            dgGridViewEstatus["Seleccionado", dgGridViewEstatus.RowCount - 1].Value = true;
            dgGridViewEstatus.Rows.Add();
            dgGridViewEstatus["Estatus", dgGridViewEstatus.RowCount - 1].Value = "Apagados";
            dgGridViewEstatus["Seleccionado", dgGridViewEstatus.RowCount - 1].Value = true;
            dgGridViewEstatus.Rows.Add();
            dgGridViewEstatus["Estatus", dgGridViewEstatus.RowCount - 1].Value = "Sensor Externo Activado";
            dgGridViewEstatus["Seleccionado", dgGridViewEstatus.RowCount - 1].Value = true;
        }

        /// <summary>
        /// The button is also the form's CancelButton with a Cancel result, so Escape closes the
        /// form as well.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Captions here are English; Load replaces only the form title, the checkbox and the
        /// service option when the language is Spanish.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            chkHabilitarFiltroVehiculos = new CheckBox();
            label96 = new Label();
            comFiltroEstatusVehiculos = new ComboBox();
            cmdCerrar = new Button();
            label1 = new Label();
            comFiltroBase = new ComboBox();
            optEstatus = new RadioButton();
            optBase = new RadioButton();
            dgGridViewEstatus = new DataGridView();
            Seleccionado = new DataGridViewCheckBoxColumn();
            Estatus = new DataGridViewTextBoxColumn();
            dgGridViewGrupos = new DataGridView();
            SeleccionadoGrupo = new DataGridViewCheckBoxColumn();
            Grupo = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgGridViewEstatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgGridViewGrupos).BeginInit();
            SuspendLayout();
            // 
            // chkHabilitarFiltroVehiculos
            // 
            chkHabilitarFiltroVehiculos.AutoSize = true;
            chkHabilitarFiltroVehiculos.BackColor = Color.Transparent;
            chkHabilitarFiltroVehiculos.ForeColor = Color.Blue;
            chkHabilitarFiltroVehiculos.Location = new Point(4, 4);
            chkHabilitarFiltroVehiculos.Name = "chkHabilitarFiltroVehiculos";
            chkHabilitarFiltroVehiculos.Size = new Size(127, 17);
            chkHabilitarFiltroVehiculos.TabIndex = 0;
            chkHabilitarFiltroVehiculos.Text = "Enable Vehicles Filter";
            chkHabilitarFiltroVehiculos.UseVisualStyleBackColor = false;
            // 
            // label96
            // 
            label96.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label96.BorderStyle = BorderStyle.Fixed3D;
            label96.Location = new Point(20, 13);
            label96.Name = "label96";
            label96.Size = new Size(338, 2);
            label96.TabIndex = 262;
            // 
            // comFiltroEstatusVehiculos
            // 
            comFiltroEstatusVehiculos.DropDownStyle = ComboBoxStyle.DropDownList;
            comFiltroEstatusVehiculos.FormattingEnabled = true;
            comFiltroEstatusVehiculos.Items.AddRange(new object[]
            {
                "All Units",
                "In Plant",
                "To Client",
                "Client Waiting",
                "Downloading",
                "Return",
                "Out Operation"
            });
            comFiltroEstatusVehiculos.Location = new Point(82, 251);
            comFiltroEstatusVehiculos.Name = "comFiltroEstatusVehiculos";
            comFiltroEstatusVehiculos.Size = new Size(222, 21);
            comFiltroEstatusVehiculos.TabIndex = 4;
            // 
            // cmdCerrar
            // 
            cmdCerrar.DialogResult = DialogResult.Cancel;
            cmdCerrar.Location = new Point(214, 314);
            cmdCerrar.Name = "cmdCerrar";
            cmdCerrar.Size = new Size(90, 23);
            cmdCerrar.TabIndex = 9;
            cmdCerrar.Text = "Close";
            cmdCerrar.UseVisualStyleBackColor = true;
            cmdCerrar.Click += cmdCerrar_Click;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Location = new Point(0, 306);
            label1.Name = "label1";
            label1.Size = new Size(320, 2);
            label1.TabIndex = 265;
            // 
            // comFiltroBase
            // 
            comFiltroBase.DropDownStyle = ComboBoxStyle.DropDownList;
            comFiltroBase.FormattingEnabled = true;
            comFiltroBase.Items.AddRange(new object[]
            {
                "All"
            });
            comFiltroBase.Location = new Point(82, 278);
            comFiltroBase.Name = "comFiltroBase";
            comFiltroBase.Size = new Size(222, 21);
            comFiltroBase.TabIndex = 6;
            // 
            // optEstatus
            // 
            optEstatus.AutoSize = true;
            optEstatus.Location = new Point(12, 252);
            optEstatus.Name = "optEstatus";
            optEstatus.Size = new Size(64, 17);
            optEstatus.TabIndex = 3;
            optEstatus.TabStop = true;
            optEstatus.Text = "Service:";
            optEstatus.UseVisualStyleBackColor = true;
            // 
            // optBase
            // 
            optBase.AutoSize = true;
            optBase.Location = new Point(12, 279);
            optBase.Name = "optBase";
            optBase.Size = new Size(52, 17);
            optBase.TabIndex = 5;
            optBase.TabStop = true;
            optBase.Text = "Base:";
            optBase.UseVisualStyleBackColor = true;
            // 
            // dgGridViewEstatus
            // 
            dgGridViewEstatus.AllowUserToAddRows = false;
            dgGridViewEstatus.AllowUserToDeleteRows = false;
            dgGridViewEstatus.AllowUserToResizeRows = false;
            dgGridViewEstatus.BackgroundColor = Color.White;
            dgGridViewEstatus.BorderStyle = BorderStyle.Fixed3D;
            dgGridViewEstatus.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgGridViewEstatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgGridViewEstatus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewEstatus.Columns.AddRange(new DataGridViewColumn[]
            {
                Seleccionado,
                Estatus
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgGridViewEstatus.DefaultCellStyle = dataGridViewCellStyle2;
            dgGridViewEstatus.Location = new Point(12, 139);
            dgGridViewEstatus.MultiSelect = false;
            dgGridViewEstatus.Name = "dgGridViewEstatus";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgGridViewEstatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgGridViewEstatus.RowHeadersVisible = false;
            dgGridViewEstatus.RowHeadersWidth = 25;
            dgGridViewEstatus.RowTemplate.Height = 19;
            dgGridViewEstatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewEstatus.Size = new Size(292, 106);
            dgGridViewEstatus.TabIndex = 266;
            // 
            // Seleccionado
            // 
            Seleccionado.HeaderText = "";
            Seleccionado.Name = "Seleccionado";
            Seleccionado.Width = 20;
            // 
            // Estatus
            // 
            Estatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Estatus.HeaderText = "Estatus";
            Estatus.Name = "Estatus";
            Estatus.ReadOnly = true;
            // 
            // dgGridViewGrupos
            // 
            dgGridViewGrupos.AllowUserToAddRows = false;
            dgGridViewGrupos.AllowUserToDeleteRows = false;
            dgGridViewGrupos.AllowUserToResizeRows = false;
            dgGridViewGrupos.BackgroundColor = Color.White;
            dgGridViewGrupos.BorderStyle = BorderStyle.Fixed3D;
            dgGridViewGrupos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgGridViewGrupos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewGrupos.Columns.AddRange(new DataGridViewColumn[]
            {
                SeleccionadoGrupo,
                Grupo
            });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle5;
            dgGridViewGrupos.Location = new Point(12, 27);
            dgGridViewGrupos.MultiSelect = false;
            dgGridViewGrupos.Name = "dgGridViewGrupos";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgGridViewGrupos.RowHeadersVisible = false;
            dgGridViewGrupos.RowHeadersWidth = 25;
            dgGridViewGrupos.RowTemplate.Height = 19;
            dgGridViewGrupos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewGrupos.Size = new Size(292, 106);
            dgGridViewGrupos.TabIndex = 267;
            // 
            // SeleccionadoGrupo
            // 
            SeleccionadoGrupo.HeaderText = "";
            SeleccionadoGrupo.Name = "SeleccionadoGrupo";
            SeleccionadoGrupo.Width = 20;
            // 
            // Grupo
            // 
            Grupo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grupo.HeaderText = "Grupo";
            Grupo.Name = "Grupo";
            Grupo.ReadOnly = true;
            // 
            // frmFiltrarUnidades
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCerrar;
            ClientSize = new Size(311, 341);
            Controls.Add(dgGridViewGrupos);
            Controls.Add(dgGridViewEstatus);
            Controls.Add(optBase);
            Controls.Add(optEstatus);
            Controls.Add(comFiltroBase);
            Controls.Add(cmdCerrar);
            Controls.Add(label1);
            Controls.Add(chkHabilitarFiltroVehiculos);
            Controls.Add(label96);
            Controls.Add(comFiltroEstatusVehiculos);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "frmFiltrarUnidades";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Filter";
            TopMost = true;
            Load += frmFiltrarUnidades_Load;
            ((System.ComponentModel.ISupportInitialize)dgGridViewEstatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgGridViewGrupos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
