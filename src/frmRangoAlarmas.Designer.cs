/*
 * Controls of frmRangoAlarmas.
 */
namespace SyraRen.NET
{
    partial class frmRangoAlarmas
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewRangos = new System.Windows.Forms.DataGridView();
            this.IdRango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Minimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Maximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMinimo = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaximo = new System.Windows.Forms.NumericUpDown();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRangos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewRangos
            // 
            this.dgGridViewRangos.AllowUserToAddRows = false;
            this.dgGridViewRangos.AllowUserToDeleteRows = false;
            this.dgGridViewRangos.AllowUserToResizeRows = false;
            this.dgGridViewRangos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewRangos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewRangos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewRangos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewRangos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewRangos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRango,
            this.Nombre,
            this.Minimo,
            this.Maximo});
            this.dgGridViewRangos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewRangos.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewRangos.MultiSelect = false;
            this.dgGridViewRangos.Name = "dgGridViewRangos";
            this.dgGridViewRangos.ReadOnly = true;
            this.dgGridViewRangos.RowHeadersVisible = false;
            this.dgGridViewRangos.RowTemplate.Height = 19;
            this.dgGridViewRangos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewRangos.Size = new System.Drawing.Size(400, 180);
            this.dgGridViewRangos.TabIndex = 0;
            // 
            // IdRango
            // 
            this.IdRango.HeaderText = "ID";
            this.IdRango.Name = "IdRango";
            this.IdRango.ReadOnly = true;
            this.IdRango.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.HeaderText = "Name";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Minimo
            // 
            dataGridViewCellStyle1.Format = "N1";
            this.Minimo.DefaultCellStyle = dataGridViewCellStyle1;
            this.Minimo.HeaderText = "Minimum";
            this.Minimo.Name = "Minimo";
            this.Minimo.ReadOnly = true;
            this.Minimo.Width = 80;
            // 
            // Maximo
            // 
            dataGridViewCellStyle2.Format = "N1";
            this.Maximo.DefaultCellStyle = dataGridViewCellStyle2;
            this.Maximo.HeaderText = "Maximum";
            this.Maximo.Name = "Maximo";
            this.Maximo.ReadOnly = true;
            this.Maximo.Width = 80;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Name:";
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNombre.Location = new System.Drawing.Point(80, 202);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(332, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Minimum:";
            // 
            // txtMinimo
            // 
            this.txtMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMinimo.DecimalPlaces = 1;
            this.txtMinimo.Location = new System.Drawing.Point(80, 229);
            this.txtMinimo.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.txtMinimo.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Size = new System.Drawing.Size(80, 20);
            this.txtMinimo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Maximum:";
            // 
            // txtMaximo
            // 
            this.txtMaximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMaximo.DecimalPlaces = 1;
            this.txtMaximo.Location = new System.Drawing.Point(245, 229);
            this.txtMaximo.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.txtMaximo.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Size = new System.Drawing.Size(80, 20);
            this.txtMaximo.TabIndex = 3;
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAgregar.Location = new System.Drawing.Point(12, 259);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(100, 23);
            this.cmdAgregar.TabIndex = 4;
            this.cmdAgregar.Text = "Add";
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEliminar.Location = new System.Drawing.Point(118, 259);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(100, 23);
            this.cmdEliminar.TabIndex = 5;
            this.cmdEliminar.Text = "Delete";
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(-5, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(440, 2);
            this.label4.TabIndex = 10;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(312, 300);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmRangoAlarmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(424, 333);
            this.Controls.Add(this.dgGridViewRangos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMinimo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMaximo);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(440, 300);
            this.Name = "frmRangoAlarmas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Temperature Alarm Ranges";
            this.Load += new System.EventHandler(this.frmRangoAlarmas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRangos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgGridViewRangos;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdRango;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Minimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Maximo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown txtMinimo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown txtMaximo;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
