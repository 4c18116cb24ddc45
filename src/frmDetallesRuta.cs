/*
 * Displays a precomputed driving route held in shared static state, and can export it as an HTML
 * report that opens in the default browser. On load, the form sets its captions through TextosApp.
 * It then copies each row of GlobalClass.DetallesRuta into the grid, and the route summary in
 * GlobalClass.ArrayGlobal1 into labels and text boxes. The print handler reads its data back from
 * those controls rather than from the globals, so it depends on the load handler having filled
 * them first. Both globals must be populated before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    /// <summary>
    /// Summary description for frmDetallesRuta.
    /// </summary>
    public class frmDetallesRuta : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid rows are filled only in frmDetallesRuta_Load; users cannot add, delete or edit
        /// them.
        /// </summary>
        private System.Windows.Forms.DataGridView dgGridViewDetallesRuta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtDistanciaTotal;
        private System.Windows.Forms.Label lblRutaInicio;
        private System.Windows.Forms.Label lblRutaFin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Label lblLugarInicio;
        private System.Windows.Forms.Label lblLugarFin;
        private System.Windows.Forms.TextBox txtTiempoAproximado;
        private System.Windows.Forms.Label label1;
        private char[] Separador;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The report reads these columns by position, so the order passed to Columns.AddRange
        /// decides which cells the printed table shows; No, Direccion and Distancia must stay
        /// first.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tiempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoSegundos;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudRuta;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudRuta;

        public frmDetallesRuta()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form loads. It assumes ArrayGlobal1 has at least eight entries and
        /// that DetallesRuta is a two-dimensional array with six values in each row.
        /// </summary>
        public void frmDetallesRuta_Load(object sender, System.EventArgs e)
        {
            // The icon path is built from the executable's folder, so it does not depend on the
            // process's current directory.
            this.Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Clearing first stops the grid from keeping stale rows when this handler runs again.
            dgGridViewDetallesRuta.Rows.Clear();

            Separador = new char[] { '|' };

            Text = TextosApp.Get("DETALLESRUTA_ROUTE_DETAILS");

            label3.Text = TextosApp.Get("DETALLESRUTA_START_LOCATION");
            label4.Text = TextosApp.Get("DETALLESRUTA_END_LOCATION");
            label2.Text = TextosApp.Get("DETALLESRUTA_TOTAL_DISTANCE_2");

            cmdImprimir.Text = TextosApp.Get("DETALLESRUTA_PRINT");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            dgGridViewDetallesRuta.Columns["Direccion"].HeaderText = TextosApp.Get("DETALLESRUTA_DIRECTION");
            dgGridViewDetallesRuta.Columns["Distancia"].HeaderText = TextosApp.Get("RPT_DISTANCE");
            dgGridViewDetallesRuta.Columns["Tiempo"].HeaderText = TextosApp.Get("RPT_TIME");

            // Only this caption is overridden for Spanish; in every other language label1 keeps
            // the designer text "Approximated Time:".
            if (GlobalClass.Idioma == "Spanish")
            {
                label1.Text = "Tiempo Aproximado:";
            }

            // ArrayGlobal1 is read with this layout: 0 is the total distance, 1 and 2 the start
            // coordinates, 3 and 4 the end coordinates, 5 and 6 the start and end place names, and
            // 7 the approximate time.
            txtTiempoAproximado.Text = GlobalClass.ArrayGlobal1[7];

            // Length of a two-dimensional array counts every element, so dividing by the six
            // values per step gives the step count. For example, a 4×6 array has Length 24, 24/6 -
            // 1 = 3, and i runs from 0 to 3. An empty array gives -1 and adds no rows.
            for (int i = 0; i <= ((GlobalClass.DetallesRuta.Length / 6) - 1); i++)
            {
                dgGridViewDetallesRuta.Rows.Add();

                // Steps are numbered from zero, matching the array row index, and the report
                // prints this same number.
                dgGridViewDetallesRuta["No", i].Value = i;
                dgGridViewDetallesRuta["Direccion", i].Value = GlobalClass.DetallesRuta[i, 0];
                dgGridViewDetallesRuta["Distancia", i].Value = GlobalClass.DetallesRuta[i, 1];
                dgGridViewDetallesRuta["Tiempo", i].Value = GlobalClass.DetallesRuta[i, 2];
                dgGridViewDetallesRuta["TiempoSegundos", i].Value = GlobalClass.DetallesRuta[i, 3];
                dgGridViewDetallesRuta["LatitudRuta", i].Value = GlobalClass.DetallesRuta[i, 4];
                dgGridViewDetallesRuta["LongitudRuta", i].Value = GlobalClass.DetallesRuta[i, 5];
            }

            lblLugarInicio.Text = GlobalClass.ArrayGlobal1[5];
            lblLugarFin.Text = GlobalClass.ArrayGlobal1[6];

            // Coordinates are shown as "first , second". For example, ArrayGlobal1[1] = "19.4" and
            // [2] = "-99.1" give "19.4 , -99.1".
            lblRutaInicio.Text = GlobalClass.ArrayGlobal1[1] + " , " + GlobalClass.ArrayGlobal1[2];
            lblRutaFin.Text = GlobalClass.ArrayGlobal1[3] + " , " + GlobalClass.ArrayGlobal1[4];
            txtDistanciaTotal.Text = GlobalClass.ArrayGlobal1[0];

        }

        /// <summary>
        /// cmdCancel is also the form's CancelButton, so pressing Esc reaches this same close path.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            // The report is always written to Route.html beside the executable. This StreamWriter
            // constructor replaces any earlier report rather than appending to it.
            StreamWriter oFile = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Route.html");
            try
            {
            oFile.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            oFile.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            oFile.WriteLine("<head>");
            oFile.WriteLine("<title>" + TextosApp.Get("DETALLESRUTA_ROUTE_DETAILS") + "</title>");
            oFile.WriteLine("<style type='text/css'>");
            oFile.WriteLine("<!--");
            oFile.WriteLine("body,td,th {");
            oFile.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            oFile.WriteLine("font-size: 8pt;}");
            oFile.WriteLine("-->");
            oFile.WriteLine("</style>");
            oFile.WriteLine("</head>");
            oFile.WriteLine("<body>");
            oFile.WriteLine("<table width='483' border='0'>");
            oFile.WriteLine("<tr>");
            oFile.WriteLine("<td width='94%'>");
            // The logo is referenced by the Usuario.RutaLogo string as it stands, so the browser
            // loads it from that location when the page opens.
            oFile.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            oFile.WriteLine("<td width='6%'>&nbsp;</td>");
            oFile.WriteLine("</tr>");
            oFile.WriteLine("</table>");
            oFile.WriteLine("<HR>");
            oFile.WriteLine("<H3>" + TextosApp.Get("DETALLESRUTA_ROUTE_DETAILS") + "</H3>");
            // Date and time come from the moment of printing, not from when the route was planned.
            // Place names are taken from the labels the load handler set.
            oFile.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
            oFile.WriteLine("<TR>");
            oFile.WriteLine("<TD width='10'></TD>");
            oFile.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_DATE") + " </font></TD>");
            oFile.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
            oFile.WriteLine("</TR>");
            oFile.WriteLine("<TR>");
            oFile.WriteLine("<TD width='10'></TD>");
            oFile.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_GENERATED_AT") + " </font></TD>");
            oFile.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
            oFile.WriteLine("</TR>");
            oFile.WriteLine("<TR>");
            oFile.WriteLine("<TD width='10'></TD>");
            oFile.WriteLine("<TD Width='100'><font size='2'></font></TD>");
            oFile.WriteLine("<TD Width='640'><font size='2'></font></TD>");
            oFile.WriteLine("</TR>");
            oFile.WriteLine("<TR>");
            oFile.WriteLine("<TD width='10'></TD>");
            oFile.WriteLine("<TD Width='100'><font size='2'>From: </font></TD>");
            oFile.WriteLine("<TD Width='640'><font size='2'>" + lblLugarInicio.Text + "</font></TD>");
            oFile.WriteLine("</TR>");
            oFile.WriteLine("<TR>");
            oFile.WriteLine("<TD width='10'></TD>");
            oFile.WriteLine("<TD Width='100'><font size='2'>To: </font></TD>");
            oFile.WriteLine("<TD Width='640'><font size='2'>" + lblLugarFin.Text + "</font></TD>");
            oFile.WriteLine("</TR>");
            oFile.WriteLine("</table>");

            // The column headings sit in a separate table from the step rows below. The widths 70,
            // 630 and 100 are repeated in both tables so the columns line up.
            oFile.WriteLine("<table border='1' bordercolor='#FFFFFF' width='800'>");
            oFile.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            oFile.WriteLine("<td Width='70'>" + TextosApp.Get("DETALLESRUTA_STEP") + "</td>");
            oFile.WriteLine("<td Width='630'>" + TextosApp.Get("DETALLESRUTA_DESCRIPTION") + "</td>");
            oFile.WriteLine("<td Width='100'>" + TextosApp.Get("RPT_DISTANCE") + "</td>");
            oFile.WriteLine("</tr>");
            oFile.WriteLine("</table>");

            oFile.WriteLine("<table border='0' bordercolor='#FFFFFF' width='800'>");

            // Only the step number, direction text and distance are printed; the time, seconds and
            // coordinate columns appear only in the grid.
            for (int i = 0; i <= (dgGridViewDetallesRuta.RowCount - 1); i++)
            {
                oFile.WriteLine("<TR>");
                oFile.WriteLine("<TD Width='70'>" + dgGridViewDetallesRuta[0, i].Value.ToString() + " </TD>");
                oFile.WriteLine("<TD Width='630'>" + dgGridViewDetallesRuta[1, i].Value.ToString() + "</TD>");
                oFile.WriteLine("<TD Width='100'>" + dgGridViewDetallesRuta[2, i].Value.ToString() + "</TD>");
                oFile.WriteLine("</TR>");
            }

            oFile.WriteLine("</table>");
            oFile.WriteLine("<hr>");
            // The record count is the grid's row count, which is the number of steps loaded. The
            // totals come from the text boxes, so the report shows exactly what the form displays.
            oFile.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", dgGridViewDetallesRuta.RowCount.ToString()));
            oFile.WriteLine("<BR>" + TextosApp.Format("DETALLESRUTA_TOTAL_DISTANCE", txtDistanciaTotal.Text));
            oFile.WriteLine("<BR>" + TextosApp.Format("DETALLESRUTA_APPROXIMATED_TIME", txtTiempoAproximado.Text));
            oFile.WriteLine("</body>");
            oFile.WriteLine("</html>");
            }
            finally
            {
            // Closing flushes and releases the file before it is opened; opening it earlier could
            // show an incomplete page. It is also closed when an exception occurs while writing.
            oFile.Close();
            }
            // Process.Start with a file path hands it to the shell, which opens it in the program
            // registered for .html files.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Route.html");
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on explicit disposal, not from a finalizer, while
            // the base form always releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewDetallesRuta = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtDistanciaTotal = new System.Windows.Forms.TextBox();
            this.lblRutaInicio = new System.Windows.Forms.Label();
            this.lblRutaFin = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.lblLugarInicio = new System.Windows.Forms.Label();
            this.lblLugarFin = new System.Windows.Forms.Label();
            this.txtTiempoAproximado = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tiempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoSegundos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatitudRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LongitudRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewDetallesRuta)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewDetallesRuta
            // 
            this.dgGridViewDetallesRuta.AllowUserToAddRows = false;
            this.dgGridViewDetallesRuta.AllowUserToDeleteRows = false;
            this.dgGridViewDetallesRuta.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgGridViewDetallesRuta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewDetallesRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewDetallesRuta.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewDetallesRuta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewDetallesRuta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewDetallesRuta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewDetallesRuta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Direccion,
            this.Distancia,
            this.Tiempo,
            this.TiempoSegundos,
            this.LatitudRuta,
            this.LongitudRuta});
            this.dgGridViewDetallesRuta.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewDetallesRuta.Location = new System.Drawing.Point(0, 101);
            this.dgGridViewDetallesRuta.MultiSelect = false;
            this.dgGridViewDetallesRuta.Name = "dgGridViewDetallesRuta";
            this.dgGridViewDetallesRuta.ReadOnly = true;
            this.dgGridViewDetallesRuta.RowHeadersVisible = false;
            this.dgGridViewDetallesRuta.RowTemplate.Height = 19;
            this.dgGridViewDetallesRuta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewDetallesRuta.Size = new System.Drawing.Size(413, 294);
            this.dgGridViewDetallesRuta.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 404);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Total Distance:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(2, 458);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(409, 2);
            this.label5.TabIndex = 12;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(316, 467);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 26);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtDistanciaTotal
            // 
            this.txtDistanciaTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDistanciaTotal.Location = new System.Drawing.Point(129, 401);
            this.txtDistanciaTotal.Name = "txtDistanciaTotal";
            this.txtDistanciaTotal.ReadOnly = true;
            this.txtDistanciaTotal.Size = new System.Drawing.Size(209, 20);
            this.txtDistanciaTotal.TabIndex = 14;
            // 
            // lblRutaInicio
            // 
            this.lblRutaInicio.AutoSize = true;
            this.lblRutaInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaInicio.Location = new System.Drawing.Point(102, 29);
            this.lblRutaInicio.Name = "lblRutaInicio";
            this.lblRutaInicio.Size = new System.Drawing.Size(13, 13);
            this.lblRutaInicio.TabIndex = 16;
            this.lblRutaInicio.Text = "0";
            // 
            // lblRutaFin
            // 
            this.lblRutaFin.AutoSize = true;
            this.lblRutaFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaFin.Location = new System.Drawing.Point(102, 75);
            this.lblRutaFin.Name = "lblRutaFin";
            this.lblRutaFin.Size = new System.Drawing.Size(13, 13);
            this.lblRutaFin.TabIndex = 17;
            this.lblRutaFin.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Start Location:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(2, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "End Location:";
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImprimir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImprimir.Location = new System.Drawing.Point(215, 467);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(95, 26);
            this.cmdImprimir.TabIndex = 20;
            this.cmdImprimir.Text = "Print";
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // lblLugarInicio
            // 
            this.lblLugarInicio.AutoSize = true;
            this.lblLugarInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLugarInicio.Location = new System.Drawing.Point(102, 9);
            this.lblLugarInicio.Name = "lblLugarInicio";
            this.lblLugarInicio.Size = new System.Drawing.Size(53, 13);
            this.lblLugarInicio.TabIndex = 21;
            this.lblLugarInicio.Text = "Unknown";
            // 
            // lblLugarFin
            // 
            this.lblLugarFin.AutoSize = true;
            this.lblLugarFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLugarFin.Location = new System.Drawing.Point(102, 55);
            this.lblLugarFin.Name = "lblLugarFin";
            this.lblLugarFin.Size = new System.Drawing.Size(53, 13);
            this.lblLugarFin.TabIndex = 22;
            this.lblLugarFin.Text = "Unknown";
            // 
            // txtTiempoAproximado
            // 
            this.txtTiempoAproximado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTiempoAproximado.Location = new System.Drawing.Point(129, 427);
            this.txtTiempoAproximado.Name = "txtTiempoAproximado";
            this.txtTiempoAproximado.ReadOnly = true;
            this.txtTiempoAproximado.Size = new System.Drawing.Size(209, 20);
            this.txtTiempoAproximado.TabIndex = 23;
            this.txtTiempoAproximado.Text = "N/A";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Approximated Time:";
            // 
            // No
            // 
            this.No.HeaderText = "";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 40;
            // 
            // Direccion
            // 
            this.Direccion.HeaderText = "Direction";
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.Width = 210;
            // 
            // Distancia
            // 
            this.Distancia.HeaderText = "Distance";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            // 
            // Tiempo
            // 
            this.Tiempo.HeaderText = "Time";
            this.Tiempo.Name = "Tiempo";
            this.Tiempo.ReadOnly = true;
            this.Tiempo.Width = 150;
            // 
            // TiempoSegundos
            // 
            this.TiempoSegundos.HeaderText = "Segundos";
            this.TiempoSegundos.Name = "TiempoSegundos";
            this.TiempoSegundos.ReadOnly = true;
            // 
            // LatitudRuta
            // 
            this.LatitudRuta.HeaderText = "Lat";
            this.LatitudRuta.Name = "LatitudRuta";
            this.LatitudRuta.ReadOnly = true;
            this.LatitudRuta.Width = 150;
            // 
            // LongitudRuta
            // 
            this.LongitudRuta.HeaderText = "Lon";
            this.LongitudRuta.Name = "LongitudRuta";
            this.LongitudRuta.ReadOnly = true;
            this.LongitudRuta.Width = 150;
            // 
            // frmDetallesRuta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(413, 499);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTiempoAproximado);
            this.Controls.Add(this.lblLugarFin);
            this.Controls.Add(this.lblLugarInicio);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblRutaFin);
            this.Controls.Add(this.lblRutaInicio);
            this.Controls.Add(this.txtDistanciaTotal);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgGridViewDetallesRuta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmDetallesRuta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Route Details";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDetallesRuta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewDetallesRuta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
