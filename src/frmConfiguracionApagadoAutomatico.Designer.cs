/*
 * Controls of frmConfiguracionApagadoAutomatico.
 */
namespace SyraRen.NET
{
    partial class frmConfiguracionApagadoAutomatico
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comUnitIDApagadoAutomatico = new System.Windows.Forms.ComboBox();
            this.comNoEconomicosApagadoAutomatico = new System.Windows.Forms.ComboBox();
            this.comGrupos = new System.Windows.Forms.ComboBox();
            this.cmdUnidadGrupo = new System.Windows.Forms.Button();
            this.cmdBuscarConfiguracion = new System.Windows.Forms.Button();
            this.chkApagadoAutomatico = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comHoraApagado = new System.Windows.Forms.ComboBox();
            this.comMinutosApagado = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comHoraEncendido = new System.Windows.Forms.ComboBox();
            this.comMinutosEncendido = new System.Windows.Forms.ComboBox();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unit:";
            // 
            // comUnitIDApagadoAutomatico
            // 
            this.comUnitIDApagadoAutomatico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitIDApagadoAutomatico.FormattingEnabled = true;
            this.comUnitIDApagadoAutomatico.Location = new System.Drawing.Point(120, 12);
            this.comUnitIDApagadoAutomatico.Name = "comUnitIDApagadoAutomatico";
            this.comUnitIDApagadoAutomatico.Size = new System.Drawing.Size(150, 21);
            this.comUnitIDApagadoAutomatico.TabIndex = 1;
            // 
            // comNoEconomicosApagadoAutomatico
            // 
            this.comNoEconomicosApagadoAutomatico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicosApagadoAutomatico.FormattingEnabled = true;
            this.comNoEconomicosApagadoAutomatico.Location = new System.Drawing.Point(120, 12);
            this.comNoEconomicosApagadoAutomatico.Name = "comNoEconomicosApagadoAutomatico";
            this.comNoEconomicosApagadoAutomatico.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomicosApagadoAutomatico.TabIndex = 2;
            this.comNoEconomicosApagadoAutomatico.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicosApagadoAutomatico_SelectedIndexChanged);
            // 
            // comGrupos
            // 
            this.comGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGrupos.FormattingEnabled = true;
            this.comGrupos.Location = new System.Drawing.Point(120, 12);
            this.comGrupos.Name = "comGrupos";
            this.comGrupos.Size = new System.Drawing.Size(150, 21);
            this.comGrupos.TabIndex = 3;
            // 
            // cmdUnidadGrupo
            // 
            this.cmdUnidadGrupo.Location = new System.Drawing.Point(120, 39);
            this.cmdUnidadGrupo.Name = "cmdUnidadGrupo";
            this.cmdUnidadGrupo.Size = new System.Drawing.Size(100, 23);
            this.cmdUnidadGrupo.TabIndex = 4;
            this.cmdUnidadGrupo.Text = "Unit / Group";
            this.cmdUnidadGrupo.UseVisualStyleBackColor = true;
            this.cmdUnidadGrupo.Click += new System.EventHandler(this.cmdUnidadGrupo_Click);
            // 
            // cmdBuscarConfiguracion
            // 
            this.cmdBuscarConfiguracion.Location = new System.Drawing.Point(276, 11);
            this.cmdBuscarConfiguracion.Name = "cmdBuscarConfiguracion";
            this.cmdBuscarConfiguracion.Size = new System.Drawing.Size(75, 23);
            this.cmdBuscarConfiguracion.TabIndex = 5;
            this.cmdBuscarConfiguracion.Text = "Search";
            this.cmdBuscarConfiguracion.UseVisualStyleBackColor = true;
            // 
            // chkApagadoAutomatico
            // 
            this.chkApagadoAutomatico.AutoSize = true;
            this.chkApagadoAutomatico.Location = new System.Drawing.Point(15, 75);
            this.chkApagadoAutomatico.Name = "chkApagadoAutomatico";
            this.chkApagadoAutomatico.Size = new System.Drawing.Size(130, 17);
            this.chkApagadoAutomatico.TabIndex = 6;
            this.chkApagadoAutomatico.Text = "Automatic power off";
            this.chkApagadoAutomatico.UseVisualStyleBackColor = true;
            this.chkApagadoAutomatico.CheckedChanged += new System.EventHandler(this.chkApagadoAutomatico_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Power off at:";
            // 
            // comHoraApagado
            // 
            this.comHoraApagado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHoraApagado.FormattingEnabled = true;
            this.comHoraApagado.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23"});
            this.comHoraApagado.Location = new System.Drawing.Point(120, 101);
            this.comHoraApagado.Name = "comHoraApagado";
            this.comHoraApagado.Size = new System.Drawing.Size(45, 21);
            this.comHoraApagado.TabIndex = 8;
            // 
            // comMinutosApagado
            // 
            this.comMinutosApagado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMinutosApagado.FormattingEnabled = true;
            this.comMinutosApagado.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.comMinutosApagado.Location = new System.Drawing.Point(171, 101);
            this.comMinutosApagado.Name = "comMinutosApagado";
            this.comMinutosApagado.Size = new System.Drawing.Size(45, 21);
            this.comMinutosApagado.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Power on at:";
            // 
            // comHoraEncendido
            // 
            this.comHoraEncendido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHoraEncendido.FormattingEnabled = true;
            this.comHoraEncendido.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23"});
            this.comHoraEncendido.Location = new System.Drawing.Point(120, 128);
            this.comHoraEncendido.Name = "comHoraEncendido";
            this.comHoraEncendido.Size = new System.Drawing.Size(45, 21);
            this.comHoraEncendido.TabIndex = 11;
            // 
            // comMinutosEncendido
            // 
            this.comMinutosEncendido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMinutosEncendido.FormattingEnabled = true;
            this.comMinutosEncendido.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.comMinutosEncendido.Location = new System.Drawing.Point(171, 128);
            this.comMinutosEncendido.Name = "comMinutosEncendido";
            this.comMinutosEncendido.Size = new System.Drawing.Size(45, 21);
            this.comMinutosEncendido.TabIndex = 12;
            // 
            // lblMensajes
            // 
            this.lblMensajes.ForeColor = System.Drawing.Color.Blue;
            this.lblMensajes.Location = new System.Drawing.Point(12, 158);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(339, 30);
            this.lblMensajes.TabIndex = 13;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Location = new System.Drawing.Point(195, 194);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 23);
            this.cmdGuardar.TabIndex = 14;
            this.cmdGuardar.Text = "Save";
            this.cmdGuardar.UseVisualStyleBackColor = true;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(276, 194);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 15;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmConfiguracionApagadoAutomatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(363, 229);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comUnitIDApagadoAutomatico);
            this.Controls.Add(this.comNoEconomicosApagadoAutomatico);
            this.Controls.Add(this.comGrupos);
            this.Controls.Add(this.cmdUnidadGrupo);
            this.Controls.Add(this.cmdBuscarConfiguracion);
            this.Controls.Add(this.chkApagadoAutomatico);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comHoraApagado);
            this.Controls.Add(this.comMinutosApagado);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comHoraEncendido);
            this.Controls.Add(this.comMinutosEncendido);
            this.Controls.Add(this.lblMensajes);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracionApagadoAutomatico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automatic Power Off";
            this.Load += new System.EventHandler(this.frmConfiguracionApagadoAutomatico_Load);
            this.VisibleChanged += new System.EventHandler(this.frmConfiguracionApagadoAutomatico_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comUnitIDApagadoAutomatico;
        public System.Windows.Forms.ComboBox comNoEconomicosApagadoAutomatico;
        public System.Windows.Forms.ComboBox comGrupos;
        private System.Windows.Forms.Button cmdUnidadGrupo;
        public System.Windows.Forms.Button cmdBuscarConfiguracion;
        public System.Windows.Forms.CheckBox chkApagadoAutomatico;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox comHoraApagado;
        public System.Windows.Forms.ComboBox comMinutosApagado;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comHoraEncendido;
        public System.Windows.Forms.ComboBox comMinutosEncendido;
        public System.Windows.Forms.Label lblMensajes;
        public System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
