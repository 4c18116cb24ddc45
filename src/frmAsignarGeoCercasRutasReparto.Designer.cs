/*
 * Controls of frmAsignarGeoCercasRutasReparto.
 */
namespace SyraRen.NET
{
    partial class frmAsignarGeoCercasRutasReparto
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
            this.txtIdRuta = new System.Windows.Forms.TextBox();
            this.txtRuta = new System.Windows.Forms.TextBox();
            this.lblTipoRuta = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgGridViewGeoCercas = new System.Windows.Forms.DataGridView();
            this.GeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatGeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LonGeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgGridViewGeoCercasAsignadas = new System.Windows.Forms.DataGridView();
            this.IdRegistro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoCercaAsignada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoraLlegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAsignarGeoCerca = new System.Windows.Forms.Button();
            this.cmdRemoverGeoCerca = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHoraLlegada = new System.Windows.Forms.DateTimePicker();
            this.lblNoRegistrosAsignados = new System.Windows.Forms.Label();
            this.cmdCargarGeoCercasAsignadas = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercasAsignadas)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Route:";
            // 
            // txtIdRuta
            // 
            this.txtIdRuta.Location = new System.Drawing.Point(102, 12);
            this.txtIdRuta.Name = "txtIdRuta";
            this.txtIdRuta.ReadOnly = true;
            this.txtIdRuta.Size = new System.Drawing.Size(60, 20);
            this.txtIdRuta.TabIndex = 1;
            // 
            // txtRuta
            // 
            this.txtRuta.Location = new System.Drawing.Point(168, 12);
            this.txtRuta.Name = "txtRuta";
            this.txtRuta.ReadOnly = true;
            this.txtRuta.Size = new System.Drawing.Size(300, 20);
            this.txtRuta.TabIndex = 2;
            // 
            // lblTipoRuta
            // 
            this.lblTipoRuta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTipoRuta.Location = new System.Drawing.Point(474, 12);
            this.lblTipoRuta.Name = "lblTipoRuta";
            this.lblTipoRuta.Size = new System.Drawing.Size(100, 20);
            this.lblTipoRuta.TabIndex = 3;
            this.lblTipoRuta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Available Geo-Fences:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Assigned Geo-Fences:";
            // 
            // dgGridViewGeoCercas
            // 
            this.dgGridViewGeoCercas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GeoCerca,
            this.LatGeoCerca,
            this.LonGeoCerca});
            this.dgGridViewGeoCercas.Location = new System.Drawing.Point(12, 58);
            this.dgGridViewGeoCercas.MultiSelect = false;
            this.dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
            this.dgGridViewGeoCercas.ReadOnly = true;
            this.dgGridViewGeoCercas.RowHeadersVisible = false;
            this.dgGridViewGeoCercas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercas.Size = new System.Drawing.Size(260, 280);
            this.dgGridViewGeoCercas.TabIndex = 6;
            // 
            // GeoCerca
            // 
            this.GeoCerca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCerca.HeaderText = "Geo-Fence";
            this.GeoCerca.Name = "GeoCerca";
            // 
            // LatGeoCerca
            // 
            this.LatGeoCerca.HeaderText = "Lat";
            this.LatGeoCerca.Name = "LatGeoCerca";
            this.LatGeoCerca.Visible = false;
            this.LatGeoCerca.Width = 60;
            // 
            // LonGeoCerca
            // 
            this.LonGeoCerca.HeaderText = "Lon";
            this.LonGeoCerca.Name = "LonGeoCerca";
            this.LonGeoCerca.Visible = false;
            this.LonGeoCerca.Width = 60;
            // 
            // dgGridViewGeoCercasAsignadas
            // 
            this.dgGridViewGeoCercasAsignadas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercasAsignadas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercasAsignadas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercasAsignadas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercasAsignadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercasAsignadas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRegistro,
            this.Orden,
            this.GeoCercaAsignada,
            this.HoraLlegada});
            this.dgGridViewGeoCercasAsignadas.Location = new System.Drawing.Point(340, 58);
            this.dgGridViewGeoCercasAsignadas.MultiSelect = false;
            this.dgGridViewGeoCercasAsignadas.Name = "dgGridViewGeoCercasAsignadas";
            this.dgGridViewGeoCercasAsignadas.ReadOnly = true;
            this.dgGridViewGeoCercasAsignadas.RowHeadersVisible = false;
            this.dgGridViewGeoCercasAsignadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercasAsignadas.Size = new System.Drawing.Size(330, 280);
            this.dgGridViewGeoCercasAsignadas.TabIndex = 7;
            // 
            // IdRegistro
            // 
            this.IdRegistro.HeaderText = "ID";
            this.IdRegistro.Name = "IdRegistro";
            this.IdRegistro.Visible = false;
            this.IdRegistro.Width = 50;
            // 
            // Orden
            // 
            this.Orden.HeaderText = "Order";
            this.Orden.Name = "Orden";
            this.Orden.Width = 50;
            // 
            // GeoCercaAsignada
            // 
            this.GeoCercaAsignada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCercaAsignada.HeaderText = "Geo-Fence";
            this.GeoCercaAsignada.Name = "GeoCercaAsignada";
            // 
            // HoraLlegada
            // 
            this.HoraLlegada.HeaderText = "Arrival";
            this.HoraLlegada.Name = "HoraLlegada";
            this.HoraLlegada.Width = 80;
            // 
            // cmdAsignarGeoCerca
            // 
            this.cmdAsignarGeoCerca.Location = new System.Drawing.Point(278, 158);
            this.cmdAsignarGeoCerca.Name = "cmdAsignarGeoCerca";
            this.cmdAsignarGeoCerca.Size = new System.Drawing.Size(56, 24);
            this.cmdAsignarGeoCerca.TabIndex = 8;
            this.cmdAsignarGeoCerca.Text = ">";
            this.cmdAsignarGeoCerca.UseVisualStyleBackColor = true;
            // 
            // cmdRemoverGeoCerca
            // 
            this.cmdRemoverGeoCerca.Location = new System.Drawing.Point(278, 188);
            this.cmdRemoverGeoCerca.Name = "cmdRemoverGeoCerca";
            this.cmdRemoverGeoCerca.Size = new System.Drawing.Size(56, 24);
            this.cmdRemoverGeoCerca.TabIndex = 9;
            this.cmdRemoverGeoCerca.Text = "<";
            this.cmdRemoverGeoCerca.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 347);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Arrival Time:";
            // 
            // txtHoraLlegada
            // 
            this.txtHoraLlegada.CustomFormat = "HH:mm";
            this.txtHoraLlegada.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraLlegada.Location = new System.Drawing.Point(102, 344);
            this.txtHoraLlegada.Name = "txtHoraLlegada";
            this.txtHoraLlegada.ShowUpDown = true;
            this.txtHoraLlegada.Size = new System.Drawing.Size(70, 20);
            this.txtHoraLlegada.TabIndex = 11;
            // 
            // lblNoRegistrosAsignados
            // 
            this.lblNoRegistrosAsignados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoRegistrosAsignados.Location = new System.Drawing.Point(340, 344);
            this.lblNoRegistrosAsignados.Name = "lblNoRegistrosAsignados";
            this.lblNoRegistrosAsignados.Size = new System.Drawing.Size(150, 20);
            this.lblNoRegistrosAsignados.TabIndex = 12;
            this.lblNoRegistrosAsignados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdCargarGeoCercasAsignadas
            // 
            this.cmdCargarGeoCercasAsignadas.Location = new System.Drawing.Point(494, 342);
            this.cmdCargarGeoCercasAsignadas.Name = "cmdCargarGeoCercasAsignadas";
            this.cmdCargarGeoCercasAsignadas.Size = new System.Drawing.Size(85, 24);
            this.cmdCargarGeoCercasAsignadas.TabIndex = 13;
            this.cmdCargarGeoCercasAsignadas.Text = "Refresh";
            this.cmdCargarGeoCercasAsignadas.UseVisualStyleBackColor = true;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(585, 342);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(85, 24);
            this.cmdCerrar.TabIndex = 14;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmAsignarGeoCercasRutasReparto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(684, 377);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdCargarGeoCercasAsignadas);
            this.Controls.Add(this.lblNoRegistrosAsignados);
            this.Controls.Add(this.txtHoraLlegada);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdRemoverGeoCerca);
            this.Controls.Add(this.cmdAsignarGeoCerca);
            this.Controls.Add(this.dgGridViewGeoCercasAsignadas);
            this.Controls.Add(this.dgGridViewGeoCercas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTipoRuta);
            this.Controls.Add(this.txtRuta);
            this.Controls.Add(this.txtIdRuta);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarGeoCercasRutasReparto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Route Geo-Fences";
            this.Load += new System.EventHandler(this.frmAsignarGeoCercasRutasReparto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercasAsignadas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdRuta;
        public System.Windows.Forms.TextBox txtRuta;
        public System.Windows.Forms.Label lblTipoRuta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView dgGridViewGeoCercas;
        public System.Windows.Forms.DataGridViewTextBoxColumn GeoCerca;
        public System.Windows.Forms.DataGridViewTextBoxColumn LatGeoCerca;
        public System.Windows.Forms.DataGridViewTextBoxColumn LonGeoCerca;
        public System.Windows.Forms.DataGridView dgGridViewGeoCercasAsignadas;
        public System.Windows.Forms.DataGridViewTextBoxColumn IdRegistro;
        public System.Windows.Forms.DataGridViewTextBoxColumn Orden;
        public System.Windows.Forms.DataGridViewTextBoxColumn GeoCercaAsignada;
        public System.Windows.Forms.DataGridViewTextBoxColumn HoraLlegada;
        public System.Windows.Forms.Button cmdAsignarGeoCerca;
        public System.Windows.Forms.Button cmdRemoverGeoCerca;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker txtHoraLlegada;
        public System.Windows.Forms.Label lblNoRegistrosAsignados;
        public System.Windows.Forms.Button cmdCargarGeoCercasAsignadas;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
