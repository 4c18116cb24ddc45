/*
 * Shows the steps and totals of one route, taken from shared global arrays, and can export them as
 * an HTML page. On load, the labels switch to Spanish when GlobalClass.Idioma is "Spanish". Load
 * then copies each row of the two-dimensional GlobalClass.DetallesRuta into the grid, and indexed
 * fields of GlobalClass.ArrayGlobal1 into the labels and text boxes. The print handler reads its
 * data back from those controls rather than from the globals. Both arrays must therefore be filled
 * before the form loads.
 */
namespace SyraRen.NET
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmDetallesRuta : Form
    {
        private char[] Separador;
        private IContainer components;
        private DataGridView dgGridViewDetallesRuta;
        private Label label2;
        private Label label5;
        private Button cmdCancel;
        private TextBox txtDistanciaTotal;
        private Label lblRutaInicio;
        private Label lblRutaFin;
        private Label label3;
        private Label label4;
        private Button cmdImprimir;
        private Label lblLugarInicio;
        private Label lblLugarFin;
        private TextBox txtTiempoAproximado;
        private Label label1;
        /// <summary>
        /// These columns are looked up by their Name strings in the load and print handlers.
        /// Renaming one in InitializeComponent means changing those string keys too.
        /// </summary>
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Direccion;
        private DataGridViewTextBoxColumn Distancia;
        private DataGridViewTextBoxColumn Tiempo;
        private DataGridViewTextBoxColumn TiempoSegundos;
        private DataGridViewTextBoxColumn LatitudRuta;
        private DataGridViewTextBoxColumn LongitudRuta;

        public frmDetallesRuta()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads, wired at the end of InitializeComponent. Any control
        /// text it sets replaces the English defaults from the designer.
        /// </summary>
        public void frmDetallesRuta_Load(object sender, EventArgs e)
        {
            base.Icon = new Icon("App.ico");
            // Clearing first makes each new row's index equal the loop counter below. Without it,
            // a repeated load would append a second copy of the steps.
            this.dgGridViewDetallesRuta.Rows.Clear();
            this.Separador = new char[] { '|' };
            // Only the exact value "Spanish" switches the text; any other value keeps the English
            // text. The No, TiempoSegundos, Lat and Lon headers are not translated.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Detalles de Ruta";
                this.label3.Text = "Ubicacion Inicial:";
                this.label4.Text = "Ubicacion Final:";
                this.label2.Text = "Distancia Total:";
                this.label1.Text = "Tiempo Aproximado:";
                this.cmdImprimir.Text = "Imprimir";
                this.cmdCancel.Text = "Cancelar";
                this.dgGridViewDetallesRuta.Columns["Direccion"].HeaderText = "Direccion";
                this.dgGridViewDetallesRuta.Columns["Distancia"].HeaderText = "Distancia";
                this.dgGridViewDetallesRuta.Columns["Tiempo"].HeaderText = "Tiempo";
            }

            // ArrayGlobal1 is read by fixed position: 0 total distance, 1–2 start coordinates, 3–4
            // end coordinates, 5–6 start and end place names, 7 approximate time. It needs at
            // least eight elements.
            this.txtTiempoAproximado.Text = GlobalClass.ArrayGlobal1[7];
            // DetallesRuta is a rectangular array, so Length counts every element. Dividing by the
            // six columns gives the step count. For example, 4 steps give Length 24, so num2 is
            // 24/6−1 = 3 and i runs 0..3. An empty array gives −1, and no rows are added.
            int num2 = (GlobalClass.DetallesRuta.Length / 6) - 1;
            for (int i = 0; i <= num2; i++)
            {
                // AllowUserToAddRows is false, so there is no placeholder row. The row just added
                // therefore sits at index i, which the indexers below rely on.
                this.dgGridViewDetallesRuta.Rows.Add();
                // The step number shown is zero-based.
                this.dgGridViewDetallesRuta["No", i].Value = i;
                this.dgGridViewDetallesRuta["Direccion", i].Value = GlobalClass.DetallesRuta[i, 0];
                this.dgGridViewDetallesRuta["Distancia", i].Value = GlobalClass.DetallesRuta[i, 1];
                this.dgGridViewDetallesRuta["Tiempo", i].Value = GlobalClass.DetallesRuta[i, 2];
                this.dgGridViewDetallesRuta["TiempoSegundos", i].Value = GlobalClass.DetallesRuta[i, 3];
                this.dgGridViewDetallesRuta["LatitudRuta", i].Value = GlobalClass.DetallesRuta[i, 4];
                this.dgGridViewDetallesRuta["LongitudRuta", i].Value = GlobalClass.DetallesRuta[i, 5];
            }
            this.lblLugarInicio.Text = GlobalClass.ArrayGlobal1[5];
            this.lblLugarFin.Text = GlobalClass.ArrayGlobal1[6];
            // Each endpoint is displayed as its two coordinate values joined by " , ".
            this.lblRutaInicio.Text = GlobalClass.ArrayGlobal1[1] + " , " + GlobalClass.ArrayGlobal1[2];
            this.lblRutaFin.Text = GlobalClass.ArrayGlobal1[3] + " , " + GlobalClass.ArrayGlobal1[4];
            this.txtDistanciaTotal.Text = GlobalClass.ArrayGlobal1[0];
        }

        /// <summary>
        /// cmdCancel is also the form's CancelButton, so Esc reaches this handler too.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Writes Route.html into the executable's folder, overwriting any earlier copy, then opens
        /// it. The writer is created outside the try. If creating it fails, nothing is written or
        /// opened and the exception propagates.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            StreamWriter writer = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + @"\Route.html");
            try
            {
            writer.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            writer.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            writer.WriteLine("<head>");
            if (GlobalClass.Idioma == "Spanish")
            {
                writer.WriteLine("<title>Detalles de Ruta</title>");
            }
            else
            {
                writer.WriteLine("<title>Route Details</title>");
            }
            writer.WriteLine("<style type='text/css'>");
            writer.WriteLine("<!--");
            writer.WriteLine("body,td,th {");
            writer.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            writer.WriteLine("font-size: 8pt;}");
            writer.WriteLine("-->");
            writer.WriteLine("</style>");
            writer.WriteLine("</head>");
            writer.WriteLine("<body>");
            writer.WriteLine("<table width='483' border='0'>");
            writer.WriteLine("<tr>");
            writer.WriteLine("<td width='94%'>");
            // The logo path from Usuario.RutaLogo is inserted into the src attribute as it is.
            writer.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            writer.WriteLine("<td width='6%'>&nbsp;</td>");
            writer.WriteLine("</tr>");
            writer.WriteLine("</table>");
            writer.WriteLine("<HR>");
            if (GlobalClass.Idioma == "Spanish")
            {
                writer.WriteLine("<H3>Detalles de Ruta</H3>");
            }
            else
            {
                writer.WriteLine("<H3>Route Details</H3>");
            }
            // This summary table holds the date and time of generation, then the start and end
            // place names taken from the labels filled on load.
            writer.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
            if (GlobalClass.Idioma == "Spanish")
            {
                writer.WriteLine("<TR>");
                writer.WriteLine("<TD width='10'></TD>");
                writer.WriteLine("<TD Width='100'><font size='2'>Fecha: </font></TD>");
                writer.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
                writer.WriteLine("</TR>");
                writer.WriteLine("<TR>");
                writer.WriteLine("<TD width='10'></TD>");
                writer.WriteLine("<TD Width='100'><font size='2'>Generado a las: </font></TD>");
                writer.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
                writer.WriteLine("</TR>");
            }
            else
            {
                writer.WriteLine("<TR>");
                writer.WriteLine("<TD width='10'></TD>");
                writer.WriteLine("<TD Width='100'><font size='2'>Date: </font></TD>");
                writer.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
                writer.WriteLine("</TR>");
                writer.WriteLine("<TR>");
                writer.WriteLine("<TD width='10'></TD>");
                writer.WriteLine("<TD Width='100'><font size='2'>Generated at: </font></TD>");
                writer.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
                writer.WriteLine("</TR>");
            }
            writer.WriteLine("<TR>");
            writer.WriteLine("<TD width='10'></TD>");
            writer.WriteLine("<TD Width='100'><font size='2'></font></TD>");
            writer.WriteLine("<TD Width='640'><font size='2'></font></TD>");
            writer.WriteLine("</TR>");
            // The "From:" and "To:" captions below are written in English whatever the value of
            // Idioma.
            writer.WriteLine("<TR>");
            writer.WriteLine("<TD width='10'></TD>");
            writer.WriteLine("<TD Width='100'><font size='2'>From: </font></TD>");
            writer.WriteLine("<TD Width='640'><font size='2'>" + this.lblLugarInicio.Text + "</font></TD>");
            writer.WriteLine("</TR>");
            writer.WriteLine("<TR>");
            writer.WriteLine("<TD width='10'></TD>");
            writer.WriteLine("<TD Width='100'><font size='2'>To: </font></TD>");
            writer.WriteLine("<TD Width='640'><font size='2'>" + this.lblLugarFin.Text + "</font></TD>");
            writer.WriteLine("</TR>");
            writer.WriteLine("</table>");
            // The column headers are a separate table from the step rows. Both use widths
            // 70/630/100 inside an 800-wide table so the columns line up.
            writer.WriteLine("<table border='1' bordercolor='#FFFFFF' width='800'>");
            writer.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            if (GlobalClass.Idioma == "Spanish")
            {
                writer.WriteLine("<td Width='70'>Secuencia</td>");
                writer.WriteLine("<td Width='630'>Descripcion</td>");
                writer.WriteLine("<td Width='100'>Distancia</td>");
            }
            else
            {
                writer.WriteLine("<td Width='70'>Step</td>");
                writer.WriteLine("<td Width='630'>Description</td>");
                writer.WriteLine("<td Width='100'>Distance</td>");
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("</table>");
            writer.WriteLine("<table border='0' bordercolor='#FFFFFF' width='800'>");
            // Only the step number, description and distance are exported. The time, seconds and
            // coordinate columns stay in the grid only. Value.ToString() is called directly, so
            // each of these cells must hold a non-null value from load.
            int rowCount = this.dgGridViewDetallesRuta.RowCount;
            for (int i = 0; i <= (rowCount - 1); i++)
            {
                writer.WriteLine("<TR>");
                writer.WriteLine("<TD Width='70'>" + this.dgGridViewDetallesRuta["No", i].Value.ToString() + " </TD>");
                writer.WriteLine("<TD Width='630'>" + this.dgGridViewDetallesRuta["Direccion", i].Value.ToString() + "</TD>");
                writer.WriteLine("<TD Width='100'>" + this.dgGridViewDetallesRuta["Distancia", i].Value.ToString() + "</TD>");
                writer.WriteLine("</TR>");
            }
            writer.WriteLine("</table>");
            writer.WriteLine("<hr>");
            if (GlobalClass.Idioma == "Spanish")
            {
                // The record count is the grid's row count, which equals the number of
                // DetallesRuta rows copied on load.
                writer.WriteLine("Registros Encontrados: " + this.dgGridViewDetallesRuta.RowCount.ToString());
                writer.WriteLine("<BR>Distancia Total: " + this.txtDistanciaTotal.Text);
                writer.WriteLine("<BR>Tiempo Aproximado: " + this.txtTiempoAproximado.Text);
            }
            else
            {
                writer.WriteLine("Total Records Found: " + this.dgGridViewDetallesRuta.RowCount.ToString());
                writer.WriteLine("<BR>Total Distance: " + this.txtDistanciaTotal.Text);
                writer.WriteLine("<BR>Approximated Time: " + this.txtTiempoAproximado.Text);
            }
            writer.WriteLine("</body>");
            writer.WriteLine("</html>");
            }
            finally
            {
            // The writer must be closed before the file is opened so the page is flushed to disk;
            // it is also closed when an exception occurs while writing.
            writer.Close();
            }
            // Reached only if writing finished without an exception. The path is rebuilt the same
            // way as when the file was created.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + @"\Route.html");
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with English default text, which load may replace. The grid is
        /// read-only, selects whole rows and hides row headers. Its anchors let it grow with the
        /// form, while the totals and buttons stay pinned to the bottom. StartPosition is Manual,
        /// so the form appears at whatever Location is set before showing. TopMost keeps it above
        /// other windows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dgGridViewDetallesRuta = new DataGridView();
            this.label2 = new Label();
            this.label5 = new Label();
            this.cmdCancel = new Button();
            this.txtDistanciaTotal = new TextBox();
            this.lblRutaInicio = new Label();
            this.lblRutaFin = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmdImprimir = new Button();
            this.lblLugarInicio = new Label();
            this.lblLugarFin = new Label();
            this.txtTiempoAproximado = new TextBox();
            this.label1 = new Label();
            this.No = new DataGridViewTextBoxColumn();
            this.Direccion = new DataGridViewTextBoxColumn();
            this.Distancia = new DataGridViewTextBoxColumn();
            this.Tiempo = new DataGridViewTextBoxColumn();
            this.TiempoSegundos = new DataGridViewTextBoxColumn();
            this.LatitudRuta = new DataGridViewTextBoxColumn();
            this.LongitudRuta = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgGridViewDetallesRuta).BeginInit();
            base.SuspendLayout();
            this.dgGridViewDetallesRuta.AllowUserToAddRows = false;
            this.dgGridViewDetallesRuta.AllowUserToDeleteRows = false;
            this.dgGridViewDetallesRuta.AllowUserToResizeRows = false;
            style.BackColor = Color.White;
            this.dgGridViewDetallesRuta.AlternatingRowsDefaultCellStyle = style;
            this.dgGridViewDetallesRuta.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgGridViewDetallesRuta.BackgroundColor = Color.White;
            this.dgGridViewDetallesRuta.BorderStyle = BorderStyle.Fixed3D;
            this.dgGridViewDetallesRuta.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgGridViewDetallesRuta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewDetallesRuta.Columns.AddRange(new DataGridViewColumn[] { this.No, this.Direccion, this.Distancia, this.Tiempo, this.TiempoSegundos, this.LatitudRuta, this.LongitudRuta });
            this.dgGridViewDetallesRuta.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewDetallesRuta.Location = new System.Drawing.Point(0, 0x65);
            this.dgGridViewDetallesRuta.MultiSelect = false;
            this.dgGridViewDetallesRuta.Name = "dgGridViewDetallesRuta";
            this.dgGridViewDetallesRuta.ReadOnly = true;
            this.dgGridViewDetallesRuta.RowHeadersVisible = false;
            this.dgGridViewDetallesRuta.RowTemplate.Height = 0x13;
            this.dgGridViewDetallesRuta.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewDetallesRuta.Size = new Size(0x19d, 0x126);
            this.dgGridViewDetallesRuta.TabIndex = 1;
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(5, 0x194);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x5e, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Total Distance:";
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(2, 458);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x199, 2);
            this.label5.TabIndex = 12;
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(0x13c, 0x1d3);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(0x5f, 0x1a);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.txtDistanciaTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtDistanciaTotal.Location = new System.Drawing.Point(0x81, 0x191);
            this.txtDistanciaTotal.Name = "txtDistanciaTotal";
            this.txtDistanciaTotal.ReadOnly = true;
            this.txtDistanciaTotal.Size = new Size(0xd1, 20);
            this.txtDistanciaTotal.TabIndex = 14;
            this.lblRutaInicio.AutoSize = true;
            this.lblRutaInicio.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRutaInicio.Location = new System.Drawing.Point(0x66, 0x1d);
            this.lblRutaInicio.Name = "lblRutaInicio";
            this.lblRutaInicio.Size = new Size(13, 13);
            this.lblRutaInicio.TabIndex = 0x10;
            this.lblRutaInicio.Text = "0";
            this.lblRutaFin.AutoSize = true;
            this.lblRutaFin.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRutaFin.Location = new System.Drawing.Point(0x66, 0x4b);
            this.lblRutaFin.Name = "lblRutaFin";
            this.lblRutaFin.Size = new Size(13, 13);
            this.lblRutaFin.TabIndex = 0x11;
            this.lblRutaFin.Text = "0";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(2, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5b, 13);
            this.label3.TabIndex = 0x12;
            this.label3.Text = "Start Location:";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(2, 0x37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x56, 13);
            this.label4.TabIndex = 0x13;
            this.label4.Text = "End Location:";
            this.cmdImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdImprimir.DialogResult = DialogResult.Cancel;
            this.cmdImprimir.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdImprimir.Location = new System.Drawing.Point(0xd7, 0x1d3);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new Size(0x5f, 0x1a);
            this.cmdImprimir.TabIndex = 20;
            this.cmdImprimir.Text = "Print";
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            this.lblLugarInicio.AutoSize = true;
            this.lblLugarInicio.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLugarInicio.Location = new System.Drawing.Point(0x66, 9);
            this.lblLugarInicio.Name = "lblLugarInicio";
            this.lblLugarInicio.Size = new Size(0x35, 13);
            this.lblLugarInicio.TabIndex = 0x15;
            this.lblLugarInicio.Text = "Unknown";
            this.lblLugarFin.AutoSize = true;
            this.lblLugarFin.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLugarFin.Location = new System.Drawing.Point(0x66, 0x37);
            this.lblLugarFin.Name = "lblLugarFin";
            this.lblLugarFin.Size = new Size(0x35, 13);
            this.lblLugarFin.TabIndex = 0x16;
            this.lblLugarFin.Text = "Unknown";
            this.txtTiempoAproximado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTiempoAproximado.Location = new System.Drawing.Point(0x81, 0x1ab);
            this.txtTiempoAproximado.Name = "txtTiempoAproximado";
            this.txtTiempoAproximado.ReadOnly = true;
            this.txtTiempoAproximado.Size = new Size(0xd1, 20);
            this.txtTiempoAproximado.TabIndex = 0x17;
            this.txtTiempoAproximado.Text = "N/A";
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(5, 430);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x76, 13);
            this.label1.TabIndex = 0x18;
            this.label1.Text = "Approximated Time:";
            this.No.HeaderText = "";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 40;
            this.Direccion.HeaderText = "Direction";
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.Width = 210;
            this.Distancia.HeaderText = "Distance";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            this.Tiempo.HeaderText = "Time";
            this.Tiempo.Name = "Tiempo";
            this.Tiempo.ReadOnly = true;
            this.Tiempo.Width = 150;
            this.TiempoSegundos.HeaderText = "Segundos";
            this.TiempoSegundos.Name = "TiempoSegundos";
            this.TiempoSegundos.ReadOnly = true;
            this.LatitudRuta.HeaderText = "Lat";
            this.LatitudRuta.Name = "LatitudRuta";
            this.LatitudRuta.ReadOnly = true;
            this.LatitudRuta.Width = 150;
            this.LongitudRuta.HeaderText = "Lon";
            this.LongitudRuta.Name = "LongitudRuta";
            this.LongitudRuta.ReadOnly = true;
            this.LongitudRuta.Width = 150;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdCancel;
            base.ClientSize = new Size(0x19d, 0x1f3);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtTiempoAproximado);
            base.Controls.Add(this.lblLugarFin);
            base.Controls.Add(this.lblLugarInicio);
            base.Controls.Add(this.cmdImprimir);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.lblRutaFin);
            base.Controls.Add(this.lblRutaInicio);
            base.Controls.Add(this.txtDistanciaTotal);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.dgGridViewDetallesRuta);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "frmDetallesRuta";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Route Details";
            base.TopMost = true;
            base.Load += new System.EventHandler(this.frmDetallesRuta_Load);
            ((ISupportInitialize)this.dgGridViewDetallesRuta).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
