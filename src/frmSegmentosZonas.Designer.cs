using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmSegmentosZonas : Form
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        public DataGridView dgGridViewSegmentosZonas;
        private Button cmdCancelar;

        public Button cmdAceptar;
        private DataGridViewTextBoxColumn Numero;
        private DataGridViewTextBoxColumn Zona;
        private DataGridViewTextBoxColumn SegmentoID;
        private DataGridViewTextBoxColumn TipoZona;

        public Label label1;

        public frmSegmentosZonas()
        {
            InitializeComponent();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSegmentosZonas_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
        }


        // NOTE: The following procedure is required by the Designer
        // It can be modified using the Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent()
        {
            DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();

            dgGridViewSegmentosZonas = new DataGridView();
            Numero = new DataGridViewTextBoxColumn();
            Zona = new DataGridViewTextBoxColumn();
            SegmentoID = new DataGridViewTextBoxColumn();
            TipoZona = new DataGridViewTextBoxColumn();

            cmdAceptar = new Button();
            cmdCancelar = new Button();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)dgGridViewSegmentosZonas).BeginInit();

            SuspendLayout();

            // dgGridViewSegmentosZonas

            dgGridViewSegmentosZonas.AllowUserToAddRows = false;
            dgGridViewSegmentosZonas.AllowUserToDeleteRows = false;
            dgGridViewSegmentosZonas.AllowUserToResizeRows = false;
            dgGridViewSegmentosZonas.BackgroundColor = Color.White;
            dgGridViewSegmentosZonas.BorderStyle = BorderStyle.Fixed3D;
            dgGridViewSegmentosZonas.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgGridViewSegmentosZonas.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            dgGridViewSegmentosZonas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewSegmentosZonas.Columns.AddRange(new DataGridViewColumn[] { Numero, Zona, SegmentoID, TipoZona });
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgGridViewSegmentosZonas.DefaultCellStyle = DataGridViewCellStyle2;
            dgGridViewSegmentosZonas.Location = new Point(-1, 25);
            dgGridViewSegmentosZonas.MultiSelect = false;
            dgGridViewSegmentosZonas.Name = "dgGridViewSegmentosZonas";
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgGridViewSegmentosZonas.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            dgGridViewSegmentosZonas.RowHeadersVisible = false;
            dgGridViewSegmentosZonas.RowTemplate.Height = 19;
            dgGridViewSegmentosZonas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewSegmentosZonas.Size = new Size(256, 246);
            dgGridViewSegmentosZonas.TabIndex = 0;

            // Numero
            Numero.HeaderText = "No";
            Numero.Name = "Numero";
            Numero.Width = 40;
            // Zona
            Zona.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Zona.HeaderText = "Zone";
            Zona.Name = "Zona";
            Zona.ReadOnly = true;
            Zona.SortMode = DataGridViewColumnSortMode.NotSortable;
            // SegmentoID
            SegmentoID.HeaderText = "Segmento ID";
            SegmentoID.Name = "SegmentoID";
            SegmentoID.Visible = false;
            // TipoZona
            TipoZona.HeaderText = "TipoZona";
            TipoZona.Name = "TipoZona";
            TipoZona.Visible = false;

            // cmdAceptar

            cmdAceptar.Location = new Point(86, 277);
            cmdAceptar.Name = "cmdAceptar";
            cmdAceptar.Size = new Size(75, 23);
            cmdAceptar.TabIndex = 1;
            cmdAceptar.Text = "Delete";
            cmdAceptar.UseVisualStyleBackColor = true;

            // cmdCancelar

            cmdCancelar.DialogResult = DialogResult.Cancel;
            cmdCancelar.Location = new Point(167, 277);
            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Size = new Size(75, 23);
            cmdCancelar.TabIndex = 2;
            cmdCancelar.Text = "Cancel";
            cmdCancelar.UseVisualStyleBackColor = true;
            cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);

            // label1

            label1.AutoSize = true;
            label1.Location = new Point(0, 9);
            label1.Name = "label1";
            label1.Size = new Size(233, 13);
            label1.TabIndex = 259;
            label1.Text = "Please select the segment that you want delete.";

            // frmSegmentosZonas

            AcceptButton = cmdAceptar;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancelar;
            ClientSize = new Size(254, 309);
            Controls.Add(label1);
            Controls.Add(cmdCancelar);
            Controls.Add(cmdAceptar);
            Controls.Add(dgGridViewSegmentosZonas);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmSegmentosZonas";
            StartPosition = FormStartPosition.Manual;
            Text = "Delete Zone Segments";
            TopMost = true;
            Load += new EventHandler(this.frmSegmentosZonas_Load);
            ((System.ComponentModel.ISupportInitialize)dgGridViewSegmentosZonas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
