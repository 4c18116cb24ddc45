/*
 * Builds a placemark window with a visible grid of KML entries, a hidden placemark grid and a
 * hidden panel for composing a new placemark. InitializeComponent creates and styles every
 * control. The Load handler then sets the window icon and replaces the English designer captions
 * with Spanish ones. The only event wired here is Load. The grids and buttons are public so other
 * code can fill them and attach handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmPlacemarks : Form
    {
        private IContainer components;
        private DataGridViewTextBoxColumn IDPlacemark;
        private DataGridViewTextBoxColumn VisiblePlacemark;
        private DataGridViewTextBoxColumn ParentPlacemark;
        private DataGridViewTextBoxColumn NamePlacemark;
        private DataGridViewTextBoxColumn DescriptionPlacemark;
        private DataGridViewTextBoxColumn LatPlacemark;
        private DataGridViewTextBoxColumn LonPlacemark;
        private DataGridViewTextBoxColumn IconoPlacemark;
        private Label label64;
        private Label label65;
        private DataGridViewTextBoxColumn PlacemarkID;
        private DataGridViewTextBoxColumn NombrePlacemark;
        private DataGridViewTextBoxColumn DescripcionPlacemark;
        private DataGridViewTextBoxColumn PlacemarkLat;
        private DataGridViewTextBoxColumn PlacemarkLon;
        private Label label66;
        private DataGridViewCheckBoxColumn VisibleKML;
        private DataGridViewImageColumn IconKML;
        private DataGridViewTextBoxColumn NombreKML;
        private DataGridViewTextBoxColumn KMLIcon;
        private DataGridViewCheckBoxColumn PlacemarkCercano;
        private Label label59;
        /// <summary>
        /// The public controls from here down are the ones outside code reads, fills or wires. The
        /// grids are read-only with programmatic edit mode, so their cells change only from code.
        /// </summary>
        public DataGridView dgGridViewArchivosKML;
        public Button cmdSeleccionarIconoPlacemark;
        public Button cmdAgregarPlacemark;
        public CheckBox chkPlacemarkCercanos;
        public Button cmdEnviarPlacemark;
        public Button cmdPauseCreacionPlacemark;
        public Button cmdPlayCreacionPlacemark;
        public Label lblEstatusCreacionPlacemark;
        public Button cmdDeletePlacemark;
        public Button cmdCancelPlacemark;
        public Button cmdImportatPlacemark;
        public Button cmdExportarPlacemark;
        public Button cmdEliminarPlacemark;
        public DataGridView dgGridViewNuevoPlacemark;
        public Panel panelNuevoPlacemark;
        public TextBox txtPlacemarkName;
        public DataGridView dgGridViewPlacemark;



        public frmPlacemarks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fires after the constructor has run InitializeComponent, so these captions
        /// overwrite the English texts set there.
        /// </summary>
        private void frmPlacemarks_Load(object sender, EventArgs e)
        {
            // The path is the executable's folder, and the Icon constructor throws if the file
            // is absent.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));



            label64.Text = "Crear Nuevo Placemark";
            label66.Text = "Nombre Archivo:";
            cmdEnviarPlacemark.Text = "Enviar";
            label59.Text = "Placemark Disponibles";
            cmdExportarPlacemark.Text = "Exportar";
            cmdImportatPlacemark.Text = "Importar";
            chkPlacemarkCercanos.Text = "Listar como punto cercano";
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from a finalizer;
        /// the base Form then releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlacemarks));
            this.cmdSeleccionarIconoPlacemark = new Button();
            this.cmdAgregarPlacemark = new Button();
            this.chkPlacemarkCercanos = new CheckBox();
            this.dgGridViewPlacemark = new DataGridView();
            this.IDPlacemark = new DataGridViewTextBoxColumn();
            this.VisiblePlacemark = new DataGridViewTextBoxColumn();
            this.ParentPlacemark = new DataGridViewTextBoxColumn();
            this.NamePlacemark = new DataGridViewTextBoxColumn();
            this.DescriptionPlacemark = new DataGridViewTextBoxColumn();
            this.LatPlacemark = new DataGridViewTextBoxColumn();
            this.LonPlacemark = new DataGridViewTextBoxColumn();
            this.IconoPlacemark = new DataGridViewTextBoxColumn();
            this.panelNuevoPlacemark = new Panel();
            this.cmdEnviarPlacemark = new Button();
            this.cmdPauseCreacionPlacemark = new Button();
            this.cmdPlayCreacionPlacemark = new Button();
            this.lblEstatusCreacionPlacemark = new Label();
            this.cmdDeletePlacemark = new Button();
            this.label64 = new Label();
            this.cmdCancelPlacemark = new Button();
            this.label65 = new Label();
            this.dgGridViewNuevoPlacemark = new DataGridView();
            this.PlacemarkID = new DataGridViewTextBoxColumn();
            this.NombrePlacemark = new DataGridViewTextBoxColumn();
            this.DescripcionPlacemark = new DataGridViewTextBoxColumn();
            this.PlacemarkLat = new DataGridViewTextBoxColumn();
            this.PlacemarkLon = new DataGridViewTextBoxColumn();
            this.txtPlacemarkName = new TextBox();
            this.label66 = new Label();
            this.dgGridViewArchivosKML = new DataGridView();
            this.VisibleKML = new DataGridViewCheckBoxColumn();
            this.IconKML = new DataGridViewImageColumn();
            this.NombreKML = new DataGridViewTextBoxColumn();
            this.KMLIcon = new DataGridViewTextBoxColumn();
            this.PlacemarkCercano = new DataGridViewCheckBoxColumn();
            this.label59 = new Label();
            this.cmdImportatPlacemark = new Button();
            this.cmdExportarPlacemark = new Button();
            this.cmdEliminarPlacemark = new Button();
            (this.dgGridViewPlacemark as ISupportInitialize).BeginInit();
            this.panelNuevoPlacemark.SuspendLayout();
            (this.dgGridViewNuevoPlacemark as ISupportInitialize).BeginInit();
            (this.dgGridViewArchivosKML as ISupportInitialize).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSeleccionarIconoPlacemark
            // 
            this.cmdSeleccionarIconoPlacemark.Image = Properties.Resources.map_marker_16x16;
            this.cmdSeleccionarIconoPlacemark.Location = new Point(223, 291);
            this.cmdSeleccionarIconoPlacemark.Name = "cmdSeleccionarIconoPlacemark";
            this.cmdSeleccionarIconoPlacemark.Size = new Size(23, 23);
            this.cmdSeleccionarIconoPlacemark.TabIndex = 246;
            this.cmdSeleccionarIconoPlacemark.UseVisualStyleBackColor = true;
            // 
            // cmdAgregarPlacemark
            // 
            this.cmdAgregarPlacemark.Image = (Image)resources.GetObject("cmdAgregarPlacemark.Image");
            this.cmdAgregarPlacemark.Location = new Point(271, 291);
            this.cmdAgregarPlacemark.Name = "cmdAgregarPlacemark";
            this.cmdAgregarPlacemark.Size = new Size(23, 23);
            this.cmdAgregarPlacemark.TabIndex = 237;
            this.cmdAgregarPlacemark.UseVisualStyleBackColor = true;
            // 
            // chkPlacemarkCercanos
            // 
            this.chkPlacemarkCercanos.AutoSize = true;
            this.chkPlacemarkCercanos.BackColor = Color.Transparent;
            this.chkPlacemarkCercanos.Location = new Point(12, 268);
            this.chkPlacemarkCercanos.Name = "chkPlacemarkCercanos";
            this.chkPlacemarkCercanos.Size = new Size(117, 17);
            this.chkPlacemarkCercanos.TabIndex = 238;
            this.chkPlacemarkCercanos.Text = "List as nearby point";
            this.chkPlacemarkCercanos.UseVisualStyleBackColor = false;
            // 
            // dgGridViewPlacemark
            // 
            this.dgGridViewPlacemark.AllowUserToAddRows = false;
            this.dgGridViewPlacemark.AllowUserToDeleteRows = false;
            this.dgGridViewPlacemark.AllowUserToOrderColumns = true;
            this.dgGridViewPlacemark.AllowUserToResizeRows = false;
            this.dgGridViewPlacemark.BackgroundColor = Color.White;
            this.dgGridViewPlacemark.BorderStyle = BorderStyle.Fixed3D;
            this.dgGridViewPlacemark.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgGridViewPlacemark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewPlacemark.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewPlacemark.Columns.AddRange(new DataGridViewColumn[] { IDPlacemark, VisiblePlacemark, ParentPlacemark, NamePlacemark, DescriptionPlacemark, LatPlacemark, LonPlacemark, IconoPlacemark });
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgGridViewPlacemark.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewPlacemark.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewPlacemark.Location = new Point(62, 60);
            this.dgGridViewPlacemark.MultiSelect = false;
            this.dgGridViewPlacemark.Name = "dgGridViewPlacemark";
            this.dgGridViewPlacemark.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgGridViewPlacemark.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewPlacemark.RowHeadersVisible = false;
            this.dgGridViewPlacemark.RowTemplate.Height = 19;
            this.dgGridViewPlacemark.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewPlacemark.Size = new Size(46, 181);
            this.dgGridViewPlacemark.TabIndex = 244;
            this.dgGridViewPlacemark.Visible = false;
            // 
            // IDPlacemark
            // 
            this.IDPlacemark.HeaderText = "Placemark ID";
            this.IDPlacemark.Name = "IDPlacemark";
            this.IDPlacemark.ReadOnly = true;
            // 
            // VisiblePlacemark
            // 
            this.VisiblePlacemark.HeaderText = "VisiblePlacemark";
            this.VisiblePlacemark.Name = "VisiblePlacemark";
            this.VisiblePlacemark.ReadOnly = true;
            // 
            // ParentPlacemark
            // 
            this.ParentPlacemark.HeaderText = "ParentPlacemark";
            this.ParentPlacemark.Name = "ParentPlacemark";
            this.ParentPlacemark.ReadOnly = true;
            // 
            // NamePlacemark
            // 
            this.NamePlacemark.HeaderText = "Placemark";
            this.NamePlacemark.Name = "NamePlacemark";
            this.NamePlacemark.ReadOnly = true;
            this.NamePlacemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NamePlacemark.Width = 108;
            // 
            // DescriptionPlacemark
            // 
            this.DescriptionPlacemark.HeaderText = "Description";
            this.DescriptionPlacemark.Name = "DescriptionPlacemark";
            this.DescriptionPlacemark.ReadOnly = true;
            // 
            // LatPlacemark
            // 
            this.LatPlacemark.HeaderText = "Lat1";
            this.LatPlacemark.Name = "LatPlacemark";
            this.LatPlacemark.ReadOnly = true;
            this.LatPlacemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // LonPlacemark
            // 
            this.LonPlacemark.HeaderText = "Lon1";
            this.LonPlacemark.Name = "LonPlacemark";
            this.LonPlacemark.ReadOnly = true;
            this.LonPlacemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // IconoPlacemark
            // 
            this.IconoPlacemark.HeaderText = "IconoPlacemark";
            this.IconoPlacemark.Name = "IconoPlacemark";
            this.IconoPlacemark.ReadOnly = true;
            // 
            // panelNuevoPlacemark
            // 
            this.panelNuevoPlacemark.BackColor = Color.Transparent;
            this.panelNuevoPlacemark.Controls.Add(this.cmdEnviarPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdPauseCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdPlayCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.lblEstatusCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdDeletePlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.label64);
            this.panelNuevoPlacemark.Controls.Add(this.cmdCancelPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.label65);
            this.panelNuevoPlacemark.Controls.Add(this.dgGridViewNuevoPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.txtPlacemarkName);
            this.panelNuevoPlacemark.Controls.Add(this.label66);
            this.panelNuevoPlacemark.Location = new Point(9, 324);
            this.panelNuevoPlacemark.Name = "panelNuevoPlacemark";
            this.panelNuevoPlacemark.Size = new Size(290, 250);
            this.panelNuevoPlacemark.TabIndex = 243;
            this.panelNuevoPlacemark.Visible = false;
            // 
            // cmdEnviarPlacemark
            // 
            this.cmdEnviarPlacemark.Image = Properties.Resources.send_16x16;
            this.cmdEnviarPlacemark.ImageAlign = ContentAlignment.MiddleRight;
            this.cmdEnviarPlacemark.Location = new Point(212, 216);
            this.cmdEnviarPlacemark.Name = "cmdEnviarPlacemark";
            this.cmdEnviarPlacemark.Size = new Size(74, 23);
            this.cmdEnviarPlacemark.TabIndex = 7;
            this.cmdEnviarPlacemark.Text = "Submit";
            this.cmdEnviarPlacemark.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdEnviarPlacemark.UseVisualStyleBackColor = true;
            // 
            // cmdPauseCreacionPlacemark
            // 
            this.cmdPauseCreacionPlacemark.Image = Properties.Resources.pause_16x16;
            this.cmdPauseCreacionPlacemark.Location = new Point(143, 216);
            this.cmdPauseCreacionPlacemark.Name = "cmdPauseCreacionPlacemark";
            this.cmdPauseCreacionPlacemark.Size = new Size(23, 23);
            this.cmdPauseCreacionPlacemark.TabIndex = 3;
            this.cmdPauseCreacionPlacemark.UseVisualStyleBackColor = true;
            // 
            // cmdPlayCreacionPlacemark
            // 
            this.cmdPlayCreacionPlacemark.Image = Properties.Resources.play_16x16;
            this.cmdPlayCreacionPlacemark.Location = new Point(120, 216);
            this.cmdPlayCreacionPlacemark.Name = "cmdPlayCreacionPlacemark";
            this.cmdPlayCreacionPlacemark.Size = new Size(23, 23);
            this.cmdPlayCreacionPlacemark.TabIndex = 4;
            this.cmdPlayCreacionPlacemark.UseVisualStyleBackColor = true;
            // 
            // lblEstatusCreacionPlacemark
            // 
            this.lblEstatusCreacionPlacemark.AutoSize = true;
            this.lblEstatusCreacionPlacemark.ForeColor = Color.Green;
            this.lblEstatusCreacionPlacemark.Location = new Point(72, 221);
            this.lblEstatusCreacionPlacemark.Name = "lblEstatusCreacionPlacemark";
            this.lblEstatusCreacionPlacemark.Size = new Size(43, 13);
            this.lblEstatusCreacionPlacemark.TabIndex = 3;
            this.lblEstatusCreacionPlacemark.Text = "Adding!";
            // 
            // cmdDeletePlacemark
            // 
            this.cmdDeletePlacemark.BackColor = SystemColors.Control;
            this.cmdDeletePlacemark.Image = (Image)resources.GetObject("cmdDeletePlacemark.Image");
            this.cmdDeletePlacemark.Location = new Point(166, 216);
            this.cmdDeletePlacemark.Name = "cmdDeletePlacemark";
            this.cmdDeletePlacemark.Size = new Size(23, 23);
            this.cmdDeletePlacemark.TabIndex = 5;
            this.cmdDeletePlacemark.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = Color.Transparent;
            this.label64.ForeColor = Color.Blue;
            this.label64.Location = new Point(0, 3);
            this.label64.Name = "label64";
            this.label64.Size = new Size(116, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Create New Placemark";
            // 
            // cmdCancelPlacemark
            // 
            this.cmdCancelPlacemark.BackColor = SystemColors.Control;
            this.cmdCancelPlacemark.Image = Properties.Resources.undo_16x16;
            this.cmdCancelPlacemark.Location = new Point(189, 216);
            this.cmdCancelPlacemark.Name = "cmdCancelPlacemark";
            this.cmdCancelPlacemark.Size = new Size(23, 23);
            this.cmdCancelPlacemark.TabIndex = 6;
            this.cmdCancelPlacemark.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.label65.BorderStyle = BorderStyle.Fixed3D;
            this.label65.Location = new Point(91, 11);
            this.label65.Name = "label65";
            this.label65.Size = new Size(200, 2);
            this.label65.TabIndex = 1;
            // 
            // dgGridViewNuevoPlacemark
            // 
            this.dgGridViewNuevoPlacemark.AllowUserToAddRows = false;
            this.dgGridViewNuevoPlacemark.AllowUserToDeleteRows = false;
            this.dgGridViewNuevoPlacemark.AllowUserToOrderColumns = true;
            this.dgGridViewNuevoPlacemark.AllowUserToResizeRows = false;
            this.dgGridViewNuevoPlacemark.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.dgGridViewNuevoPlacemark.BackgroundColor = Color.White;
            this.dgGridViewNuevoPlacemark.BorderStyle = BorderStyle.Fixed3D;
            this.dgGridViewNuevoPlacemark.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgGridViewNuevoPlacemark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewNuevoPlacemark.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewNuevoPlacemark.Columns.AddRange(new DataGridViewColumn[] { PlacemarkID, NombrePlacemark, DescripcionPlacemark, PlacemarkLat, PlacemarkLon });
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgGridViewNuevoPlacemark.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewNuevoPlacemark.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewNuevoPlacemark.Location = new Point(0, 49);
            this.dgGridViewNuevoPlacemark.MultiSelect = false;
            this.dgGridViewNuevoPlacemark.Name = "dgGridViewNuevoPlacemark";
            this.dgGridViewNuevoPlacemark.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgGridViewNuevoPlacemark.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewNuevoPlacemark.RowHeadersVisible = false;
            this.dgGridViewNuevoPlacemark.RowTemplate.Height = 19;
            this.dgGridViewNuevoPlacemark.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewNuevoPlacemark.Size = new Size(290, 165);
            this.dgGridViewNuevoPlacemark.TabIndex = 2;
            // 
            // PlacemarkID
            // 
            this.PlacemarkID.HeaderText = "Placemark ID";
            this.PlacemarkID.Name = "PlacemarkID";
            this.PlacemarkID.ReadOnly = true;
            this.PlacemarkID.Visible = false;
            // 
            // NombrePlacemark
            // 
            this.NombrePlacemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NombrePlacemark.HeaderText = "Placemark";
            this.NombrePlacemark.Name = "NombrePlacemark";
            this.NombrePlacemark.ReadOnly = true;
            this.NombrePlacemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DescripcionPlacemark
            // 
            this.DescripcionPlacemark.HeaderText = "Description";
            this.DescripcionPlacemark.Name = "DescripcionPlacemark";
            this.DescripcionPlacemark.ReadOnly = true;
            this.DescripcionPlacemark.Visible = false;
            // 
            // PlacemarkLat
            // 
            this.PlacemarkLat.HeaderText = "Lat1";
            this.PlacemarkLat.Name = "PlacemarkLat";
            this.PlacemarkLat.ReadOnly = true;
            this.PlacemarkLat.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PlacemarkLat.Visible = false;
            // 
            // PlacemarkLon
            // 
            this.PlacemarkLon.HeaderText = "Lon1";
            this.PlacemarkLon.Name = "PlacemarkLon";
            this.PlacemarkLon.ReadOnly = true;
            this.PlacemarkLon.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PlacemarkLon.Visible = false;
            // 
            // txtPlacemarkName
            // 
            this.txtPlacemarkName.Location = new Point(88, 23);
            this.txtPlacemarkName.MaxLength = 50;
            this.txtPlacemarkName.Name = "txtPlacemarkName";
            this.txtPlacemarkName.Size = new Size(199, 20);
            this.txtPlacemarkName.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = Color.Transparent;
            this.label66.Location = new Point(2, 26);
            this.label66.Name = "label66";
            this.label66.Size = new Size(57, 13);
            this.label66.TabIndex = 2;
            this.label66.Text = "File Name:";
            // 
            // dgGridViewArchivosKML
            // 
            this.dgGridViewArchivosKML.AllowUserToAddRows = false;
            this.dgGridViewArchivosKML.AllowUserToDeleteRows = false;
            this.dgGridViewArchivosKML.AllowUserToOrderColumns = true;
            this.dgGridViewArchivosKML.AllowUserToResizeRows = false;
            this.dgGridViewArchivosKML.BackgroundColor = Color.White;
            this.dgGridViewArchivosKML.BorderStyle = BorderStyle.Fixed3D;
            this.dgGridViewArchivosKML.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgGridViewArchivosKML.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgGridViewArchivosKML.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewArchivosKML.Columns.AddRange(new DataGridViewColumn[] { VisibleKML, IconKML, NombreKML, KMLIcon, PlacemarkCercano });
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgGridViewArchivosKML.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgGridViewArchivosKML.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewArchivosKML.Location = new Point(9, 24);
            this.dgGridViewArchivosKML.MultiSelect = false;
            this.dgGridViewArchivosKML.Name = "dgGridViewArchivosKML";
            this.dgGridViewArchivosKML.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgGridViewArchivosKML.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgGridViewArchivosKML.RowHeadersVisible = false;
            this.dgGridViewArchivosKML.RowTemplate.Height = 24;
            this.dgGridViewArchivosKML.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewArchivosKML.Size = new Size(291, 239);
            this.dgGridViewArchivosKML.TabIndex = 245;
            // 
            // VisibleKML
            // 
            this.VisibleKML.HeaderText = "";
            this.VisibleKML.Name = "VisibleKML";
            this.VisibleKML.ReadOnly = true;
            this.VisibleKML.Width = 20;
            // 
            // IconKML
            // 
            this.IconKML.HeaderText = "";
            this.IconKML.Image = (Image)resources.GetObject("IconKML.Image");
            this.IconKML.Name = "IconKML";
            this.IconKML.ReadOnly = true;
            this.IconKML.Width = 24;
            // 
            // NombreKML
            // 
            this.NombreKML.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NombreKML.HeaderText = "NombreKML";
            this.NombreKML.Name = "NombreKML";
            this.NombreKML.ReadOnly = true;
            // 
            // KMLIcon
            // 
            this.KMLIcon.HeaderText = "KMLIcon";
            this.KMLIcon.Name = "KMLIcon";
            this.KMLIcon.ReadOnly = true;
            this.KMLIcon.Visible = false;
            // 
            // PlacemarkCercano
            // 
            this.PlacemarkCercano.HeaderText = "PlacemarkCercano";
            this.PlacemarkCercano.Name = "PlacemarkCercano";
            this.PlacemarkCercano.ReadOnly = true;
            this.PlacemarkCercano.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = Color.Transparent;
            this.label59.ForeColor = Color.Blue;
            this.label59.Location = new Point(12, 9);
            this.label59.Name = "label59";
            this.label59.Size = new Size(111, 13);
            this.label59.TabIndex = 242;
            this.label59.Text = "Available Placemarks:";
            // 
            // cmdImportatPlacemark
            // 
            this.cmdImportatPlacemark.Image = SyraRen.NET.Properties.Resources.import_16x16;
            this.cmdImportatPlacemark.Location = new Point(199, 291);
            this.cmdImportatPlacemark.Name = "cmdImportatPlacemark";
            this.cmdImportatPlacemark.Size = new Size(23, 23);
            this.cmdImportatPlacemark.TabIndex = 240;
            this.cmdImportatPlacemark.UseVisualStyleBackColor = true;
            // 
            // cmdExportarPlacemark
            // 
            this.cmdExportarPlacemark.Image = Properties.Resources.export_16x16;
            this.cmdExportarPlacemark.Location = new Point(175, 291);
            this.cmdExportarPlacemark.Name = "cmdExportarPlacemark";
            this.cmdExportarPlacemark.Size = new Size(23, 23);
            this.cmdExportarPlacemark.TabIndex = 239;
            this.cmdExportarPlacemark.UseVisualStyleBackColor = true;
            // 
            // cmdEliminarPlacemark
            // 
            this.cmdEliminarPlacemark.Enabled = false;
            this.cmdEliminarPlacemark.Image = (Image)resources.GetObject("cmdEliminarPlacemark.Image");
            this.cmdEliminarPlacemark.Location = new Point(247, 291);
            this.cmdEliminarPlacemark.Name = "cmdEliminarPlacemark";
            this.cmdEliminarPlacemark.Size = new Size(23, 23);
            this.cmdEliminarPlacemark.TabIndex = 241;
            this.cmdEliminarPlacemark.UseVisualStyleBackColor = true;
            // 
            // frmPlacemarks
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(308, 580);
            this.Controls.Add(this.cmdSeleccionarIconoPlacemark);
            this.Controls.Add(this.cmdAgregarPlacemark);
            this.Controls.Add(this.chkPlacemarkCercanos);
            this.Controls.Add(this.dgGridViewPlacemark);
            this.Controls.Add(this.panelNuevoPlacemark);
            this.Controls.Add(this.dgGridViewArchivosKML);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.cmdImportatPlacemark);
            this.Controls.Add(this.cmdExportarPlacemark);
            this.Controls.Add(this.cmdEliminarPlacemark);
            this.Name = "frmPlacemarks";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Placemarks";
            this.Load += new EventHandler(this.frmPlacemarks_Load);
            (this.dgGridViewPlacemark as ISupportInitialize).EndInit();
            this.panelNuevoPlacemark.ResumeLayout(false);
            this.panelNuevoPlacemark.PerformLayout();
            (this.dgGridViewNuevoPlacemark as ISupportInitialize).EndInit();
            (this.dgGridViewArchivosKML as ISupportInitialize).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
