/*
 * Controls of frmUnidadesFiltradas.
 */
namespace SyraRen.NET
{
    partial class frmUnidadesFiltradas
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
            this.Estatus2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            this.dgGridViewUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico,
            this.Estatus2});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(310, 300);
            this.dgGridViewUnidades.TabIndex = 0;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // Estatus2
            // 
            this.Estatus2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Estatus2.HeaderText = "Status";
            this.Estatus2.Name = "Estatus2";
            this.Estatus2.ReadOnly = true;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(247, 318);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmUnidadesFiltradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(334, 353);
            this.Controls.Add(this.dgGridViewUnidades);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmUnidadesFiltradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Units";
            this.Load += new System.EventHandler(this.frmUnidadesFiltradas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus2;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
