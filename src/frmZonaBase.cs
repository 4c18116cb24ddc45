/*
 * Modal picker that lists geofences in a one-column grid and, on Assign, packs an assignment
 * command for the unit into GlobalClass.GlobalVariable1 before closing; Cancel closes without
 * touching it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmZonaBase : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;

        public frmZonaBase()
        {
            InitializeComponent();
        }

        private Button cmdCancel;
        public Button cmdOK;
        public DataGridView dgGridViewZonas;
        /// <summary>
        /// Hidden; its Text supplies the unit id in the command, and nothing here sets it.
        /// </summary>
        public Label lblUnitID;

        private void frmZonaBase_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Applies to the whole UI thread, so en-US formatting persists after this dialog
            // closes.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            this.Text = Recursos.TextosApp.Get("ZONABASE_BASE_ZONE");
            cmdCancel.Text = Recursos.TextosApp.Get("AGREGARGRUPO_CANCEL");
            cmdOK.Text = Recursos.TextosApp.Get("ZONABASE_ASSIGN");

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Reads the ZonaBase cell of the single selected row (MultiSelect is off); with no row
            // selected, nothing is done.
            if (dgGridViewZonas.SelectedRows.Count == 0)
                return;
            GlobalClass.GlobalVariable2 = this.dgGridViewZonas["ZonaBase", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim();
            GlobalClass.GlobalVariable1 = "AZB";
            // Builds pipe-separated fields in this order: for unit 1021 and zone Yard the result
            // is AZB|1021|Yard|user|password.
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + lblUnitID.Text;
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + GlobalClass.GlobalVariable2;
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + Usuario.UserID.Trim();
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + Usuario.Password.Trim();

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgGridViewZonas = new DataGridView();
            this.ZonaBase = new DataGridViewTextBoxColumn();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblUnitID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewZonas
            // 
            this.dgGridViewZonas.AllowUserToAddRows = false;
            this.dgGridViewZonas.AllowUserToDeleteRows = false;
            this.dgGridViewZonas.AllowUserToResizeColumns = false;
            this.dgGridViewZonas.AllowUserToResizeRows = false;
            this.dgGridViewZonas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgGridViewZonas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewZonas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewZonas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewZonas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewZonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZonaBase});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewZonas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewZonas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewZonas.Location = new System.Drawing.Point(-1, 0);
            this.dgGridViewZonas.MultiSelect = false;
            this.dgGridViewZonas.Name = "dgGridViewZonas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewZonas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewZonas.RowHeadersVisible = false;
            this.dgGridViewZonas.RowTemplate.Height = 19;
            this.dgGridViewZonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewZonas.Size = new System.Drawing.Size(295, 227);
            this.dgGridViewZonas.TabIndex = 1;
            // 
            // ZonaBase
            // 
            this.ZonaBase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZonaBase.HeaderText = "Geo-Fence";
            this.ZonaBase.Name = "ZonaBase";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(197, 238);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 26;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageKey = "Aceptar.ico";
            this.cmdOK.Location = new System.Drawing.Point(106, 238);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 25;
            this.cmdOK.Text = "Assign";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblUnitID
            // 
            this.lblUnitID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUnitID.Location = new System.Drawing.Point(4, 239);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(80, 23);
            this.lblUnitID.TabIndex = 27;
            this.lblUnitID.Visible = false;
            // 
            // frmZonaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 271);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.dgGridViewZonas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmZonaBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Base Zone";
            this.Load += new System.EventHandler(this.frmZonaBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
