/*
 * Shows a window with a grid of units in which each row has a check box, a read-only unit ID and
 * economic number, and editable driver and extra-info cells of up to 25 characters. On load it
 * sets the window icon, switches captions to Spanish when the global language setting asks for it,
 * and creates its GlobalClass instance. The Select All box sets or clears the check cell of every
 * row at once. Open and save dialogs filter on .plt files, the wait panel starts hidden, and the
 * Add Units and Upload Template buttons start disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using SyraRen.NET.Properties;

namespace SyraRen.NET {
    public class frmPlantillas : Form {
        /// <summary>
        /// Created in the Load handler, so it stays null until the form has loaded.
        /// </summary>
        GlobalClass objGlobal;
        IContainer components = null;
        /// <summary>
        /// Users cannot add, delete or resize rows, so rows come only from code.
        /// </summary>
        public DataGridView dgGridViewUnidades;
        ToolStrip toolStrip1;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton cmdCerrar;
        public ToolStripButton cmdNuevaPlantilla;
        public ToolStripButton cmdGuardarPlantilla;
        public Label lblAccion;
        public SaveFileDialog saveFileDialog1;
        public CheckBox chkSeleccionarTodo;
        DataGridViewCheckBoxColumn Seleccionado;
        DataGridViewTextBoxColumn UnitID;
        DataGridViewTextBoxColumn NoEconomico;
        DataGridViewTextBoxColumn Chofer;
        DataGridViewTextBoxColumn Adicional;
        public Label lblArchivo;
        public ToolStripButton cmdAbrirPlantilla;
        public OpenFileDialog openFileDialog1;
        ToolStripSeparator toolStripSeparator2;
        public ToolStripButton cmdActualizarDB;
        public Panel panelMensajeEspera;
        public ProgressBar progressBar;
        public Label lblMensajeEspera;
        public ToolStripButton cmdAgregarUnidades;
        public Label lblProcesados;

        /// <summary>
        /// InitializeComponent builds the columns and hooks up the Load, Close and Select All
        /// handlers.
        /// </summary>
        public frmPlantillas() {
            InitializeComponent();
        }

        private void cmdCerrar_Click(object sender, EventArgs e) {
            Close();
        }

        private void frmPlantillas_Load(object sender, EventArgs e) {
            // The icon is loaded from the program's folder, or the load throws.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Only the exact string "Spanish" switches the captions; any other value keeps the
            // English text set in InitializeComponent.
            if(GlobalClass.Idioma == "Spanish") {
                Text = "Plantillas";
                cmdAbrirPlantilla.Text = "Abrir";
                cmdNuevaPlantilla.Text = "Nuevo";
                cmdGuardarPlantilla.Text = "Guardar";
                cmdCerrar.Text = "Cerrar";
                cmdActualizarDB.Text = "Subir Plantilla";
                cmdAgregarUnidades.Text = "Agregar Unidades";
                chkSeleccionarTodo.Text = "Seleccionar todo";
                lblMensajeEspera.Text = "Por favor espere...";
                // Columns are looked up by their Name, so renaming a column in InitializeComponent
                // breaks these lookups.
                dgGridViewUnidades.Columns["NoEconomico"].HeaderText = "No. Economico";
                dgGridViewUnidades.Columns["Chofer"].HeaderText = "Chofer";
                dgGridViewUnidades.Columns["Adicional"].HeaderText = "Adicional";
            }
            objGlobal = new GlobalClass();
        }

        /// <summary>
        /// With no rows both loops do nothing; with 3 rows, i runs from 0 to 2 and each row's check
        /// cell takes the box's new state.
        /// </summary>
        private void chkSeleccionarTodo_CheckedChanged(object sender, EventArgs e) {
            if(chkSeleccionarTodo.Checked) {
                for(int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++) {
                    dgGridViewUnidades["Seleccionado", i].Value = true;
                }
            }
            else {
                for(int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++) {
                    dgGridViewUnidades["Seleccionado", i].Value = false;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dgGridViewUnidades = new DataGridView();
            Seleccionado = new DataGridViewCheckBoxColumn();
            UnitID = new DataGridViewTextBoxColumn();
            NoEconomico = new DataGridViewTextBoxColumn();
            Chofer = new DataGridViewTextBoxColumn();
            Adicional = new DataGridViewTextBoxColumn();
            toolStrip1 = new ToolStrip();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripSeparator1 = new ToolStripSeparator();
            lblAccion = new Label();
            saveFileDialog1 = new SaveFileDialog();
            chkSeleccionarTodo = new CheckBox();
            openFileDialog1 = new OpenFileDialog();
            lblArchivo = new Label();
            panelMensajeEspera = new Panel();
            lblProcesados = new Label();
            progressBar = new ProgressBar();
            lblMensajeEspera = new Label();
            cmdAbrirPlantilla = new ToolStripButton();
            cmdNuevaPlantilla = new ToolStripButton();
            cmdGuardarPlantilla = new ToolStripButton();
            cmdAgregarUnidades = new ToolStripButton();
            cmdActualizarDB = new ToolStripButton();
            cmdCerrar = new ToolStripButton();
            ((ISupportInitialize) dgGridViewUnidades).BeginInit();
            toolStrip1.SuspendLayout();
            panelMensajeEspera.SuspendLayout();
            SuspendLayout();
            // 
            // dgGridViewUnidades
            // 
            dgGridViewUnidades.AllowUserToAddRows = false;
            dgGridViewUnidades.AllowUserToDeleteRows = false;
            dgGridViewUnidades.AllowUserToResizeRows = false;
            dgGridViewUnidades.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgGridViewUnidades.BackgroundColor = Color.White;
            dgGridViewUnidades.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgGridViewUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgGridViewUnidades.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewUnidades.Columns.AddRange(new DataGridViewColumn[] { Seleccionado, UnitID, NoEconomico, Chofer, Adicional });
            dgGridViewUnidades.EditMode = DataGridViewEditMode.EditOnEnter;
            dgGridViewUnidades.Location = new Point(0, 64);
            dgGridViewUnidades.MultiSelect = false;
            dgGridViewUnidades.Name = "dgGridViewUnidades";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgGridViewUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgGridViewUnidades.RowHeadersVisible = false;
            dgGridViewUnidades.RowTemplate.Height = 19;
            dgGridViewUnidades.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewUnidades.Size = new Size(684, 396);
            dgGridViewUnidades.TabIndex = 4;
            // 
            // Seleccionado
            // 
            Seleccionado.HeaderText = "";
            Seleccionado.Name = "Seleccionado";
            Seleccionado.Width = 20;
            // 
            // UnitID
            // 
            UnitID.HeaderText = "Unit ID";
            UnitID.Name = "UnitID";
            UnitID.ReadOnly = true;
            UnitID.Resizable = DataGridViewTriState.False;
            UnitID.Width = 75;
            // 
            // NoEconomico
            // 
            NoEconomico.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NoEconomico.HeaderText = "Economic No.";
            NoEconomico.Name = "NoEconomico";
            NoEconomico.ReadOnly = true;
            // 
            // Chofer
            // 
            Chofer.HeaderText = "Driver";
            Chofer.MaxInputLength = 25;
            Chofer.Name = "Chofer";
            Chofer.Width = 230;
            // 
            // Adicional
            // 
            Adicional.HeaderText = "More Info";
            Adicional.MaxInputLength = 25;
            Adicional.Name = "Adicional";
            Adicional.Width = 230;
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { cmdAbrirPlantilla, cmdNuevaPlantilla, cmdGuardarPlantilla, cmdAgregarUnidades, toolStripSeparator2, cmdActualizarDB, toolStripSeparator1, cmdCerrar });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(684, 38);
            toolStrip1.TabIndex = 5;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 38);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 38);
            // 
            // lblAccion
            // 
            lblAccion.BorderStyle = BorderStyle.FixedSingle;
            lblAccion.Location = new Point(326, 135);
            lblAccion.Name = "lblAccion";
            lblAccion.Size = new Size(100, 23);
            lblAccion.TabIndex = 6;
            lblAccion.Visible = false;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.Filter = "PLT Files|*.plt";
            // 
            // chkSeleccionarTodo
            // 
            chkSeleccionarTodo.AutoSize = true;
            chkSeleccionarTodo.Location = new Point(12, 41);
            chkSeleccionarTodo.Name = "chkSeleccionarTodo";
            chkSeleccionarTodo.Size = new Size(70, 17);
            chkSeleccionarTodo.TabIndex = 8;
            chkSeleccionarTodo.Text = "Select All";
            chkSeleccionarTodo.UseVisualStyleBackColor = true;
            chkSeleccionarTodo.CheckedChanged += chkSeleccionarTodo_CheckedChanged;
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "PLT Files|*.plt";
            // 
            // lblArchivo
            // 
            lblArchivo.BorderStyle = BorderStyle.FixedSingle;
            lblArchivo.Location = new Point(326, 172);
            lblArchivo.Name = "lblArchivo";
            lblArchivo.Size = new Size(100, 23);
            lblArchivo.TabIndex = 9;
            lblArchivo.Visible = false;
            // 
            // panelMensajeEspera
            // 
            panelMensajeEspera.Anchor = AnchorStyles.None;
            panelMensajeEspera.BackColor = Color.White;
            panelMensajeEspera.BorderStyle = BorderStyle.FixedSingle;
            panelMensajeEspera.Controls.Add(lblProcesados);
            panelMensajeEspera.Controls.Add(progressBar);
            panelMensajeEspera.Controls.Add(lblMensajeEspera);
            panelMensajeEspera.Location = new Point(180, 197);
            panelMensajeEspera.Name = "panelMensajeEspera";
            panelMensajeEspera.Size = new Size(325, 66);
            panelMensajeEspera.TabIndex = 11;
            panelMensajeEspera.Visible = false;
            // 
            // lblProcesados
            // 
            lblProcesados.Anchor = AnchorStyles.None;
            lblProcesados.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            lblProcesados.Location = new Point(9, 24);
            lblProcesados.Name = "lblProcesados";
            lblProcesados.Size = new Size(306, 15);
            lblProcesados.TabIndex = 223;
            lblProcesados.Text = "Please wait...";
            lblProcesados.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            progressBar.Location = new Point(9, 43);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(306, 18);
            progressBar.TabIndex = 222;
            // 
            // lblMensajeEspera
            // 
            lblMensajeEspera.Anchor = AnchorStyles.None;
            lblMensajeEspera.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblMensajeEspera.Location = new Point(9, 2);
            lblMensajeEspera.Name = "lblMensajeEspera";
            lblMensajeEspera.Size = new Size(306, 24);
            lblMensajeEspera.TabIndex = 3;
            lblMensajeEspera.Text = "Please wait...";
            lblMensajeEspera.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmdAbrirPlantilla
            // 
            cmdAbrirPlantilla.Image = Resources.folder_outline_1616x;
            cmdAbrirPlantilla.ImageTransparentColor = Color.Magenta;
            cmdAbrirPlantilla.Name = "cmdAbrirPlantilla";
            cmdAbrirPlantilla.Size = new Size(40, 35);
            cmdAbrirPlantilla.Text = "Open";
            cmdAbrirPlantilla.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // cmdNuevaPlantilla
            // 
            cmdNuevaPlantilla.Image = Resources.file_outline_1616x;
            cmdNuevaPlantilla.ImageTransparentColor = Color.Magenta;
            cmdNuevaPlantilla.Name = "cmdNuevaPlantilla";
            cmdNuevaPlantilla.Size = new Size(35, 35);
            cmdNuevaPlantilla.Text = "New";
            cmdNuevaPlantilla.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // cmdGuardarPlantilla
            // 
            cmdGuardarPlantilla.Image = Resources.content_save_16x16;
            cmdGuardarPlantilla.ImageTransparentColor = Color.Magenta;
            cmdGuardarPlantilla.Name = "cmdGuardarPlantilla";
            cmdGuardarPlantilla.Size = new Size(35, 35);
            cmdGuardarPlantilla.Text = "Save";
            cmdGuardarPlantilla.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // cmdAgregarUnidades
            // 
            cmdAgregarUnidades.Enabled = false;
            cmdAgregarUnidades.Image = Resources.plus_16x16;
            cmdAgregarUnidades.ImageTransparentColor = Color.Magenta;
            cmdAgregarUnidades.Name = "cmdAgregarUnidades";
            cmdAgregarUnidades.Size = new Size(63, 35);
            cmdAgregarUnidades.Text = "Add Units";
            cmdAgregarUnidades.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // cmdActualizarDB
            // 
            cmdActualizarDB.Enabled = false;
            cmdActualizarDB.Image = Resources.import_16x16;
            cmdActualizarDB.ImageTransparentColor = Color.Magenta;
            cmdActualizarDB.Name = "cmdActualizarDB";
            cmdActualizarDB.Size = new Size(101, 35);
            cmdActualizarDB.Text = "Upload Template";
            cmdActualizarDB.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // cmdCerrar
            // 
            cmdCerrar.Image = Resources.power_16x16;
            cmdCerrar.ImageTransparentColor = Color.Magenta;
            cmdCerrar.Name = "cmdCerrar";
            cmdCerrar.Size = new Size(40, 35);
            cmdCerrar.Text = "Close";
            cmdCerrar.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdCerrar.Click += cmdCerrar_Click;
            // 
            // frmPlantillas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 461);
            Controls.Add(panelMensajeEspera);
            Controls.Add(lblArchivo);
            Controls.Add(chkSeleccionarTodo);
            Controls.Add(lblAccion);
            Controls.Add(toolStrip1);
            Controls.Add(dgGridViewUnidades);
            Name = "frmPlantillas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Templates";
            Load += frmPlantillas_Load;
            ((ISupportInitialize) dgGridViewUnidades).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelMensajeEspera.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
