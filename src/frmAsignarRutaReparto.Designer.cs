/*
 * Controls of frmAsignarRutaReparto.
 */
namespace SyraRen.NET
{
    partial class frmAsignarRutaReparto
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
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCargarRutasReparto = new System.Windows.Forms.Button();
            this.dgGridViewRutasReparto = new System.Windows.Forms.DataGridView();
            this.IdRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.comDia = new System.Windows.Forms.ComboBox();
            this.cmdGuardarRutaRepartoUnidad = new System.Windows.Forms.Button();
            this.cmdCargarRutasAsignadas = new System.Windows.Forms.Button();
            this.cmdEliminarAsignacionRutaReparto = new System.Windows.Forms.Button();
            this.dgGridViewRutas = new System.Windows.Forms.DataGridView();
            this.IdRegistro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ruta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutasReparto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(220, 330);
            this.dgGridViewUnidades.TabIndex = 0;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.Width = 70;
            // 
            // NoEconomico
            // 
            this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            // 
            // cmdCargarRutasReparto
            // 
            this.cmdCargarRutasReparto.Location = new System.Drawing.Point(244, 12);
            this.cmdCargarRutasReparto.Name = "cmdCargarRutasReparto";
            this.cmdCargarRutasReparto.Size = new System.Drawing.Size(160, 24);
            this.cmdCargarRutasReparto.TabIndex = 1;
            this.cmdCargarRutasReparto.Text = "Load Routes";
            this.cmdCargarRutasReparto.UseVisualStyleBackColor = true;
            // 
            // dgGridViewRutasReparto
            // 
            this.dgGridViewRutasReparto.AllowUserToAddRows = false;
            this.dgGridViewRutasReparto.AllowUserToDeleteRows = false;
            this.dgGridViewRutasReparto.AllowUserToResizeRows = false;
            this.dgGridViewRutasReparto.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewRutasReparto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewRutasReparto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRuta,
            this.NombreRuta});
            this.dgGridViewRutasReparto.Location = new System.Drawing.Point(244, 42);
            this.dgGridViewRutasReparto.MultiSelect = false;
            this.dgGridViewRutasReparto.Name = "dgGridViewRutasReparto";
            this.dgGridViewRutasReparto.ReadOnly = true;
            this.dgGridViewRutasReparto.RowHeadersVisible = false;
            this.dgGridViewRutasReparto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewRutasReparto.Size = new System.Drawing.Size(340, 130);
            this.dgGridViewRutasReparto.TabIndex = 2;
            // 
            // IdRuta
            // 
            this.IdRuta.HeaderText = "ID";
            this.IdRuta.Name = "IdRuta";
            this.IdRuta.Width = 50;
            // 
            // NombreRuta
            // 
            this.NombreRuta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreRuta.HeaderText = "Route";
            this.NombreRuta.Name = "NombreRuta";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Day:";
            // 
            // comDia
            // 
            this.comDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comDia.FormattingEnabled = true;
            this.comDia.Location = new System.Drawing.Point(284, 178);
            this.comDia.Name = "comDia";
            this.comDia.Size = new System.Drawing.Size(150, 21);
            this.comDia.TabIndex = 4;
            // 
            // cmdGuardarRutaRepartoUnidad
            // 
            this.cmdGuardarRutaRepartoUnidad.Location = new System.Drawing.Point(444, 176);
            this.cmdGuardarRutaRepartoUnidad.Name = "cmdGuardarRutaRepartoUnidad";
            this.cmdGuardarRutaRepartoUnidad.Size = new System.Drawing.Size(85, 24);
            this.cmdGuardarRutaRepartoUnidad.TabIndex = 5;
            this.cmdGuardarRutaRepartoUnidad.Text = "Assign";
            this.cmdGuardarRutaRepartoUnidad.UseVisualStyleBackColor = true;
            // 
            // cmdCargarRutasAsignadas
            // 
            this.cmdCargarRutasAsignadas.Location = new System.Drawing.Point(244, 208);
            this.cmdCargarRutasAsignadas.Name = "cmdCargarRutasAsignadas";
            this.cmdCargarRutasAsignadas.Size = new System.Drawing.Size(160, 24);
            this.cmdCargarRutasAsignadas.TabIndex = 6;
            this.cmdCargarRutasAsignadas.Text = "Load Assigned Routes";
            this.cmdCargarRutasAsignadas.UseVisualStyleBackColor = true;
            // 
            // cmdEliminarAsignacionRutaReparto
            // 
            this.cmdEliminarAsignacionRutaReparto.Location = new System.Drawing.Point(410, 208);
            this.cmdEliminarAsignacionRutaReparto.Name = "cmdEliminarAsignacionRutaReparto";
            this.cmdEliminarAsignacionRutaReparto.Size = new System.Drawing.Size(85, 24);
            this.cmdEliminarAsignacionRutaReparto.TabIndex = 7;
            this.cmdEliminarAsignacionRutaReparto.Text = "Delete";
            this.cmdEliminarAsignacionRutaReparto.UseVisualStyleBackColor = true;
            // 
            // dgGridViewRutas
            // 
            this.dgGridViewRutas.AllowUserToAddRows = false;
            this.dgGridViewRutas.AllowUserToDeleteRows = false;
            this.dgGridViewRutas.AllowUserToResizeRows = false;
            this.dgGridViewRutas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewRutas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewRutas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRegistro,
            this.Ruta,
            this.Dia});
            this.dgGridViewRutas.Location = new System.Drawing.Point(244, 238);
            this.dgGridViewRutas.MultiSelect = false;
            this.dgGridViewRutas.Name = "dgGridViewRutas";
            this.dgGridViewRutas.ReadOnly = true;
            this.dgGridViewRutas.RowHeadersVisible = false;
            this.dgGridViewRutas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewRutas.Size = new System.Drawing.Size(340, 104);
            this.dgGridViewRutas.TabIndex = 8;
            // 
            // IdRegistro
            // 
            this.IdRegistro.HeaderText = "ID";
            this.IdRegistro.Name = "IdRegistro";
            this.IdRegistro.Visible = false;
            this.IdRegistro.Width = 50;
            // 
            // Ruta
            // 
            this.Ruta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ruta.HeaderText = "Route";
            this.Ruta.Name = "Ruta";
            // 
            // Dia
            // 
            this.Dia.HeaderText = "Day";
            this.Dia.Name = "Dia";
            this.Dia.Width = 90;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(499, 352);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(85, 24);
            this.cmdCerrar.TabIndex = 9;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmAsignarRutaReparto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(596, 385);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.dgGridViewRutas);
            this.Controls.Add(this.cmdEliminarAsignacionRutaReparto);
            this.Controls.Add(this.cmdCargarRutasAsignadas);
            this.Controls.Add(this.cmdGuardarRutaRepartoUnidad);
            this.Controls.Add(this.comDia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgGridViewRutasReparto);
            this.Controls.Add(this.cmdCargarRutasReparto);
            this.Controls.Add(this.dgGridViewUnidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarRutaReparto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assign Delivery Routes";
            this.Load += new System.EventHandler(this.frmAsignarRutaReparto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutasReparto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        public System.Windows.Forms.Button cmdCargarRutasReparto;
        public System.Windows.Forms.DataGridView dgGridViewRutasReparto;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdRuta;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreRuta;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comDia;
        public System.Windows.Forms.Button cmdGuardarRutaRepartoUnidad;
        public System.Windows.Forms.Button cmdCargarRutasAsignadas;
        public System.Windows.Forms.Button cmdEliminarAsignacionRutaReparto;
        public System.Windows.Forms.DataGridView dgGridViewRutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdRegistro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ruta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dia;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
