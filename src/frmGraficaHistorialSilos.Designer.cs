namespace SyraRen.NET
{
    partial class frmGraficaHistorialSilos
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.objGrafica = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopiarGrafica = new System.Windows.Forms.ToolStripMenuItem();
            this.dgGridViewSilos = new System.Windows.Forms.DataGridView();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Porcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cmdGuardar = new System.Windows.Forms.ToolStripButton();
            this.cmdImprimir = new System.Windows.Forms.ToolStripButton();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objGrafica)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSilos)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdGuardar,
            this.cmdImprimir,
            this.toolStripSeparator1,
            this.cmdCerrar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(584, 38);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // objGrafica
            // 
            this.objGrafica.BorderlineColor = System.Drawing.Color.Black;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Title = "Toneladas";
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 75.03325F;
            chartArea1.InnerPlotPosition.Width = 87.24573F;
            chartArea1.InnerPlotPosition.X = 11.07874F;
            chartArea1.InnerPlotPosition.Y = 6.33597F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 82.8602F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 14.1398F;
            this.objGrafica.ChartAreas.Add(chartArea1);
            this.objGrafica.ContextMenuStrip = this.contextMenuStrip1;
            this.objGrafica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGrafica.Location = new System.Drawing.Point(0, 0);
            this.objGrafica.Name = "objGrafica";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.CustomProperties = "DrawingStyle=Cylinder, StackedGroupName=Nivel";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series1.Name = "Series1";
            this.objGrafica.Series.Add(series1);
            this.objGrafica.Size = new System.Drawing.Size(582, 184);
            this.objGrafica.TabIndex = 4;
            this.objGrafica.Text = "chart1";
            title1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 8.139798F;
            title1.Position.Width = 94F;
            title1.Position.X = 3F;
            title1.Position.Y = 3F;
            title1.Text = "Silo";
            this.objGrafica.Titles.Add(title1);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopiarGrafica});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 26);
            // 
            // mnuCopiarGrafica
            // 
            this.mnuCopiarGrafica.Name = "mnuCopiarGrafica";
            this.mnuCopiarGrafica.Size = new System.Drawing.Size(102, 22);
            this.mnuCopiarGrafica.Text = "Copy";
            this.mnuCopiarGrafica.Click += new System.EventHandler(this.mnuCopiarGrafica_Click);
            // 
            // dgGridViewSilos
            // 
            this.dgGridViewSilos.AllowUserToAddRows = false;
            this.dgGridViewSilos.AllowUserToDeleteRows = false;
            this.dgGridViewSilos.AllowUserToResizeRows = false;
            this.dgGridViewSilos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewSilos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewSilos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewSilos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewSilos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fecha,
            this.Hora,
            this.Valor,
            this.Porcentaje});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewSilos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewSilos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGridViewSilos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewSilos.Location = new System.Drawing.Point(0, 0);
            this.dgGridViewSilos.MultiSelect = false;
            this.dgGridViewSilos.Name = "dgGridViewSilos";
            this.dgGridViewSilos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewSilos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewSilos.RowHeadersVisible = false;
            this.dgGridViewSilos.RowTemplate.Height = 19;
            this.dgGridViewSilos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewSilos.Size = new System.Drawing.Size(582, 132);
            this.dgGridViewSilos.TabIndex = 258;
            // 
            // Fecha
            // 
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Hora
            // 
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.HeaderText = "Toneladas";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // Porcentaje
            // 
            this.Porcentaje.HeaderText = "Porcentaje";
            this.Porcentaje.Name = "Porcentaje";
            this.Porcentaje.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 38);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.objGrafica);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgGridViewSilos);
            this.splitContainer1.Size = new System.Drawing.Size(584, 324);
            this.splitContainer1.SplitterDistance = 186;
            this.splitContainer1.TabIndex = 259;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Image = global::SyraRen.NET.Properties.Resources.content_save_16x16;
            this.cmdGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(35, 35);
            this.cmdGuardar.Text = "Save";
            this.cmdGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::SyraRen.NET.Properties.Resources.printer_16x16;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(36, 35);
            this.cmdImprimir.Text = "Print";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Image = global::SyraRen.NET.Properties.Resources.power_16x16;
            this.cmdCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(40, 35);
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmGraficaHistorialSilos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmGraficaHistorialSilos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Silos History";
            this.Load += new System.EventHandler(this.frmGraficaHistorialSilos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objGrafica)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSilos)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdCerrar;
        private System.Windows.Forms.DataVisualization.Charting.Chart objGrafica;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuCopiarGrafica;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Porcentaje;
        public System.Windows.Forms.DataGridView dgGridViewSilos;
        private System.Windows.Forms.ToolStripButton cmdImprimir;
    }
}
