/*
 * Controls of frmAsignarGeoCercasGrupos.
 */
namespace SyraRen.NET
{
    partial class frmAsignarGeoCercasGrupos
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
            this.txtNombreGrupo = new System.Windows.Forms.TextBox();
            this.dgGridViewGeoCercas = new System.Windows.Forms.DataGridView();
            this.Asignado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Group Name:";
            // 
            // txtNombreGrupo
            // 
            this.txtNombreGrupo.Location = new System.Drawing.Point(100, 12);
            this.txtNombreGrupo.Name = "txtNombreGrupo";
            this.txtNombreGrupo.ReadOnly = true;
            this.txtNombreGrupo.Size = new System.Drawing.Size(250, 20);
            this.txtNombreGrupo.TabIndex = 1;
            // 
            // dgGridViewGeoCercas
            // 
            this.dgGridViewGeoCercas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Asignado,
            this.GeoCerca,
            this.Grupo,
            this.Estatus});
            this.dgGridViewGeoCercas.Location = new System.Drawing.Point(12, 40);
            this.dgGridViewGeoCercas.MultiSelect = false;
            this.dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
            this.dgGridViewGeoCercas.RowHeadersVisible = false;
            this.dgGridViewGeoCercas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercas.Size = new System.Drawing.Size(430, 300);
            this.dgGridViewGeoCercas.TabIndex = 2;
            // 
            // Asignado
            // 
            this.Asignado.HeaderText = "";
            this.Asignado.Name = "Asignado";
            this.Asignado.Width = 20;
            // 
            // GeoCerca
            // 
            this.GeoCerca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCerca.HeaderText = "Geo-Fence";
            this.GeoCerca.Name = "GeoCerca";
            this.GeoCerca.ReadOnly = true;
            // 
            // Grupo
            // 
            this.Grupo.HeaderText = "Group";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            this.Grupo.Width = 120;
            // 
            // Estatus
            // 
            this.Estatus.HeaderText = "Status";
            this.Estatus.Name = "Estatus";
            this.Estatus.ReadOnly = true;
            this.Estatus.Width = 80;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(266, 350);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(85, 24);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(357, 350);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 24);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmAsignarGeoCercasGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(454, 383);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.dgGridViewGeoCercas);
            this.Controls.Add(this.txtNombreGrupo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarGeoCercasGrupos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Assigned Geo-Fences";
            this.Load += new System.EventHandler(this.frmAsignarGeoCercasGrupos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNombreGrupo;
        public System.Windows.Forms.DataGridView dgGridViewGeoCercas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Asignado;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
