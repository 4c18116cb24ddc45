/*
 * Requests a unit's CAN bus history over a Winsock TCP connection, rebuilds the reply from
 * arriving chunks, parses each record into parallel measurement lists and plots them once an end
 * marker arrives. The history button resets the record counter and every list, then sends the
 * request, so the reply is collected from index 0. Incoming data is split into pieces, and any
 * incomplete tail is held in RestoCadena until the next chunk arrives. Each complete piece goes to
 * ProcesarCadena, which appends one aligned entry per list. Close, error and connect events start
 * or stop a reconnect timer and update the status label, which a second timer also overwrites.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZedGraph;
using Microsoft.Win32;


namespace SyraRen.NET
{
    public partial class frmCANbusDashboard2 : Form
    {
        #region "Eventos del formulario"

        /// <summary>
        /// Builds the history request from the two date pickers and the unit label and sends it
        /// only when the socket is connected.
        /// </summary>
        private void cmdGraficarHistorial_Click(System.Object sender, System.EventArgs e)
        {
            string strFechaInicio;
            string strFechaTermino;

            // Month and day are padded to two digits and the year to four, so month 3, day 5
            // become "03" and "05" in an MM/DD/YYYY string whatever the machine culture is.
            strFechaInicio = this.txtFechaInicio.Value.Month.ToString().PadLeft(2, '0') + "/" + this.txtFechaInicio.Value.Day.ToString().PadLeft(2, '0') + "/" + this.txtFechaInicio.Value.Year.ToString().PadLeft(4, '0');
            strFechaTermino = this.txtFechaTermino.Value.Month.ToString().PadLeft(2, '0') + "/" + this.txtFechaTermino.Value.Day.ToString().PadLeft(2, '0') + "/" + this.txtFechaTermino.Value.Year.ToString().PadLeft(4, '0');

            // Only the calendar date is compared, so time of day is ignored. The flag set here
            // later decides whether ProcesarCadena labels points with a long date or with a short
            // time.
            if (this.txtFechaInicio.Value.Date == this.txtFechaTermino.Value.Date)
            {
                this.HistorialVariosDias = false;
            }
            else
            {
                this.HistorialVariosDias = true;
            }
                       
            // Fields are joined with '|', and each field, including the last, is followed by one.
            // The four fixed trailing fields are always 00, 00, 23 and 59.
            strComando = "RCH|";
            strComando = strComando + this.lblUnitID.Text + "|";
            this.strComando = this.strComando + strFechaInicio + "|";
            this.strComando = this.strComando + strFechaTermino + "|";
            this.strComando = this.strComando + "00|";
            this.strComando = this.strComando + "00|";
            this.strComando = this.strComando + "23|";
            this.strComando = this.strComando + "59|";

            // State 7 is the value timerEstatusSocket_Tick shows as connected. In any other state
            // the click sends nothing and leaves the earlier lists and counter untouched, although
            // the multi-day flag has already changed.
            if (this.objWinsock.CtlState == 7)
            {
                // Clearing before sending makes the first record of the reply get index 0, so a
                // new reply does not append to the previous history.
                this.Contador = 0;
                this.IndiceMedicion.Clear();
                this.Medicion1.Clear();
                this.Medicion2.Clear();
                this.Medicion3.Clear();
                this.Medicion4.Clear();
                this.Medicion5.Clear();
                this.Medicion6.Clear();
                this.Medicion7.Clear();
                this.Medicion8.Clear();
                this.NombreColumnas.Clear();
                this.objWinsock.SendData(this.strComando);
            }
        }

        /// <summary>
        /// Draws a dashed red vertical marker at the clicked X position. Any exception from either
        /// block is swallowed, so a failed click leaves the chart as it was.
        /// </summary>
        private void objGraficaHistorial_MouseClick(System.Object sender, MouseEventArgs e)
        {
            try
            {
                PointF selectedPt = new PointF(e.X, e.Y);
                myPane = this.objGraficaHistorial.GraphPane;
                double x, y;
                // Converts the pixel position into axis scale values. Only x is used afterwards.
                myPane.ReverseTransform(selectedPt, out x, out y);
                try
                {
                    myPane = this.objGraficaHistorial.GraphPane;
                    // Clearing the object list first keeps a single marker on the chart, but it
                    // also removes any other graph objects in the list.
                    this.myPane.GraphObjList.Clear();

                    // The line runs from the Y scale minimum to its maximum at the time of the
                    // click, so it does not stretch if the axis is rescaled later.
                    this.LineaValorActual = new ZedGraph.LineObj(Color.Red, x, Convert.ToDouble(myPane.YAxis.Scale.Min), x, Convert.ToDouble(myPane.YAxis.Scale.Max));
                    this.LineaValorActual.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
                    this.LineaValorActual.Line.Width = Convert.ToSingle(1.0);
                    this.myPane.GraphObjList.Add(this.LineaValorActual);

                    this.objGraficaHistorial.Refresh();
                }
                catch
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starting the reconnect timer here lets timerReconectar_Tick reopen the connection.
        /// </summary>
        private void objWinsock_CloseEvent(System.Object sender, System.EventArgs e)
        {
            this.timerReconectar.Start();

            // Any language value other than "Spanish" gets the English text.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.lblEstatus.Text = "Desconectado";
            }
            else 
            {
                this.lblEstatus.Text = "Disconnected";
            }                                  
        }

        private void objWinsock_ConnectEvent(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Stopping the timer ends the reconnect attempts once the connection is up.
                this.timerReconectar.Stop();

                if (GlobalClass.Idioma == "Spanish")
                {
                    this.lblEstatus.Text = "Conectado";
                }
                else
                {
                    this.lblEstatus.Text = "Connected";
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reassembles chunks into records. Leftover text from the previous chunk is put in front,
        /// the result is split by Separator, each piece except the last is parsed, and the last
        /// piece is either the "@" end marker or an unfinished tail kept for the next call.
        /// </summary>
        private void objWinsock_DataArrival(System.Object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            object strDatos = "";
            string strCadena = "";

            objWinsock.GetData(ref strDatos);

            if (strDatos.ToString().StartsWith("RCH") == true)
            {
                // A '$' is placed between the leftover text and a chunk that begins with "RCH".
                strCadena = this.RestoCadena + "$" + strDatos.ToString();
            }
            else 
            {
                strCadena = this.RestoCadena + strDatos.ToString(); 
            }
            
            string[] strComandos = new string[0];
            int x;

            strComandos = strCadena.Split(this.Separator);

            // Only the first piece loses a leading '@' here. ProcesarCadena strips it again from
            // every piece it receives.
            if (strComandos[0].StartsWith("@") == true)
            {
                strComandos[0] = strComandos[0].Remove(0, 1);
            }

            // Split always returns at least one element, so the last index is valid. If the data
            // ended exactly on a separator, that element is "", and the stored remainder becomes
            // empty.
            if (strComandos[strComandos.Length - 1] != "@")
            {
                this.RestoCadena = strComandos[strComandos.Length - 1];
            }

            // For pieces [A, B, C], A and B are parsed and C waits in RestoCadena. Blank pieces
            // are skipped.
            for (x = 0; x <= strComandos.Length - 2; x++)
            {
                if (strComandos[x].Trim() != "")
                {
                    ProcesarCadena(strComandos[x]);
                }
            }

            // The end marker resets the counter and the remainder before plotting, so the next
            // reply starts clean.
            if (strComandos[strComandos.Length - 1] == "@")
            {
                this.Contador = 0;
                this.RestoCadena = "";
                GraficarHistorial();
            }
        }

        private void objWinsock_Error(System.Object sender, AxMSWinsockLib.DMSWinsockControlEvents_ErrorEvent e)
        {
            // The timer starts only if the control is not in the connected state after the error.
            if (this.objWinsock.CtlState != 7)
            {
                this.timerReconectar.Start();

                if (GlobalClass.Idioma == "Spanish")
                {
                    this.lblEstatus.Text = "Desconectado";
                }
                else 
                {               
                    this.lblEstatus.Text = "Disconnected";
                }
            }
        }

        private void timerEstatusSocket_Tick(System.Object sender, System.EventArgs e)
        {
            string strSocketEstado = "Desconocido";

            // Codes 0 to 9 map to text, and any other value keeps "Desconocido". Each tick
            // replaces whatever text the socket events wrote to lblEstatus.
            switch (this.objWinsock.CtlState)
            {
                case 0:
                    strSocketEstado = "Closed";
                    break;
                case 1:
                    strSocketEstado = "Open";
                    break;
                case 2:
                    strSocketEstado = "Listening";
                    break;
                case 3:
                    strSocketEstado = "Connection pending";
                    break;
                case 4:
                    strSocketEstado = "Resolving host";
                    break;
                case 5:
                    strSocketEstado = "Host resolved";
                    break;
                case 6:
                    strSocketEstado = "Conectando...";
                    break;
                case 7:
                    strSocketEstado = "Conectado";
                    break;
                case 8:
                    strSocketEstado = "Peer is closing the connection";
                    break;
                case 9:
                    strSocketEstado = "Error";
                    break;
            }
            this.lblEstatus.Text = System.DateTime.Now.ToString() + ": " + strSocketEstado;
        }

        private void timerReconectar_Tick(System.Object sender, System.EventArgs e)
        {
            // A reconnect is tried only from state 9 or 8. In any other state, such as 0, the tick
            // does nothing and the timer keeps running.
            if (this.objWinsock.CtlState == 9 || this.objWinsock.CtlState == 8)
            {
                this.objWinsock.Close();
                this.objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            }

            // This check runs after the reconnect attempt, so the timer also stops if that Connect
            // call has already reached state 7.
            if (this.objWinsock.CtlState == 7)
            {
                this.timerReconectar.Stop();
            }
        }

        #endregion

        #region "Funciones y subrutinas"

        /// <summary>
        /// Parses one record: ';' separates fields, field 4 holds '|'-separated CAN bus values, and
        /// fields 2 and 3 give date and time. The label class selects which value positions feed
        /// which Medicion list.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            // The list size before parsing is the point the catch block trims back to.
            int intRegistros = IndiceMedicion.Count;
            try
            {
                if (strCadena.StartsWith("@") == true)
                {
                    strCadena = strCadena.Remove(0, 1);
                }

                // A string shorter than three characters makes Substring throw, and the catch then
                // trims nothing and does not count the piece.
                if (strCadena.Substring(0, 3) == "RCH")
                {
                    this.strResultado = strCadena.Split(';');
                    this.strMedicionCANbus = this.strResultado[4].Split('|');

                    // Classes 18, 41 and 70 fill all eight lists, from value positions 14, 1, 2,
                    // 11, 8, 17, 19 and 18.
                    if (lblClase.Text == "18" || lblClase.Text == "41" || lblClase.Text == "70")
                    {
                        IndiceMedicion.Add(this.Contador);

                        // An empty value is stored as 0 so the record still adds one entry to each
                        // list. Double.Parse uses the current culture's decimal separator.
                        if (this.strMedicionCANbus[14] == "")
                        {
                            Medicion1.Add(0);
                        }
                        else
                        {
                            Medicion1.Add(Double.Parse(this.strMedicionCANbus[14]));
                        }

                        if (this.strMedicionCANbus[1] == "")
                        {
                            Medicion2.Add(0);
                        }
                        else
                        {
                            Medicion2.Add(Double.Parse(this.strMedicionCANbus[1]));
                        }

                        if (this.strMedicionCANbus[2] == "")
                        {
                            Medicion3.Add(0);
                        }
                        else
                        {
                            Medicion3.Add(Double.Parse(this.strMedicionCANbus[2]));
                        }

                        if (this.strMedicionCANbus[11] == "")
                        {
                            Medicion4.Add(0);
                        }
                        else
                        {
                            Medicion4.Add(Double.Parse(this.strMedicionCANbus[11]));
                        }

                        if (this.strMedicionCANbus[8] == "")
                        {
                            Medicion5.Add(0);
                        }
                        else
                        {
                            Medicion5.Add(Double.Parse(this.strMedicionCANbus[8]));
                        }

                        if (this.strMedicionCANbus[17] == "")
                        {
                            Medicion6.Add(0);
                        }
                        else
                        {
                            Medicion6.Add(Double.Parse(this.strMedicionCANbus[17]));
                        }

                        if (this.strMedicionCANbus[19] == "")
                        {
                            Medicion7.Add(0);
                        }
                        else
                        {
                            Medicion7.Add(Double.Parse(this.strMedicionCANbus[19]));
                        }

                        if (this.strMedicionCANbus[18] == "")
                        {
                            Medicion8.Add(0);
                        }
                        else
                        {
                            Medicion8.Add(Double.Parse(this.strMedicionCANbus[18]));
                        }

                        // Multi-day histories label points by long date, and single-day histories
                        // by short time.
                        if (this.HistorialVariosDias == true)
                        {
                            NombreColumnas.Add(System.DateTime.Parse(this.strResultado[2] + " " + this.strResultado[3]).ToLongDateString());
                        }
                        else
                        {
                            NombreColumnas.Add(System.DateTime.Parse(this.strResultado[2] + " " + this.strResultado[3]).ToShortTimeString());
                        }
                    }

                    // Class 49 fills only Medicion1 to Medicion3, from positions 10, 0 and 3.
                    // Medicion4 to Medicion8 get no entry for these records.
                    if (lblClase.Text == "49")
                    {
                        IndiceMedicion.Add(this.Contador);

                        if (this.strMedicionCANbus[10] == "")
                        {
                            Medicion1.Add(0);
                        }
                        else
                        {
                            Medicion1.Add(Double.Parse(this.strMedicionCANbus[10]));
                        }

                        if (this.strMedicionCANbus[0] == "")
                        {
                            Medicion2.Add(0);
                        }
                        else
                        {
                            Medicion2.Add(Double.Parse(this.strMedicionCANbus[0]));
                        }

                        if (this.strMedicionCANbus[3] == "")
                        {
                            Medicion3.Add(0);
                        }
                        else
                        {
                            Medicion3.Add(Double.Parse(this.strMedicionCANbus[3]));
                        }

                        if (this.HistorialVariosDias == true)
                        {
                            NombreColumnas.Add(System.DateTime.Parse(this.strResultado[2] + " " + this.strResultado[3]).ToLongDateString());
                        }
                        else
                        {
                            NombreColumnas.Add(System.DateTime.Parse(this.strResultado[2] + " " + this.strResultado[3]).ToShortTimeString());
                        }
                    }
                    // Every RCH record advances the counter, including records of a class that
                    // matches neither branch and adds nothing.
                    this.Contador++;
                }
            }
            catch
            {
                // A record that cannot be read whole is dropped from every list so they stay
                // index-aligned, and it is still counted as received.
                RecortarLista(IndiceMedicion, intRegistros);
                RecortarLista(Medicion1, intRegistros);
                RecortarLista(Medicion2, intRegistros);
                RecortarLista(Medicion3, intRegistros);
                RecortarLista(Medicion4, intRegistros);
                RecortarLista(Medicion5, intRegistros);
                RecortarLista(Medicion6, intRegistros);
                RecortarLista(Medicion7, intRegistros);
                RecortarLista(Medicion8, intRegistros);
                RecortarLista(NombreColumnas, intRegistros);
                // With 5 stored records, a bad value at position 11 leaves Medicion1 to Medicion3
                // with 6 entries. Trimming returns them to 5, and the counter still advances, so
                // the next good record gets index 6, leaving a gap at 5.
                if (strCadena.StartsWith("RCH") == true)
                {
                    this.Contador++;
                }
            }
        }

        /// <summary>
        /// Removes items from the end until the list holds at most cantidad, and does nothing if it
        /// already holds that many or fewer. It uses the non-generic IList so one helper can serve
        /// every list.
        /// </summary>
        private static void RecortarLista(System.Collections.IList lista, int cantidad)
        {
            while (lista.Count > cantidad)
            {
                lista.RemoveAt(lista.Count - 1);
            }
        }

        /// <summary>
        /// Disposes the form's components container only on an explicit dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
