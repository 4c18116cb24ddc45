using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        private HttpClient httpClient;
        double Lat1, Lon1, Horas, Minutos, HorometroHoras;
        char[] Separador;
        bool ZonaPoligonoCerrada;
        bool CrearZonaPoligonal;
        private frmUbicacionDetallada VentanaUbicacionDetallada;
        string[] Campo;
        private frmDetallesHistorial VentanaDetallesHistorial;
        string strUbicacion;
        int Inicio;

        private const int MAX_SEGUNDOS_SIN_REDIBUJAR_UNIDADES = 30;
        private System.Windows.Forms.Timer timerChecarMensajes;
        public System.Windows.Forms.DataGridView dgGridViewVehicles;
        public AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Label lblVelocidadPromedio;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridView dgGridViewZonas;
        private System.Windows.Forms.NumericUpDown txtRadioRuta;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comShapeZona;
        private System.Windows.Forms.Button cmdCerrarZonaPoligono;
        private System.Windows.Forms.ComboBox comTipo;
        private System.Windows.Forms.DataGridView dgGridViewNuevaZona;
        private System.Windows.Forms.CheckBox chkROU;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GeoCercaVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZona;
        private System.Windows.Forms.LinkLabel cmdLastLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZoneID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shape;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLineaPoligono;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoIDNuevaZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rango;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCercas;

        private readonly SyraRen.NET.Clases.Geocoding objGeocoding = new SyraRen.NET.Clases.Geocoding();

        private string TipoMapa="";
        private string strComando="";
        private string strPoligonoLat="", strPoligonoLon="";
        private int NoClick=0;
        private string strLinea="";
        private string ShapeZona="";
        private string strSegmentoID="";
        private string strLugarCercano="", strCiudad="", strEstado="", strPais="", strDistanciaKM="", strHeading="";
        private string Valor="";

        public void GenerarHistorialAgrupadoHTML()
        {
            string rutaReporte = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\HistoryGroupedReport.html";
            System.IO.StreamWriter sw = new System.IO.StreamWriter(rutaReporte);

            void EscribirFila(string etiqueta, string valor)
            {
                sw.WriteLine("<TR>");
                sw.WriteLine("<TD width='10'></TD>");
                sw.WriteLine("<TD Width='140'>" + etiqueta + "</TD>");
                sw.WriteLine("<TD Width='600'>" + valor + "</TD>");
                sw.WriteLine("</TR>");
            }

            sw.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            sw.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            sw.WriteLine("<head>");
            sw.WriteLine("<title>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_GROUPED_HISTORY_REVIEW") + "</title>");
            sw.WriteLine("<style type='text/css'>");
            sw.WriteLine("<!--");
            sw.WriteLine("body,td,th {");
            sw.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            sw.WriteLine("font-size: 8pt;}");
            sw.WriteLine("-->");
            sw.WriteLine("</style>");
            sw.WriteLine("</head>");
            sw.WriteLine("<body>");
            sw.WriteLine("<table width='483' border='0'>");
            sw.WriteLine("<tr>");
            sw.WriteLine("<td width='94%'>");
            sw.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            sw.WriteLine("<td width='6%'>&nbsp;</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("<HR>");
            sw.WriteLine("<H3>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_GROUPED_HISTORY_REVIEW") + "</H3>");
            sw.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");

            string fechaReporte;
            if (GlobalClass.TipoHistorial == "File")
            {
                fechaReporte = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo;
            }
            else
            {
                fechaReporte = GlobalClass.DateHistory;
            }

            sw.WriteLine("<TR>");
            sw.WriteLine("<TD width='10'></TD>");
            sw.WriteLine("<TD Width='140'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_UNIT_2") + "</TD>");
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblUnidad.Text + "</TD>");
            }
            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                sw.WriteLine("<TD Width='600'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
            }
            sw.WriteLine("</TR>");

            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_DATE"), fechaReporte);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_FROM"),
                GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " " +
                SyraRen.NET.Recursos.TextosApp.Format("RPT_TO", new object[] { GlobalClass.TimeToHistory, GlobalClass.MinutosFin }));
            EscribirFila("", "");
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_MOVING_TIME"), VentanaDetallesHistorial.lblTiempoTotal.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_ENGINE_OFF_TIME"), VentanaDetallesHistorial.lblTiempoTotalApagado.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_TRAVEL"), VentanaDetallesHistorial.lblDistanciaTotal.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_AVERAGE_SPEED"), VentanaDetallesHistorial.lblVelocidadPromedio.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_HIGHER_SPEED"), VentanaDetallesHistorial.lblVelocidadAlta.Text);

            HorometroHoras = 0;
            Horas = Math.Truncate(HorometroHoras / 60);
            Minutos = Math.Round(HorometroHoras % 60, 2);

            sw.WriteLine("</table>");
            sw.WriteLine("<table border='1' bordercolor='#FFFFFF' width='800'>");
            sw.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            sw.WriteLine("<td Width='50'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_STATUS") + "</td>");
            sw.WriteLine("<td Width='60'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_START") + "</td>");
            sw.WriteLine("<td Width='60'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_STOP") + "</td>");
            sw.WriteLine("<td Width='70'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_TIME") + "</td>");
            sw.WriteLine("<td Width='80'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_DISTANCE") + "</td>");
            sw.WriteLine("<td Width='240'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_START_LOCATION") + "</td>");
            sw.WriteLine("<td Width='240'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_END_LOCATION") + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("<table border='0' bordercolor='#FFFFFF' width='800'>");

            DataGridView grid = VentanaDetallesHistorial.dgGridViewHistorial;
            int totalRegistros = 0;
            for (int n = 0; n < grid.RowCount; n++)
            {
                totalRegistros++;
                sw.WriteLine("<TR>");
                sw.WriteLine("<TD Width='50'>" + grid["Estatus", n].Value.ToString() + " </TD>");
                sw.WriteLine("<TD Width='60'>" + grid["Start", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='60'>" + grid["Stop", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='70'>" + grid["Tiempo", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='80'>" + grid["Distancia", n].Value.ToString() + "</TD>");

                foreach (string columna in new[] { "UbicacionInicio", "UbicacionFinal" })
                {
                    if (grid[columna, n].Value == null)
                    {
                        grid[columna, n].Value = "";
                    }
                }

                foreach (string columna in new[] { "UbicacionInicio", "UbicacionFinal" })
                {
                    grid[columna, n].Value = grid[columna, n].Value.ToString()
                        .Replace('á', 'a').Replace('é', 'e').Replace('í', 'i').Replace('ó', 'o').Replace('ú', 'u');
                }

                sw.WriteLine("<TD Width='240'>" + grid["UbicacionInicio", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='240'>" + grid["UbicacionFinal", n].Value.ToString() + "</TD>");
                sw.WriteLine("</TR>");
            }

            sw.WriteLine("</table>");
            sw.WriteLine("<hr>");
            sw.WriteLine(SyraRen.NET.Recursos.TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", new object[] { totalRegistros.ToString() }));
            sw.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
            sw.WriteLine("</body>");
            sw.WriteLine("</html>");
            sw.Close();
        }

        private void cmdCerrarZonaPoligono_Click(object sender, EventArgs e)
        {
            if (dgGridViewNuevaZona.RowCount < 2)
            {
                SyraRen.NET.Recursos.Mensajes.Mostrar("ZONA_MINIMO_2_LINEAS", System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                if (ZonaPoligonoCerrada == false)
                {
                    CrearZonaPoligonal = false;
                    strPoligonoLat = dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
                    strPoligonoLon = dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Longitude1", 0].Value.ToString();
                    if (TipoMapa == "GoogleMaps")
                    {
                        GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();
                    }

                    executeScript("AddPolylineZona", strPoligonoLat, strPoligonoLon, comTipo.Text);
                    Lat1 = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                    Lon1 = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                    dgGridViewNuevaZona.Rows.Add();
                    dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                    dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                    dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                    dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
                    dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Longitude1", 0].Value.ToString();
                    dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                    dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "1";
                    dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                    dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                    NoClick = 1;
                    ZonaPoligonoCerrada = true;
                }
            }
        }

        private void comShapeZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            label62.Text = "Radio (Km):";
            txtRadioRuta.DecimalPlaces = 3;
            txtRadioRuta.Increment = new decimal(0.01);
            txtRadioRuta.Maximum = new decimal(5);
            txtRadioRuta.Minimum = new decimal(0.01);
            txtRadioRuta.Value = new decimal(0.2);

            if (comShapeZona.SelectedIndex != 2 && comShapeZona.SelectedIndex != 3 && comTipo.Text == "ROU")
            {
                comTipo.SelectedIndex = 0;
            }

            if (comShapeZona.SelectedIndex == 0)
            {
                ShapeZona = "00";
                txtRadioRuta.Enabled = false;
                cmdCerrarZonaPoligono.Enabled = false;
                ZonaPoligonoCerrada = false;
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            if (comShapeZona.SelectedIndex == 1)
            {
                ShapeZona = "01";
                txtRadioRuta.Enabled = true;
                cmdCerrarZonaPoligono.Enabled = false;
                ZonaPoligonoCerrada = false;
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            if (comShapeZona.SelectedIndex == 2)
            {
                CrearZonaPoligonal = true;
                ZonaPoligonoCerrada = false;
                txtRadioRuta.Enabled = false;
                ShapeZona = "03";
                cmdCerrarZonaPoligono.Enabled = true;
                ZonaPoligonoCerrada = false;
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" || dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            if (comShapeZona.SelectedIndex == 3)
            {
                ShapeZona = "04";
                cmdCerrarZonaPoligono.Enabled = false;
                label62.Text = "Rango (mts):";
                txtRadioRuta.Enabled = true;
                txtRadioRuta.DecimalPlaces = 1;
                txtRadioRuta.Increment = 1;
                txtRadioRuta.Maximum = new decimal(100);
                txtRadioRuta.Minimum = new decimal(20);
                txtRadioRuta.Value = new decimal(MAX_SEGUNDOS_SIN_REDIBUJAR_UNIDADES);
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" || dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());
                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        private void timerChecarMensajes_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.PausarSolicitudes == true)
            {
                // No se envian solicitudes mientras el usuario esta dentro de un historial.
                return;
            }

            if (GlobalClass.HabilitarRDO == false)
            {
                timerChecarMensajes.Stop();
                return;
            }

            strComando = "RDO";
            strComando = strComando + Usuario.UserID.PadLeft(10, ' ');
            strComando = strComando + Usuario.Password.PadLeft(10, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        private void chkROU_CheckedChanged(object sender, EventArgs e)
        {
            if (chkROU.Checked == true)
            {
                for (int i = 0; i < dgGridViewZonas.RowCount; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }

                for (int i = 0; i < GlobalClass.GeocercasComplemento.Count; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgGridViewZonas.RowCount; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }

                for (int i = 0; i < GlobalClass.GeocercasComplemento.Count; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }

            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }

        public async void ReverseGeocodePoints()
        {
            string[] strDatosArrayTemp = Clases.HiloUI.EnUI(this, () => dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador));

            if (strDatosArrayTemp == null)
            {
                return;
            }

            strUbicacion = await objGeocoding.ReverseGeocoding(httpClient, strDatosArrayTemp[1], strDatosArrayTemp[0]);

            Clases.HiloUI.EnUI(this, () =>
            {
                VentanaUbicacionDetallada.lblFecha.Text = lblDate.Text;
                VentanaUbicacionDetallada.cmdCoordenadas.Text = strDatosArrayTemp[1] + ", " + strDatosArrayTemp[0];
                VentanaUbicacionDetallada.lblUbicacion.Text = cmdLastLocation.Text;
            });

            try
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + strDatosArrayTemp[1] + "&long=" + strDatosArrayTemp[0] + "&format=json");
                System.Net.WebResponse response = request.GetResponse();
                System.IO.Stream data = response.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(data);
                strLinea = sr.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "Ubicacion no disponible";
                }
                else
                {
                    string[] strSecciones = strLinea.Split('{');
                    for (int x = 1; x <= strSecciones.Length - 1; x++)
                    {
                        Campo = strSecciones[x].Split(',');
                        strLugarCercano = "";
                        strCiudad = "";
                        strEstado = "";
                        strPais = "";
                        strDistanciaKM = "";
                        strHeading = "";

                        for (int i = 0; i <= Campo.Length - 1; i++)
                        {
                            if (Campo[i].Trim() != "")
                            {
                                Inicio = Campo[i].IndexOf(":");
                                Valor = Campo[i].Substring(Inicio).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace(@"\", "");
                                Valor = Valor.Replace(@"u00c1", "A").Replace(@"u00e1", "a").Replace(@"u00c9", "E").Replace(@"u00e9", "e");
                                Valor = Valor.Replace(@"u00cd", "I").Replace(@"u00ed", "i").Replace(@"u00d3", "O").Replace(@"u00f3", "o");
                                Valor = Valor.Replace(@"u00da", "U").Replace(@"u00fa", "u").Replace(@"u00f1", @"ñ").Replace(@"Ã±", "ñ");
                                if (Valor.Trim().ToUpper() != "NULL")
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            strCiudad = Valor; //City
                                            break;
                                        case 1:
                                            strPais = Valor; //Country
                                            break;
                                        case 2:
                                            strEstado = Valor; //Regions
                                            break;
                                        case 6:
                                            strDistanciaKM = Valor; //Dist
                                            break;
                                        case 8:
                                            strHeading = Valor; //Heading
                                            break;
                                    }
                                }
                            }
                        }

                        if (strHeading.Trim().ToUpper() == "NULL" || strHeading.Trim() == "")
                        {
                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
                        }
                        else
                        {
                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                        }

                        string lugarCercano = strLugarCercano;
                        Clases.HiloUI.EnUI(this, () =>
                        {
                            VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText(lugarCercano + "\n");
                        });
                    }
                }
                sr.Close();
            }
            catch
            {
                Clases.HiloUI.EnUI(this, () =>
                {
                    VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText("\nLocation not found!!!");
                });
            }

            string vehicleIdTemp = Clases.HiloUI.EnUI(this, () =>
            {
                dgGridViewVehicles["GeoCercas", dgGridViewVehicles.SelectedRows[0].Index].Value = "";
                return dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim();
            });

            if (vehicleIdTemp == null)
            {
                return;
            }

            strComando = "RGI|";
            strComando = strComando + vehicleIdTemp + "|";
            strComando = strComando + Usuario.UserID.Trim() + "|";
            strComando = strComando + Usuario.Password.Trim() + "|";

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }
    }
}
