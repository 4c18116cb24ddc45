using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmCreacionViajeBasico : Form
{
    private IContainer components;

    [DebuggerNonUserCode]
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
            System.Windows.Forms.DataGridViewCellStyle c = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle e = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g = new System.Windows.Forms.DataGridViewCellStyle();
        this.label5 = new System.Windows.Forms.Label();
        this.comVehicle = new System.Windows.Forms.ComboBox();
        this.comNumeroEconomico = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtDescripcionViaje = new System.Windows.Forms.TextBox();
        this.txtHoraSalidaOrigen = new System.Windows.Forms.DateTimePicker();
        this.txtFechaSalidaOrigen = new System.Windows.Forms.DateTimePicker();
        this.comOrigen = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.txtHoraLlegadaDestino = new System.Windows.Forms.DateTimePicker();
        this.txtFechaLlegadaDestino = new System.Windows.Forms.DateTimePicker();
        this.comDestino = new System.Windows.Forms.ComboBox();
        this.label17 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.txtDistanciaTotal = new System.Windows.Forms.TextBox();
        this.txtTiempoAproximado = new System.Windows.Forms.TextBox();
        this.chkMostrarTodosDestinos = new System.Windows.Forms.CheckBox();
        this.chkMostrarTodosOrigen = new System.Windows.Forms.CheckBox();
        this.txtDistanciaAproximadaTotal = new System.Windows.Forms.TextBox();
        this.txtTiempoAproximadoMinutos = new System.Windows.Forms.TextBox();
        this.cmdCancelar = new System.Windows.Forms.Button();
        this.cmdGuardar = new System.Windows.Forms.Button();
        this.label7 = new System.Windows.Forms.Label();
        this.dgGridViewZonas = new System.Windows.Forms.DataGridView();
        this.ZonaRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZonaShapeRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Latitud1Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Longitud1Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Latitud2Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Longitud2Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TipoZonaRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)this.dgGridViewZonas).BeginInit();
        this.SuspendLayout();
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(8, 15);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(29, 13);
        this.label5.TabIndex = 432;
        this.label5.Text = "Unit:";
        // 
        // comVehicle
        // 
        this.comVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comVehicle.FormattingEnabled = true;
        this.comVehicle.Location = new System.Drawing.Point(97, 12);
        this.comVehicle.Name = "comVehicle";
        this.comVehicle.Size = new System.Drawing.Size(195, 21);
        this.comVehicle.TabIndex = 428;
        // 
        // comNumeroEconomico
        // 
        this.comNumeroEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comNumeroEconomico.FormattingEnabled = true;
        this.comNumeroEconomico.Location = new System.Drawing.Point(97, 12);
        this.comNumeroEconomico.Name = "comNumeroEconomico";
        this.comNumeroEconomico.Size = new System.Drawing.Size(246, 21);
        this.comNumeroEconomico.TabIndex = 425;
        this.comNumeroEconomico.SelectedIndexChanged += new System.EventHandler(this.comNumeroEconomico_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(8, 42);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(84, 13);
        this.label1.TabIndex = 423;
        this.label1.Text = "Trip Description:";
        // 
        // txtDescripcionViaje
        // 
        this.txtDescripcionViaje.Location = new System.Drawing.Point(97, 39);
        this.txtDescripcionViaje.MaxLength = 50;
        this.txtDescripcionViaje.Name = "txtDescripcionViaje";
        this.txtDescripcionViaje.Size = new System.Drawing.Size(594, 20);
        this.txtDescripcionViaje.TabIndex = 429;
        // 
        // txtHoraSalidaOrigen
        // 
        this.txtHoraSalidaOrigen.CustomFormat = "HH:mm tt";
        this.txtHoraSalidaOrigen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtHoraSalidaOrigen.Location = new System.Drawing.Point(547, 77);
        this.txtHoraSalidaOrigen.Name = "txtHoraSalidaOrigen";
        this.txtHoraSalidaOrigen.ShowUpDown = true;
        this.txtHoraSalidaOrigen.Size = new System.Drawing.Size(90, 20);
        this.txtHoraSalidaOrigen.TabIndex = 439;
        // 
        // txtFechaSalidaOrigen
        // 
        this.txtFechaSalidaOrigen.CustomFormat = "MM/dd/yyy";
        this.txtFechaSalidaOrigen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtFechaSalidaOrigen.Location = new System.Drawing.Point(441, 77);
        this.txtFechaSalidaOrigen.Name = "txtFechaSalidaOrigen";
        this.txtFechaSalidaOrigen.Size = new System.Drawing.Size(100, 20);
        this.txtFechaSalidaOrigen.TabIndex = 438;
        // 
        // comOrigen
        // 
        this.comOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comOrigen.FormattingEnabled = true;
        this.comOrigen.Location = new System.Drawing.Point(97, 76);
        this.comOrigen.Name = "comOrigen";
        this.comOrigen.Size = new System.Drawing.Size(246, 21);
        this.comOrigen.TabIndex = 437;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(378, 79);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(57, 13);
        this.label6.TabIndex = 435;
        this.label6.Text = "Departure:";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(378, 130);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(33, 13);
        this.label4.TabIndex = 453;
        this.label4.Text = "Time:";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(8, 79);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(41, 13);
        this.label2.TabIndex = 426;
        this.label2.Text = "Origen:";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(8, 130);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(79, 13);
        this.label3.TabIndex = 452;
        this.label3.Text = "Total Distance:";
        // 
        // txtHoraLlegadaDestino
        // 
        this.txtHoraLlegadaDestino.CustomFormat = "HH:mm tt";
        this.txtHoraLlegadaDestino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtHoraLlegadaDestino.Location = new System.Drawing.Point(547, 104);
        this.txtHoraLlegadaDestino.Name = "txtHoraLlegadaDestino";
        this.txtHoraLlegadaDestino.ShowUpDown = true;
        this.txtHoraLlegadaDestino.Size = new System.Drawing.Size(90, 20);
        this.txtHoraLlegadaDestino.TabIndex = 443;
        // 
        // txtFechaLlegadaDestino
        // 
        this.txtFechaLlegadaDestino.CustomFormat = "MM/dd/yyy";
        this.txtFechaLlegadaDestino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtFechaLlegadaDestino.Location = new System.Drawing.Point(441, 104);
        this.txtFechaLlegadaDestino.Name = "txtFechaLlegadaDestino";
        this.txtFechaLlegadaDestino.Size = new System.Drawing.Size(100, 20);
        this.txtFechaLlegadaDestino.TabIndex = 442;
        // 
        // comDestino
        // 
        this.comDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comDestino.FormattingEnabled = true;
        this.comDestino.Location = new System.Drawing.Point(97, 103);
        this.comDestino.Name = "comDestino";
        this.comDestino.Size = new System.Drawing.Size(246, 21);
        this.comDestino.TabIndex = 440;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(378, 106);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(39, 13);
        this.label17.TabIndex = 447;
        this.label17.Text = "Arrival:";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(8, 106);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(41, 13);
        this.label10.TabIndex = 446;
        this.label10.Text = "Target:";
        // 
        // label13
        // 
        this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label13.Location = new System.Drawing.Point(-15, 66);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(800, 2);
        this.label13.TabIndex = 448;
        // 
        // txtDistanciaTotal
        // 
        this.txtDistanciaTotal.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.txtDistanciaTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDistanciaTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtDistanciaTotal.ForeColor = System.Drawing.Color.Gray;
        this.txtDistanciaTotal.Location = new System.Drawing.Point(97, 130);
        this.txtDistanciaTotal.Name = "txtDistanciaTotal";
        this.txtDistanciaTotal.ReadOnly = true;
        this.txtDistanciaTotal.Size = new System.Drawing.Size(275, 13);
        this.txtDistanciaTotal.TabIndex = 444;
        this.txtDistanciaTotal.Text = "0 Km";
        // 
        // txtTiempoAproximado
        // 
        this.txtTiempoAproximado.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.txtTiempoAproximado.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtTiempoAproximado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTiempoAproximado.Location = new System.Drawing.Point(441, 130);
        this.txtTiempoAproximado.Name = "txtTiempoAproximado";
        this.txtTiempoAproximado.ReadOnly = true;
        this.txtTiempoAproximado.Size = new System.Drawing.Size(186, 13);
        this.txtTiempoAproximado.TabIndex = 445;
        this.txtTiempoAproximado.Text = "0 horas 0 minutos";
        // 
        // chkMostrarTodosDestinos
        // 
        this.chkMostrarTodosDestinos.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkMostrarTodosDestinos.Image = global::SyraRen.NET.Properties.Resources.check_all_16x16;
        this.chkMostrarTodosDestinos.Location = new System.Drawing.Point(349, 103);
        this.chkMostrarTodosDestinos.Name = "chkMostrarTodosDestinos";
        this.chkMostrarTodosDestinos.Size = new System.Drawing.Size(23, 21);
        this.chkMostrarTodosDestinos.TabIndex = 441;
        this.chkMostrarTodosDestinos.UseVisualStyleBackColor = true;
        // 
        // chkMostrarTodosOrigen
        // 
        this.chkMostrarTodosOrigen.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkMostrarTodosOrigen.Image = global::SyraRen.NET.Properties.Resources.check_all_16x16;
        this.chkMostrarTodosOrigen.Location = new System.Drawing.Point(349, 76);
        this.chkMostrarTodosOrigen.Name = "chkMostrarTodosOrigen";
        this.chkMostrarTodosOrigen.Size = new System.Drawing.Size(23, 21);
        this.chkMostrarTodosOrigen.TabIndex = 451;
        this.chkMostrarTodosOrigen.UseVisualStyleBackColor = true;
        // 
        // txtDistanciaAproximadaTotal
        // 
        this.txtDistanciaAproximadaTotal.Location = new System.Drawing.Point(339, 162);
        this.txtDistanciaAproximadaTotal.Name = "txtDistanciaAproximadaTotal";
        this.txtDistanciaAproximadaTotal.ReadOnly = true;
        this.txtDistanciaAproximadaTotal.Size = new System.Drawing.Size(111, 20);
        this.txtDistanciaAproximadaTotal.TabIndex = 455;
        this.txtDistanciaAproximadaTotal.Visible = false;
        // 
        // txtTiempoAproximadoMinutos
        // 
        this.txtTiempoAproximadoMinutos.Location = new System.Drawing.Point(223, 162);
        this.txtTiempoAproximadoMinutos.Name = "txtTiempoAproximadoMinutos";
        this.txtTiempoAproximadoMinutos.ReadOnly = true;
        this.txtTiempoAproximadoMinutos.Size = new System.Drawing.Size(110, 20);
        this.txtTiempoAproximadoMinutos.TabIndex = 454;
        this.txtTiempoAproximadoMinutos.Visible = false;
        // 
        // cmdCancelar
        // 
        this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cmdCancelar.Location = new System.Drawing.Point(606, 158);
        this.cmdCancelar.Name = "cmdCancelar";
        this.cmdCancelar.Size = new System.Drawing.Size(85, 24);
        this.cmdCancelar.TabIndex = 457;
        this.cmdCancelar.Text = "Cancel";
        this.cmdCancelar.UseVisualStyleBackColor = true;
        this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
        // 
        // cmdGuardar
        // 
        this.cmdGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cmdGuardar.ImageKey = "Aceptar.ico";
        this.cmdGuardar.Location = new System.Drawing.Point(515, 158);
        this.cmdGuardar.Name = "cmdGuardar";
        this.cmdGuardar.Size = new System.Drawing.Size(85, 24);
        this.cmdGuardar.TabIndex = 456;
        this.cmdGuardar.Text = "Create";
        this.cmdGuardar.UseVisualStyleBackColor = true;
        this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
        // 
        // label7
        // 
        this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label7.Location = new System.Drawing.Point(-51, 153);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(800, 2);
        this.label7.TabIndex = 458;
        // 
        // dgGridViewZonas
        // 
        this.dgGridViewZonas.AllowUserToAddRows = false;
        this.dgGridViewZonas.AllowUserToDeleteRows = false;
        this.dgGridViewZonas.AllowUserToResizeColumns = false;
        this.dgGridViewZonas.AllowUserToResizeRows = false;
        this.dgGridViewZonas.BackgroundColor = System.Drawing.Color.White;
        this.dgGridViewZonas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgGridViewZonas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        c.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        c.BackColor = System.Drawing.SystemColors.Control;
        c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        c.ForeColor = System.Drawing.SystemColors.WindowText;
        c.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        c.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        c.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewZonas.ColumnHeadersDefaultCellStyle = c;
        this.dgGridViewZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewZonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ZonaRutas,
        this.ZonaShapeRutas,
        this.Latitud1Rutas,
        this.Longitud1Rutas,
        this.Latitud2Rutas,
        this.Longitud2Rutas,
        this.TipoZonaRutas});
        e.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        e.BackColor = System.Drawing.SystemColors.Window;
        e.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        e.ForeColor = System.Drawing.SystemColors.ControlText;
        e.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        e.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        e.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewZonas.DefaultCellStyle = e;
        this.dgGridViewZonas.Location = new System.Drawing.Point(62, 160);
        this.dgGridViewZonas.MultiSelect = false;
        this.dgGridViewZonas.Name = "dgGridViewZonas";
        g.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        g.BackColor = System.Drawing.SystemColors.Control;
        g.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        g.ForeColor = System.Drawing.SystemColors.WindowText;
        g.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        g.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        g.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewZonas.RowHeadersDefaultCellStyle = g;
        this.dgGridViewZonas.RowHeadersVisible = false;
        this.dgGridViewZonas.RowTemplate.Height = 19;
        this.dgGridViewZonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgGridViewZonas.Size = new System.Drawing.Size(106, 58);
        this.dgGridViewZonas.TabIndex = 459;
        this.dgGridViewZonas.Visible = false;
        // 
        // ZonaRutas
        // 
        this.ZonaRutas.HeaderText = "Zone";
        this.ZonaRutas.Name = "ZonaRutas";
        this.ZonaRutas.ReadOnly = true;
        this.ZonaRutas.Width = 215;
        // 
        // ZonaShapeRutas
        // 
        this.ZonaShapeRutas.HeaderText = "ZonaShape";
        this.ZonaShapeRutas.Name = "ZonaShapeRutas";
        // 
        // Latitud1Rutas
        // 
        this.Latitud1Rutas.HeaderText = "Latitude1";
        this.Latitud1Rutas.Name = "Latitud1Rutas";
        this.Latitud1Rutas.ReadOnly = true;
        // 
        // Longitud1Rutas
        // 
        this.Longitud1Rutas.HeaderText = "Longitude1";
        this.Longitud1Rutas.Name = "Longitud1Rutas";
        this.Longitud1Rutas.ReadOnly = true;
        // 
        // Latitud2Rutas
        // 
        this.Latitud2Rutas.HeaderText = "Latitude2";
        this.Latitud2Rutas.Name = "Latitud2Rutas";
        this.Latitud2Rutas.ReadOnly = true;
        // 
        // Longitud2Rutas
        // 
        this.Longitud2Rutas.HeaderText = "Longitude2";
        this.Longitud2Rutas.Name = "Longitud2Rutas";
        this.Longitud2Rutas.ReadOnly = true;
        // 
        // TipoZonaRutas
        // 
        this.TipoZonaRutas.HeaderText = "Type";
        this.TipoZonaRutas.Name = "TipoZonaRutas";
        this.TipoZonaRutas.ReadOnly = true;
        this.TipoZonaRutas.Width = 40;
        // 
        // frmCreacionViajeBasico
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(698, 190);
        this.Controls.Add(this.dgGridViewZonas);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.cmdCancelar);
        this.Controls.Add(this.cmdGuardar);
        this.Controls.Add(this.txtDistanciaAproximadaTotal);
        this.Controls.Add(this.txtTiempoAproximadoMinutos);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.comVehicle);
        this.Controls.Add(this.comNumeroEconomico);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.txtDescripcionViaje);
        this.Controls.Add(this.txtHoraSalidaOrigen);
        this.Controls.Add(this.txtFechaSalidaOrigen);
        this.Controls.Add(this.comOrigen);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.txtHoraLlegadaDestino);
        this.Controls.Add(this.chkMostrarTodosDestinos);
        this.Controls.Add(this.txtFechaLlegadaDestino);
        this.Controls.Add(this.chkMostrarTodosOrigen);
        this.Controls.Add(this.comDestino);
        this.Controls.Add(this.label17);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.txtDistanciaTotal);
        this.Controls.Add(this.txtTiempoAproximado);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "frmCreacionViajeBasico";
        this.Text = "Nuevo Viaje";
        this.Load += new System.EventHandler(this.frmCreacionViajeBasico_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private Label label5;

    public ComboBox comVehicle;

    public ComboBox comNumeroEconomico;

    private Label label1;

    public TextBox txtDescripcionViaje;

    public DateTimePicker txtHoraSalidaOrigen;

    public DateTimePicker txtFechaSalidaOrigen;

    public ComboBox comOrigen;

    private Label label6;

    private Label label4;

    private Label label2;

    private Label label3;

    public DateTimePicker txtHoraLlegadaDestino;

    private CheckBox chkMostrarTodosDestinos;

    public DateTimePicker txtFechaLlegadaDestino;

    private CheckBox chkMostrarTodosOrigen;

    public ComboBox comDestino;

    private Label label17;

    private Label label10;

    private Label label13;

    public TextBox txtDistanciaTotal;

    public TextBox txtTiempoAproximado;

    public TextBox txtDistanciaAproximadaTotal;

    public TextBox txtTiempoAproximadoMinutos;

    private Button cmdCancelar;

    public Button cmdGuardar;

    private Label label7;

    public DataGridView dgGridViewZonas;

    private DataGridViewTextBoxColumn ZonaRutas;

    private DataGridViewTextBoxColumn ZonaShapeRutas;

    private DataGridViewTextBoxColumn Latitud1Rutas;

    private DataGridViewTextBoxColumn Longitud1Rutas;

    private DataGridViewTextBoxColumn Latitud2Rutas;

    private DataGridViewTextBoxColumn Longitud2Rutas;

    private DataGridViewTextBoxColumn TipoZonaRutas;
}
