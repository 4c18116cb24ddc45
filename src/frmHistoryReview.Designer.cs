/*
 * Controls of frmHistoryReview.
 */
namespace SyraRen.NET
{
    partial class frmHistoryReview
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
            this.comVehicle = new System.Windows.Forms.ComboBox();
            this.comNumeroEconomico = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFechaDe = new System.Windows.Forms.DateTimePicker();
            this.comHoraDe = new System.Windows.Forms.ComboBox();
            this.comMinutosDe = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFechaA = new System.Windows.Forms.DateTimePicker();
            this.comHoraA = new System.Windows.Forms.ComboBox();
            this.comMinutosA = new System.Windows.Forms.ComboBox();
            this.grpOrigen = new System.Windows.Forms.GroupBox();
            this.optServidor = new System.Windows.Forms.RadioButton();
            this.optArchivos = new System.Windows.Forms.RadioButton();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.dlgAbrirArchivos = new System.Windows.Forms.OpenFileDialog();
            this.grpOrigen.SuspendLayout();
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
            // comVehicle
            // 
            this.comVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comVehicle.FormattingEnabled = true;
            this.comVehicle.Location = new System.Drawing.Point(70, 12);
            this.comVehicle.Name = "comVehicle";
            this.comVehicle.Size = new System.Drawing.Size(200, 21);
            this.comVehicle.TabIndex = 1;
            // 
            // comNumeroEconomico
            // 
            this.comNumeroEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNumeroEconomico.FormattingEnabled = true;
            this.comNumeroEconomico.Location = new System.Drawing.Point(70, 12);
            this.comNumeroEconomico.Name = "comNumeroEconomico";
            this.comNumeroEconomico.Size = new System.Drawing.Size(200, 21);
            this.comNumeroEconomico.TabIndex = 2;
            this.comNumeroEconomico.SelectedIndexChanged += new System.EventHandler(this.comNumeroEconomico_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "From:";
            // 
            // txtFechaDe
            // 
            this.txtFechaDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaDe.Location = new System.Drawing.Point(70, 42);
            this.txtFechaDe.Name = "txtFechaDe";
            this.txtFechaDe.Size = new System.Drawing.Size(95, 20);
            this.txtFechaDe.TabIndex = 4;
            // 
            // comHoraDe
            // 
            this.comHoraDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHoraDe.FormattingEnabled = true;
            this.comHoraDe.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23"});
            this.comHoraDe.Location = new System.Drawing.Point(171, 42);
            this.comHoraDe.Name = "comHoraDe";
            this.comHoraDe.Size = new System.Drawing.Size(45, 21);
            this.comHoraDe.TabIndex = 5;
            // 
            // comMinutosDe
            // 
            this.comMinutosDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMinutosDe.FormattingEnabled = true;
            this.comMinutosDe.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.comMinutosDe.Location = new System.Drawing.Point(222, 42);
            this.comMinutosDe.Name = "comMinutosDe";
            this.comMinutosDe.Size = new System.Drawing.Size(45, 21);
            this.comMinutosDe.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "To:";
            // 
            // txtFechaA
            // 
            this.txtFechaA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaA.Location = new System.Drawing.Point(70, 69);
            this.txtFechaA.Name = "txtFechaA";
            this.txtFechaA.Size = new System.Drawing.Size(95, 20);
            this.txtFechaA.TabIndex = 8;
            // 
            // comHoraA
            // 
            this.comHoraA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHoraA.FormattingEnabled = true;
            this.comHoraA.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23"});
            this.comHoraA.Location = new System.Drawing.Point(171, 69);
            this.comHoraA.Name = "comHoraA";
            this.comHoraA.Size = new System.Drawing.Size(45, 21);
            this.comHoraA.TabIndex = 9;
            // 
            // comMinutosA
            // 
            this.comMinutosA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMinutosA.FormattingEnabled = true;
            this.comMinutosA.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.comMinutosA.Location = new System.Drawing.Point(222, 69);
            this.comMinutosA.Name = "comMinutosA";
            this.comMinutosA.Size = new System.Drawing.Size(45, 21);
            this.comMinutosA.TabIndex = 10;
            // 
            // grpOrigen
            // 
            this.grpOrigen.Controls.Add(this.optServidor);
            this.grpOrigen.Controls.Add(this.optArchivos);
            this.grpOrigen.Location = new System.Drawing.Point(12, 100);
            this.grpOrigen.Name = "grpOrigen";
            this.grpOrigen.Size = new System.Drawing.Size(258, 70);
            this.grpOrigen.TabIndex = 11;
            this.grpOrigen.TabStop = false;
            this.grpOrigen.Text = "Source";
            // 
            // optServidor
            // 
            this.optServidor.AutoSize = true;
            this.optServidor.Checked = true;
            this.optServidor.Location = new System.Drawing.Point(12, 20);
            this.optServidor.Name = "optServidor";
            this.optServidor.Size = new System.Drawing.Size(56, 17);
            this.optServidor.TabIndex = 0;
            this.optServidor.TabStop = true;
            this.optServidor.Text = "Server";
            this.optServidor.UseVisualStyleBackColor = true;
            // 
            // optArchivos
            // 
            this.optArchivos.AutoSize = true;
            this.optArchivos.Location = new System.Drawing.Point(12, 43);
            this.optArchivos.Name = "optArchivos";
            this.optArchivos.Size = new System.Drawing.Size(85, 17);
            this.optArchivos.TabIndex = 1;
            this.optArchivos.Text = "History files";
            this.optArchivos.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(114, 182);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(195, 182);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // dlgAbrirArchivos
            // 
            this.dlgAbrirArchivos.Filter = "History backup (*.bak)|*.bak";
            this.dlgAbrirArchivos.Multiselect = true;
            // 
            // frmHistoryReview
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(282, 217);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comVehicle);
            this.Controls.Add(this.comNumeroEconomico);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFechaDe);
            this.Controls.Add(this.comHoraDe);
            this.Controls.Add(this.comMinutosDe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFechaA);
            this.Controls.Add(this.comHoraA);
            this.Controls.Add(this.comMinutosA);
            this.Controls.Add(this.grpOrigen);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHistoryReview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Review";
            this.Load += new System.EventHandler(this.frmHistoryReview_Load);
            this.grpOrigen.ResumeLayout(false);
            this.grpOrigen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comVehicle;
        public System.Windows.Forms.ComboBox comNumeroEconomico;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker txtFechaDe;
        private System.Windows.Forms.ComboBox comHoraDe;
        private System.Windows.Forms.ComboBox comMinutosDe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker txtFechaA;
        private System.Windows.Forms.ComboBox comHoraA;
        private System.Windows.Forms.ComboBox comMinutosA;
        private System.Windows.Forms.GroupBox grpOrigen;
        private System.Windows.Forms.RadioButton optServidor;
        private System.Windows.Forms.RadioButton optArchivos;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.OpenFileDialog dlgAbrirArchivos;
    }
}
