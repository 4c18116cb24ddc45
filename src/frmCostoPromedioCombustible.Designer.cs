using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmCostoPromedioCombustible : Form
{
    public frmCostoPromedioCombustible()
    {
        InitializeComponent();
    }

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        cmdBuscarPrecioPromedio = new Button();
        comYearPrecioPromedio = new ComboBox();
        label27 = new Label();
        txtPrecioPromedioDiciembre = new TextBox();
        label26 = new Label();
        txtPrecioPromedioNoviembre = new TextBox();
        label25 = new Label();
        txtPrecioPromedioOctubre = new TextBox();
        label24 = new Label();
        txtPrecioPromedioSeptiembre = new TextBox();
        label23 = new Label();
        txtPrecioPromedioAgosto = new TextBox();
        label22 = new Label();
        txtPrecioPromedioJulio = new TextBox();
        label21 = new Label();
        txtPrecioPromedioJunio = new TextBox();
        label20 = new Label();
        txtPrecioPromedioMayo = new TextBox();
        label19 = new Label();
        txtPrecioPromedioAbril = new TextBox();
        label18 = new Label();
        txtPrecioPromedioMarzo = new TextBox();
        label16 = new Label();
        txtPrecioPromedioFebrero = new TextBox();
        label15 = new Label();
        txtPrecioPromedioEnero = new TextBox();
        label14 = new Label();
        cmdCerrar = new Button();
        label13 = new Label();
        cmdGuardar = new Button();
        label1 = new Label();
        SuspendLayout();
        // 
        // cmdBuscarPrecioPromedio
        // 
        cmdBuscarPrecioPromedio.Location = new Point(169, 10);
        cmdBuscarPrecioPromedio.Name = "cmdBuscarPrecioPromedio";
        cmdBuscarPrecioPromedio.Size = new Size(95, 23);
        cmdBuscarPrecioPromedio.TabIndex = 54;
        cmdBuscarPrecioPromedio.Text = "Buscar";
        cmdBuscarPrecioPromedio.UseVisualStyleBackColor = true;
        cmdBuscarPrecioPromedio.Click += new EventHandler(cmdBuscarPrecioPromedio_Click);
        // 
        // comYearPrecioPromedio
        // 
        comYearPrecioPromedio.DropDownStyle = ComboBoxStyle.DropDownList;
        comYearPrecioPromedio.FormattingEnabled = true;
        comYearPrecioPromedio.Items.AddRange(new object[] { "2017", "2018", "2019", "2020", "2021", "2022", "2023", "2024", "2025", "2026", "2027", "2028", "2029", "2030" });
        comYearPrecioPromedio.Location = new Point(63, 11);
        comYearPrecioPromedio.Name = "comYearPrecioPromedio";
        comYearPrecioPromedio.Size = new Size(100, 21);
        comYearPrecioPromedio.TabIndex = 53;
        comYearPrecioPromedio.SelectedIndexChanged += new EventHandler(comYearPrecioPromedio_SelectedIndexChanged);
        // 
        // label27
        // 
        label27.AutoSize = true;
        label27.Location = new Point(11, 15);
        label27.Name = "label27";
        label27.Size = new Size(29, 13);
        label27.TabIndex = 52;
        label27.Text = "Año:";
        // 
        // txtPrecioPromedioDiciembre
        // 
        txtPrecioPromedioDiciembre.Location = new Point(262, 189);
        txtPrecioPromedioDiciembre.Name = "txtPrecioPromedioDiciembre";
        txtPrecioPromedioDiciembre.Size = new Size(100, 20);
        txtPrecioPromedioDiciembre.TabIndex = 51;
        // 
        // label26
        // 
        label26.AutoSize = true;
        label26.Location = new Point(195, 192);
        label26.Name = "label26";
        label26.Size = new Size(57, 13);
        label26.TabIndex = 50;
        label26.Text = "Diciembre:";
        // 
        // txtPrecioPromedioNoviembre
        // 
        txtPrecioPromedioNoviembre.Location = new Point(262, 163);
        txtPrecioPromedioNoviembre.Name = "txtPrecioPromedioNoviembre";
        txtPrecioPromedioNoviembre.Size = new Size(100, 20);
        txtPrecioPromedioNoviembre.TabIndex = 49;
        // 
        // label25
        // 
        label25.AutoSize = true;
        label25.Location = new Point(195, 166);
        label25.Name = "label25";
        label25.Size = new Size(61, 13);
        label25.TabIndex = 48;
        label25.Text = "Noviembre:";
        // 
        // txtPrecioPromedioOctubre
        // 
        txtPrecioPromedioOctubre.Location = new Point(262, 137);
        txtPrecioPromedioOctubre.Name = "txtPrecioPromedioOctubre";
        txtPrecioPromedioOctubre.Size = new Size(100, 20);
        txtPrecioPromedioOctubre.TabIndex = 47;
        // 
        // label24
        // 
        label24.AutoSize = true;
        label24.Location = new Point(195, 140);
        label24.Name = "label24";
        label24.Size = new Size(48, 13);
        label24.TabIndex = 46;
        label24.Text = "Octubre:";
        // 
        // txtPrecioPromedioSeptiembre
        // 
        txtPrecioPromedioSeptiembre.Location = new Point(262, 111);
        txtPrecioPromedioSeptiembre.Name = "txtPrecioPromedioSeptiembre";
        txtPrecioPromedioSeptiembre.Size = new Size(100, 20);
        txtPrecioPromedioSeptiembre.TabIndex = 45;
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.Location = new Point(195, 114);
        label23.Name = "label23";
        label23.Size = new Size(63, 13);
        label23.TabIndex = 44;
        label23.Text = "Septiembre:";
        // 
        // txtPrecioPromedioAgosto
        // 
        txtPrecioPromedioAgosto.Location = new Point(262, 85);
        txtPrecioPromedioAgosto.Name = "txtPrecioPromedioAgosto";
        txtPrecioPromedioAgosto.Size = new Size(100, 20);
        txtPrecioPromedioAgosto.TabIndex = 43;
        // 
        // label22
        // 
        label22.AutoSize = true;
        label22.Location = new Point(195, 88);
        label22.Name = "label22";
        label22.Size = new Size(43, 13);
        label22.TabIndex = 42;
        label22.Text = "Agosto:";
        // 
        // txtPrecioPromedioJulio
        // 
        txtPrecioPromedioJulio.Location = new Point(262, 59);
        txtPrecioPromedioJulio.Name = "txtPrecioPromedioJulio";
        txtPrecioPromedioJulio.Size = new Size(100, 20);
        txtPrecioPromedioJulio.TabIndex = 41;
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.Location = new Point(195, 62);
        label21.Name = "label21";
        label21.Size = new Size(31, 13);
        label21.TabIndex = 40;
        label21.Text = "Julio:";
        // 
        // txtPrecioPromedioJunio
        // 
        txtPrecioPromedioJunio.Location = new Point(63, 189);
        txtPrecioPromedioJunio.Name = "txtPrecioPromedioJunio";
        txtPrecioPromedioJunio.Size = new Size(100, 20);
        txtPrecioPromedioJunio.TabIndex = 39;
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.Location = new Point(11, 192);
        label20.Name = "label20";
        label20.Size = new Size(35, 13);
        label20.TabIndex = 38;
        label20.Text = "Junio:";
        // 
        // txtPrecioPromedioMayo
        // 
        txtPrecioPromedioMayo.Location = new Point(63, 163);
        txtPrecioPromedioMayo.Name = "txtPrecioPromedioMayo";
        txtPrecioPromedioMayo.Size = new Size(100, 20);
        txtPrecioPromedioMayo.TabIndex = 37;
        // 
        // label19
        // 
        label19.AutoSize = true;
        label19.Location = new Point(11, 166);
        label19.Name = "label19";
        label19.Size = new Size(36, 13);
        label19.TabIndex = 36;
        label19.Text = "Mayo:";
        // 
        // txtPrecioPromedioAbril
        // 
        txtPrecioPromedioAbril.Location = new Point(63, 137);
        txtPrecioPromedioAbril.Name = "txtPrecioPromedioAbril";
        txtPrecioPromedioAbril.Size = new Size(100, 20);
        txtPrecioPromedioAbril.TabIndex = 35;
        // 
        // label18
        // 
        label18.AutoSize = true;
        label18.Location = new Point(11, 140);
        label18.Name = "label18";
        label18.Size = new Size(30, 13);
        label18.TabIndex = 34;
        label18.Text = "Abril:";
        // 
        // txtPrecioPromedioMarzo
        // 
        txtPrecioPromedioMarzo.Location = new Point(63, 111);
        txtPrecioPromedioMarzo.Name = "txtPrecioPromedioMarzo";
        txtPrecioPromedioMarzo.Size = new Size(100, 20);
        txtPrecioPromedioMarzo.TabIndex = 33;
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Location = new Point(11, 114);
        label16.Name = "label16";
        label16.Size = new Size(39, 13);
        label16.TabIndex = 32;
        label16.Text = "Marzo:";
        // 
        // txtPrecioPromedioFebrero
        // 
        txtPrecioPromedioFebrero.Location = new Point(63, 85);
        txtPrecioPromedioFebrero.Name = "txtPrecioPromedioFebrero";
        txtPrecioPromedioFebrero.Size = new Size(100, 20);
        txtPrecioPromedioFebrero.TabIndex = 31;
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.Location = new Point(11, 88);
        label15.Name = "label15";
        label15.Size = new Size(46, 13);
        label15.TabIndex = 30;
        label15.Text = "Febrero:";
        // 
        // txtPrecioPromedioEnero
        // 
        txtPrecioPromedioEnero.Location = new Point(63, 59);
        txtPrecioPromedioEnero.Name = "txtPrecioPromedioEnero";
        txtPrecioPromedioEnero.Size = new Size(100, 20);
        txtPrecioPromedioEnero.TabIndex = 29;
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Location = new Point(11, 62);
        label14.Name = "label14";
        label14.Size = new Size(38, 13);
        label14.TabIndex = 28;
        label14.Text = "Enero:";
        // 
        // cmdCerrar
        // 
        cmdCerrar.DialogResult = DialogResult.Cancel;
        cmdCerrar.Location = new Point(287, 233);
        cmdCerrar.Name = "cmdCerrar";
        cmdCerrar.Size = new Size(75, 23);
        cmdCerrar.TabIndex = 58;
        cmdCerrar.Text = "Close";
        cmdCerrar.UseVisualStyleBackColor = true;
        // 
        // label13
        // 
        label13.BorderStyle = BorderStyle.Fixed3D;
        label13.Location = new Point(-1, 225);
        label13.Name = "label13";
        label13.Size = new Size(410, 2);
        label13.TabIndex = 56;
        // 
        // cmdGuardar
        // 
        cmdGuardar.Enabled = false;
        cmdGuardar.Location = new Point(206, 233);
        cmdGuardar.Name = "cmdGuardar";
        cmdGuardar.Size = new Size(75, 23);
        cmdGuardar.TabIndex = 57;
        cmdGuardar.Text = "Save";
        cmdGuardar.UseVisualStyleBackColor = true;
        cmdGuardar.Click += new EventHandler(cmdGuardar_Click);
        // 
        // label1
        // 
        label1.BorderStyle = BorderStyle.Fixed3D;
        label1.Location = new Point(-17, 42);
        label1.Name = "label1";
        label1.Size = new Size(410, 2);
        label1.TabIndex = 244;
        // 
        // frmCostoPromedioCombustible
        // 
        AutoScaleDimensions = new SizeF(6.0F, 13.0F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(376, 264);
        Controls.Add(label1);
        Controls.Add(cmdCerrar);
        Controls.Add(label13);
        Controls.Add(cmdGuardar);
        Controls.Add(cmdBuscarPrecioPromedio);
        Controls.Add(comYearPrecioPromedio);
        Controls.Add(label27);
        Controls.Add(txtPrecioPromedioDiciembre);
        Controls.Add(label26);
        Controls.Add(txtPrecioPromedioNoviembre);
        Controls.Add(label25);
        Controls.Add(txtPrecioPromedioOctubre);
        Controls.Add(label24);
        Controls.Add(txtPrecioPromedioSeptiembre);
        Controls.Add(label23);
        Controls.Add(txtPrecioPromedioAgosto);
        Controls.Add(label22);
        Controls.Add(txtPrecioPromedioJulio);
        Controls.Add(label21);
        Controls.Add(txtPrecioPromedioJunio);
        Controls.Add(label20);
        Controls.Add(txtPrecioPromedioMayo);
        Controls.Add(label19);
        Controls.Add(txtPrecioPromedioAbril);
        Controls.Add(label18);
        Controls.Add(txtPrecioPromedioMarzo);
        Controls.Add(label16);
        Controls.Add(txtPrecioPromedioFebrero);
        Controls.Add(label15);
        Controls.Add(txtPrecioPromedioEnero);
        Controls.Add(label14);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "frmCostoPromedioCombustible";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Costo Promedio de Combustible";
        Load += new EventHandler(frmCostoPromedioCombustible_Load);
        ResumeLayout(false);
        PerformLayout();
    }

    public Button cmdBuscarPrecioPromedio;
    public ComboBox comYearPrecioPromedio;
    private Label label27;
    public TextBox txtPrecioPromedioDiciembre;
    private Label label26;
    public TextBox txtPrecioPromedioNoviembre;
    private Label label25;
    public TextBox txtPrecioPromedioOctubre;
    private Label label24;
    public TextBox txtPrecioPromedioSeptiembre;
    private Label label23;
    public TextBox txtPrecioPromedioAgosto;
    private Label label22;
    public TextBox txtPrecioPromedioJulio;
    private Label label21;
    public TextBox txtPrecioPromedioJunio;
    private Label label20;
    public TextBox txtPrecioPromedioMayo;
    private Label label19;
    public TextBox txtPrecioPromedioAbril;
    private Label label18;
    public TextBox txtPrecioPromedioMarzo;
    private Label label16;
    public TextBox txtPrecioPromedioFebrero;
    private Label label15;
    public TextBox txtPrecioPromedioEnero;
    private Label label14;
    public Button cmdCerrar;
    private Label label13;
    public Button cmdGuardar;
    private Label label1;
}
