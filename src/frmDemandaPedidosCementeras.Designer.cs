namespace SyraRen.NET {
    partial class frmDemandaPedidosCementeras {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            cmdLeerArchivo = new System.Windows.Forms.Button();
            gvDatos = new System.Windows.Forms.DataGridView();
            cmdGraficar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)gvDatos).BeginInit();
            SuspendLayout();
            // 
            // cmdLeerArchivo
            // 
            cmdLeerArchivo.Location = new System.Drawing.Point(12, 12);
            cmdLeerArchivo.Name = "cmdLeerArchivo";
            cmdLeerArchivo.Size = new System.Drawing.Size(132, 23);
            cmdLeerArchivo.TabIndex = 0;
            cmdLeerArchivo.Text = "Seleccionar Archivo";
            cmdLeerArchivo.UseVisualStyleBackColor = true;
            cmdLeerArchivo.Click += cmdLeerArchivo_Click;
            // 
            // gvDatos
            // 
            gvDatos.AllowUserToAddRows = false;
            gvDatos.AllowUserToDeleteRows = false;
            gvDatos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gvDatos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            gvDatos.BackgroundColor = System.Drawing.Color.White;
            gvDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gvDatos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            gvDatos.Location = new System.Drawing.Point(12, 41);
            gvDatos.Name = "gvDatos";
            gvDatos.Size = new System.Drawing.Size(1010, 558);
            gvDatos.TabIndex = 2;
            // 
            // cmdGraficar
            // 
            cmdGraficar.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdGraficar.Location = new System.Drawing.Point(150, 12);
            cmdGraficar.Name = "cmdGraficar";
            cmdGraficar.Size = new System.Drawing.Size(132, 23);
            cmdGraficar.TabIndex = 1;
            cmdGraficar.Text = "Graficar en Mapa";
            cmdGraficar.UseVisualStyleBackColor = true;
            // 
            // frmDemandaPedidosCementeras
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1034, 611);
            Controls.Add(cmdGraficar);
            Controls.Add(gvDatos);
            Controls.Add(cmdLeerArchivo);
            Name = "frmDemandaPedidosCementeras";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Demanda de Pedidos";
            Load += frmDemandaPedidosCementeras_Load;
            ((System.ComponentModel.ISupportInitialize)gvDatos).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cmdLeerArchivo;
        private System.Windows.Forms.DataGridView gvDatos;
        private System.Windows.Forms.Button cmdGraficar;
    }
}
