/*
 * Controls of frmUnidadesDentroGeoCerca.
 */
namespace SyraRen.NET
{
    partial class frmUnidadesDentroGeoCerca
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblGeoCerca = new System.Windows.Forms.Label();
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Geo-Fence:";
            // 
            // lblGeoCerca
            // 
            this.lblGeoCerca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGeoCerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeoCerca.Location = new System.Drawing.Point(76, 9);
            this.lblGeoCerca.Name = "lblGeoCerca";
            this.lblGeoCerca.Size = new System.Drawing.Size(208, 13);
            this.lblGeoCerca.TabIndex = 2;
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico});
            this.dgGridViewUnidades.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidades.Location = new System.Drawing.Point(0, 30);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.RowTemplate.Height = 19;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(284, 281);
            this.dgGridViewUnidades.TabIndex = 0;
            // 
            // UnitID
            // 
            this.UnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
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
            // frmUnidadesDentroGeoCerca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 311);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblGeoCerca);
            this.Controls.Add(this.dgGridViewUnidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmUnidadesDentroGeoCerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Units";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUnidadesDentroGeoCerca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblGeoCerca;
        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
    }
}
