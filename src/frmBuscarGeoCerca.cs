/*
 * Lets the user pick one geofence from the shared GlobalClass.Geocercas list. On load each entry
 * becomes a grid row, and its coordinates, type code and shape sit in hidden columns. Typing in
 * the search box hides rows whose name does not match. Clicking a row's button copies that row
 * into GlobalClass.GeocercaSeleccionada and closes the form, so callers read the choice from that
 * shared object afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmBuscarGeoCerca : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblBuscarGeoCerca;
        public System.Windows.Forms.DataGridView dgGridViewGeoCercas;
        private System.Windows.Forms.TextBox txtBuscarGeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaShape;
        /// <summary>
        /// This is the last column added to the grid, and the click handler finds it only because
        /// it sits at ColumnCount - 1, so a column added after it would stop selection from
        /// working.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn cmdAgregarUbicacionGeoCerca;

        public frmBuscarGeoCerca()
        {
            InitializeComponent();
        }

        private void frmBuscarGeoCerca_Load(object sender, System.EventArgs e)
        {
            foreach (Geocerca geocerca in GlobalClass.Geocercas)
            {
                // AllowUserToAddRows is false, so the grid has no trailing new-row placeholder and
                // Rows.Count - 1 is the row just added.
                dgGridViewGeoCercas.Rows.Add();
                dgGridViewGeoCercas["Nombre", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Nombre;
                dgGridViewGeoCercas["Latitud1", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Latitud1;
                dgGridViewGeoCercas["Longitud1", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Longitud1;
                dgGridViewGeoCercas["Latitud2", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Latitud2;
                dgGridViewGeoCercas["Longitud2", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Longitud2;
                dgGridViewGeoCercas["Tipo", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Tipo;
                dgGridViewGeoCercas["DescripcionTipo", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.DescripcionTipo;
                dgGridViewGeoCercas["ZonaShape", dgGridViewGeoCercas.Rows.Count - 1].Value = geocerca.Shape;
                dgGridViewGeoCercas["cmdAgregarUbicacionGeoCerca", dgGridViewGeoCercas.Rows.Count - 1].Value = "Seleccionar";
            }
        }

        private void txtBuscarGeoCerca_TextChanged(object sender, System.EventArgs e)
        {
            FiltrarGeoCercas();
        }

        private void FiltrarGeoCercas()
        {
            // Every row is shown again first, so a shorter or changed search brings back rows that
            // an earlier search hid.
            for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
            {
                dgGridViewGeoCercas.Rows[i].Visible = true;
            }

            for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
            {
                // Both sides are uppercased, so the match ignores case, and "nor" matches "Zona
                // Norte". An empty search box matches every name and leaves all rows visible.
                if (!dgGridViewGeoCercas["Nombre", i].Value.ToString().ToUpper().Contains(txtBuscarGeoCerca.Text.ToUpper()))
                {
                    dgGridViewGeoCercas.Rows[i].Visible = false;
                }
            }
        }

        private void dgGridViewGeoCercas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so clicking the button column's header does
            // nothing.
            if (e.ColumnIndex == dgGridViewGeoCercas.ColumnCount - 1 && e.RowIndex != -1)
            {
                // Every value, including the hidden columns, is read back from the grid row as a
                // string rather than taken from the original list.
                GlobalClass.GeocercaSeleccionada.Nombre = dgGridViewGeoCercas["Nombre", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Latitud1 = dgGridViewGeoCercas["Latitud1", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Longitud1 = dgGridViewGeoCercas["Longitud1", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Latitud2 = dgGridViewGeoCercas["Latitud2", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Longitud2 = dgGridViewGeoCercas["Longitud2", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Tipo = dgGridViewGeoCercas["Tipo", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.DescripcionTipo = dgGridViewGeoCercas["DescripcionTipo", e.RowIndex].Value.ToString();
                GlobalClass.GeocercaSeleccionada.Shape = dgGridViewGeoCercas["ZonaShape", e.RowIndex].Value.ToString();
                // Only this path sets the selection; closing the form any other way leaves
                // GlobalClass.GeocercaSeleccionada unchanged.
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single full-row selection, so the button column is the only
        /// way to choose a row. The hidden columns exist only to carry data for that choice.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewGeoCercas = new System.Windows.Forms.DataGridView();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaShape = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregarUbicacionGeoCerca = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtBuscarGeoCerca = new System.Windows.Forms.TextBox();
            this.lblBuscarGeoCerca = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewGeoCercas
            // 
            this.dgGridViewGeoCercas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercas.AllowUserToOrderColumns = true;
            this.dgGridViewGeoCercas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgGridViewGeoCercas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGeoCercas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] 
            {
            this.Nombre, this.Latitud1, this.Longitud1, this.Latitud2, this.Longitud2, this.DescripcionTipo, this.Tipo, this.ZonaShape, this.cmdAgregarUbicacionGeoCerca});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGeoCercas.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewGeoCercas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewGeoCercas.Location = new System.Drawing.Point(10, 34);
            this.dgGridViewGeoCercas.MultiSelect = false;
            this.dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
            this.dgGridViewGeoCercas.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewGeoCercas.RowHeadersVisible = false;
            this.dgGridViewGeoCercas.RowHeadersWidth = 20;
            this.dgGridViewGeoCercas.RowTemplate.Height = 27;
            this.dgGridViewGeoCercas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercas.Size = new System.Drawing.Size(745, 287);
            this.dgGridViewGeoCercas.TabIndex = 1;
            this.dgGridViewGeoCercas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewGeoCercas_CellContentClick);
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Latitud1
            // 
            this.Latitud1.HeaderText = "Latitud1";
            this.Latitud1.Name = "Latitud1";
            this.Latitud1.ReadOnly = true;
            this.Latitud1.Visible = false;
            this.Latitud1.Width = 80;
            // 
            // Longitud1
            // 
            this.Longitud1.HeaderText = "Longitud1";
            this.Longitud1.Name = "Longitud1";
            this.Longitud1.ReadOnly = true;
            this.Longitud1.Visible = false;
            this.Longitud1.Width = 80;
            // 
            // Latitud2
            // 
            this.Latitud2.HeaderText = "Latitud2";
            this.Latitud2.Name = "Latitud2";
            this.Latitud2.ReadOnly = true;
            this.Latitud2.Visible = false;
            // 
            // Longitud2
            // 
            this.Longitud2.HeaderText = "Longitud2";
            this.Longitud2.Name = "Longitud2";
            this.Longitud2.ReadOnly = true;
            this.Longitud2.Visible = false;
            // 
            // DescripcionTipo
            // 
            this.DescripcionTipo.HeaderText = "Tipo";
            this.DescripcionTipo.Name = "DescripcionTipo";
            this.DescripcionTipo.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Visible = false;
            // 
            // ZonaShape
            // 
            this.ZonaShape.HeaderText = "ZonaShape";
            this.ZonaShape.Name = "ZonaShape";
            this.ZonaShape.ReadOnly = true;
            this.ZonaShape.Visible = false;
            // 
            // cmdAgregarUbicacionGeoCerca
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.cmdAgregarUbicacionGeoCerca.DefaultCellStyle = dataGridViewCellStyle4;
            this.cmdAgregarUbicacionGeoCerca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAgregarUbicacionGeoCerca.HeaderText = "Agregar";
            this.cmdAgregarUbicacionGeoCerca.Name = "cmdAgregarUbicacionGeoCerca";
            this.cmdAgregarUbicacionGeoCerca.ReadOnly = true;
            this.cmdAgregarUbicacionGeoCerca.Width = 80;
            // 
            // txtBuscarGeoCerca
            // 
            this.txtBuscarGeoCerca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscarGeoCerca.Location = new System.Drawing.Point(78, 8);
            this.txtBuscarGeoCerca.Name = "txtBuscarGeoCerca";
            this.txtBuscarGeoCerca.Size = new System.Drawing.Size(677, 20);
            this.txtBuscarGeoCerca.TabIndex = 0;
            this.txtBuscarGeoCerca.TextChanged += new System.EventHandler(this.txtBuscarGeoCerca_TextChanged);
            // 
            // lblBuscarGeoCerca
            // 
            this.lblBuscarGeoCerca.BackColor = System.Drawing.Color.Transparent;
            this.lblBuscarGeoCerca.Image = global::SyraRen.NET.Properties.Resources.magnify_16x16;
            this.lblBuscarGeoCerca.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBuscarGeoCerca.Location = new System.Drawing.Point(12, 9);
            this.lblBuscarGeoCerca.Name = "lblBuscarGeoCerca";
            this.lblBuscarGeoCerca.Size = new System.Drawing.Size(60, 16);
            this.lblBuscarGeoCerca.TabIndex = 51;
            this.lblBuscarGeoCerca.Text = "Search:";
            this.lblBuscarGeoCerca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmBuscarGeoCerca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(767, 325);
            this.Controls.Add(this.lblBuscarGeoCerca);
            this.Controls.Add(this.dgGridViewGeoCercas);
            this.Controls.Add(this.txtBuscarGeoCerca);
            this.Name = "frmBuscarGeoCerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Geo-Cerca";
            this.Load += new System.EventHandler(this.frmBuscarGeoCerca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
