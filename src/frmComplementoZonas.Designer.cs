/*
 * Controls of frmComplementoZonas.
 */
namespace SyraRen.NET
{
    partial class frmComplementoZonas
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
            this.chkAislarZona = new System.Windows.Forms.CheckBox();
            this.dgGridViewZonasComplemento = new System.Windows.Forms.DataGridView();
            this.ZonaComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud1Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud1Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud2Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud2Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoZonaComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaShapeComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SegmentoIDComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UltimaLineaPoligonoComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDGoogleComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonasComplemento)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAislarZona
            // 
            this.chkAislarZona.AutoSize = true;
            this.chkAislarZona.Location = new System.Drawing.Point(8, 6);
            this.chkAislarZona.Name = "chkAislarZona";
            this.chkAislarZona.Size = new System.Drawing.Size(85, 17);
            this.chkAislarZona.TabIndex = 0;
            this.chkAislarZona.Text = "Isolate zone";
            this.chkAislarZona.UseVisualStyleBackColor = true;
            // 
            // dgGridViewZonasComplemento
            // 
            this.dgGridViewZonasComplemento.AllowUserToAddRows = false;
            this.dgGridViewZonasComplemento.AllowUserToDeleteRows = false;
            this.dgGridViewZonasComplemento.AllowUserToResizeRows = false;
            this.dgGridViewZonasComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewZonasComplemento.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewZonasComplemento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewZonasComplemento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewZonasComplemento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewZonasComplemento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZonaComplemento,
            this.Latitud1Complemento,
            this.Longitud1Complemento,
            this.Latitud2Complemento,
            this.Longitud2Complemento,
            this.TipoZonaComplemento,
            this.ZonaShapeComplemento,
            this.SegmentoIDComplemento,
            this.UltimaLineaPoligonoComplemento,
            this.IDGoogleComplemento});
            this.dgGridViewZonasComplemento.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewZonasComplemento.Location = new System.Drawing.Point(0, 29);
            this.dgGridViewZonasComplemento.MultiSelect = false;
            this.dgGridViewZonasComplemento.Name = "dgGridViewZonasComplemento";
            this.dgGridViewZonasComplemento.ReadOnly = true;
            this.dgGridViewZonasComplemento.RowHeadersVisible = false;
            this.dgGridViewZonasComplemento.RowTemplate.Height = 19;
            this.dgGridViewZonasComplemento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewZonasComplemento.Size = new System.Drawing.Size(640, 351);
            this.dgGridViewZonasComplemento.TabIndex = 1;
            // 
            // ZonaComplemento
            // 
            this.ZonaComplemento.HeaderText = "Geo-Fence";
            this.ZonaComplemento.Name = "ZonaComplemento";
            this.ZonaComplemento.ReadOnly = true;
            this.ZonaComplemento.Width = 140;
            // 
            // Latitud1Complemento
            // 
            this.Latitud1Complemento.HeaderText = "Lat 1";
            this.Latitud1Complemento.Name = "Latitud1Complemento";
            this.Latitud1Complemento.ReadOnly = true;
            this.Latitud1Complemento.Width = 70;
            // 
            // Longitud1Complemento
            // 
            this.Longitud1Complemento.HeaderText = "Lon 1";
            this.Longitud1Complemento.Name = "Longitud1Complemento";
            this.Longitud1Complemento.ReadOnly = true;
            this.Longitud1Complemento.Width = 70;
            // 
            // Latitud2Complemento
            // 
            this.Latitud2Complemento.HeaderText = "Lat 2";
            this.Latitud2Complemento.Name = "Latitud2Complemento";
            this.Latitud2Complemento.ReadOnly = true;
            this.Latitud2Complemento.Width = 70;
            // 
            // Longitud2Complemento
            // 
            this.Longitud2Complemento.HeaderText = "Lon 2";
            this.Longitud2Complemento.Name = "Longitud2Complemento";
            this.Longitud2Complemento.ReadOnly = true;
            this.Longitud2Complemento.Width = 70;
            // 
            // TipoZonaComplemento
            // 
            this.TipoZonaComplemento.HeaderText = "Type";
            this.TipoZonaComplemento.Name = "TipoZonaComplemento";
            this.TipoZonaComplemento.ReadOnly = true;
            this.TipoZonaComplemento.Width = 40;
            // 
            // ZonaShapeComplemento
            // 
            this.ZonaShapeComplemento.HeaderText = "Shape";
            this.ZonaShapeComplemento.Name = "ZonaShapeComplemento";
            this.ZonaShapeComplemento.ReadOnly = true;
            this.ZonaShapeComplemento.Width = 40;
            // 
            // SegmentoIDComplemento
            // 
            this.SegmentoIDComplemento.HeaderText = "Segment ID";
            this.SegmentoIDComplemento.Name = "SegmentoIDComplemento";
            this.SegmentoIDComplemento.ReadOnly = true;
            this.SegmentoIDComplemento.Width = 70;
            // 
            // UltimaLineaPoligonoComplemento
            // 
            this.UltimaLineaPoligonoComplemento.HeaderText = "Last Line";
            this.UltimaLineaPoligonoComplemento.Name = "UltimaLineaPoligonoComplemento";
            this.UltimaLineaPoligonoComplemento.ReadOnly = true;
            this.UltimaLineaPoligonoComplemento.Width = 40;
            // 
            // IDGoogleComplemento
            // 
            this.IDGoogleComplemento.HeaderText = "Map ID";
            this.IDGoogleComplemento.Name = "IDGoogleComplemento";
            this.IDGoogleComplemento.ReadOnly = true;
            this.IDGoogleComplemento.Width = 50;
            // 
            // frmComplementoZonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.chkAislarZona);
            this.Controls.Add(this.dgGridViewZonasComplemento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmComplementoZonas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zone Segments";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmComplementoZonas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonasComplemento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.CheckBox chkAislarZona;
        public System.Windows.Forms.DataGridView dgGridViewZonasComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud1Complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud1Complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud2Complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud2Complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZonaComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaShapeComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoIDComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLineaPoligonoComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDGoogleComplemento;
    }
}
