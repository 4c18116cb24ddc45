/*
 * Controls of frmEditarSegmento.
 */
namespace SyraRen.NET
{
    partial class frmEditarSegmento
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
            this.dgGridViewSegmentosZonas = new System.Windows.Forms.DataGridView();
            this.Numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SegmentoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoZona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLimiteVelocidad = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTiempoLimite = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.optNinguno = new System.Windows.Forms.RadioButton();
            this.optSeguro = new System.Windows.Forms.RadioButton();
            this.optAlto = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTipoCarretera = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSegmentosZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteVelocidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoLimite)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Select the segment you want to edit:";
            // 
            // dgGridViewSegmentosZonas
            // 
            this.dgGridViewSegmentosZonas.AllowUserToAddRows = false;
            this.dgGridViewSegmentosZonas.AllowUserToDeleteRows = false;
            this.dgGridViewSegmentosZonas.AllowUserToResizeRows = false;
            this.dgGridViewSegmentosZonas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewSegmentosZonas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewSegmentosZonas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewSegmentosZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewSegmentosZonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Numero,
            this.Zona,
            this.SegmentoID,
            this.TipoZona});
            this.dgGridViewSegmentosZonas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewSegmentosZonas.Location = new System.Drawing.Point(12, 27);
            this.dgGridViewSegmentosZonas.MultiSelect = false;
            this.dgGridViewSegmentosZonas.Name = "dgGridViewSegmentosZonas";
            this.dgGridViewSegmentosZonas.ReadOnly = true;
            this.dgGridViewSegmentosZonas.RowHeadersVisible = false;
            this.dgGridViewSegmentosZonas.RowTemplate.Height = 19;
            this.dgGridViewSegmentosZonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewSegmentosZonas.Size = new System.Drawing.Size(400, 140);
            this.dgGridViewSegmentosZonas.TabIndex = 0;
            // 
            // Numero
            // 
            this.Numero.HeaderText = "No";
            this.Numero.Name = "Numero";
            this.Numero.ReadOnly = true;
            this.Numero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Numero.Width = 40;
            // 
            // Zona
            // 
            this.Zona.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Zona.HeaderText = "Geo-Fence";
            this.Zona.Name = "Zona";
            this.Zona.ReadOnly = true;
            this.Zona.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SegmentoID
            // 
            this.SegmentoID.HeaderText = "SegmentoID";
            this.SegmentoID.Name = "SegmentoID";
            this.SegmentoID.ReadOnly = true;
            this.SegmentoID.Visible = false;
            // 
            // TipoZona
            // 
            this.TipoZona.HeaderText = "TipoZona";
            this.TipoZona.Name = "TipoZona";
            this.TipoZona.ReadOnly = true;
            this.TipoZona.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Name:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(150, 177);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(262, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Speed Limit (Km/h):";
            // 
            // txtLimiteVelocidad
            // 
            this.txtLimiteVelocidad.Location = new System.Drawing.Point(150, 204);
            this.txtLimiteVelocidad.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtLimiteVelocidad.Name = "txtLimiteVelocidad";
            this.txtLimiteVelocidad.Size = new System.Drawing.Size(97, 20);
            this.txtLimiteVelocidad.TabIndex = 2;
            this.txtLimiteVelocidad.Enter += new System.EventHandler(this.txtLimiteVelocidad_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Time Limit (min):";
            // 
            // txtTiempoLimite
            // 
            this.txtTiempoLimite.Location = new System.Drawing.Point(150, 230);
            this.txtTiempoLimite.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtTiempoLimite.Name = "txtTiempoLimite";
            this.txtTiempoLimite.Size = new System.Drawing.Size(97, 20);
            this.txtTiempoLimite.TabIndex = 3;
            this.txtTiempoLimite.Enter += new System.EventHandler(this.txtTiempoLimite_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Risk Level:";
            // 
            // optNinguno
            // 
            this.optNinguno.AutoSize = true;
            this.optNinguno.Checked = true;
            this.optNinguno.Location = new System.Drawing.Point(150, 258);
            this.optNinguno.Name = "optNinguno";
            this.optNinguno.Size = new System.Drawing.Size(51, 17);
            this.optNinguno.TabIndex = 4;
            this.optNinguno.TabStop = true;
            this.optNinguno.Text = "None";
            this.optNinguno.UseVisualStyleBackColor = true;
            // 
            // optSeguro
            // 
            this.optSeguro.AutoSize = true;
            this.optSeguro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.optSeguro.Location = new System.Drawing.Point(227, 258);
            this.optSeguro.Name = "optSeguro";
            this.optSeguro.Size = new System.Drawing.Size(47, 17);
            this.optSeguro.TabIndex = 5;
            this.optSeguro.Text = "Safe";
            this.optSeguro.UseVisualStyleBackColor = true;
            // 
            // optAlto
            // 
            this.optAlto.AutoSize = true;
            this.optAlto.ForeColor = System.Drawing.Color.Red;
            this.optAlto.Location = new System.Drawing.Point(304, 258);
            this.optAlto.Name = "optAlto";
            this.optAlto.Size = new System.Drawing.Size(47, 17);
            this.optAlto.TabIndex = 6;
            this.optAlto.Text = "High";
            this.optAlto.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 286);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Road Type:";
            // 
            // txtTipoCarretera
            // 
            this.txtTipoCarretera.Location = new System.Drawing.Point(150, 283);
            this.txtTipoCarretera.MaxLength = 20;
            this.txtTipoCarretera.Name = "txtTipoCarretera";
            this.txtTipoCarretera.Size = new System.Drawing.Size(262, 20);
            this.txtTipoCarretera.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(-5, 315);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(438, 2);
            this.label3.TabIndex = 16;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAceptar.Location = new System.Drawing.Point(206, 323);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(100, 23);
            this.cmdAceptar.TabIndex = 8;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(312, 323);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 23);
            this.cmdCancelar.TabIndex = 9;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            // 
            // frmEditarSegmento
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(424, 356);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgGridViewSegmentosZonas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLimiteVelocidad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTiempoLimite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.optNinguno);
            this.Controls.Add(this.optSeguro);
            this.Controls.Add(this.optAlto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTipoCarretera);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditarSegmento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geo-Fence";
            this.Load += new System.EventHandler(this.frmEditarSegmento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSegmentosZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteVelocidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoLimite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgGridViewSegmentosZonas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zona;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZona;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNombre;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown txtLimiteVelocidad;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown txtTiempoLimite;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.RadioButton optNinguno;
        public System.Windows.Forms.RadioButton optSeguro;
        public System.Windows.Forms.RadioButton optAlto;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTipoCarretera;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
