/*
 * Controls of frmFiltrarViajesMonitoreados.
 */
namespace SyraRen.NET
{
    partial class frmFiltrarViajesMonitoreados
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
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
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
            this.Seleccionado,
            this.UnitID,
            this.NoEconomico});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(280, 300);
            this.dgGridViewUnidades.TabIndex = 0;
            // 
            // Seleccionado
            // 
            this.Seleccionado.HeaderText = "";
            this.Seleccionado.Name = "Seleccionado";
            this.Seleccionado.Width = 20;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // NoEconomico
            // 
            this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(116, 322);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(207, 322);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmFiltrarViajesMonitoreados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(304, 355);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.dgGridViewUnidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFiltrarViajesMonitoreados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Trips by Unit";
            this.Load += new System.EventHandler(this.frmFiltrarViajesMonitoreados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
