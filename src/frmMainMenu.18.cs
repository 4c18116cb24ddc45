using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using AxMSWinsockLib;
using ZedGraph;
using System.Net.Http;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Imaging;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using Microsoft.Web.WebView2.Core;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : Form
    {
		private char[] Separador = { ',' };
		private string[] strDatosArray;
		private SaveFileDialog dlgGuardarArchivo;
		private OpenFileDialog dlgAbrirArchivo;

        public System.Windows.Forms.DataGridView dgGridViewVehicles;
		private DataGridView dgGridViewPlacemark;
		private DataGridViewTextBoxColumn IDPlacemark;
		private DataGridViewTextBoxColumn VisiblePlacemark;
		private DataGridViewTextBoxColumn ParentPlacemark;
		private DataGridViewTextBoxColumn NamePlacemark;
		private DataGridViewTextBoxColumn DescriptionPlacemark;
		private DataGridViewTextBoxColumn LatPlacemark;
		private DataGridViewTextBoxColumn LonPlacemark;
		private DataGridView dgGridViewNuevoPlacemark;
		private DataGridViewTextBoxColumn PlacemarkID;
		private DataGridView dgGridViewArchivosKML;
		private DataGridViewCheckBoxColumn VisibleKML;
		private DataGridViewTextBoxColumn NombreKML;
		private DataGridViewTextBoxColumn KMLIcon;
		private DataGridViewCheckBoxColumn PlacemarkCercano;
		private DataGridViewTextBoxColumn Speed;
		private DataGridViewTextBoxColumn Datos;
		private DataGridViewTextBoxColumn Fecha;
		private DataGridViewTextBoxColumn Hora;
		private DataGridViewTextBoxColumn Motor;
		private DataGridViewTextBoxColumn Puerta;
		private DataGridViewTextBoxColumn ExcesoVelocidad;
		private DataGridViewTextBoxColumn Inmovilizador;
		private DataGridViewTextBoxColumn BotonPanico;
		private DataGridViewTextBoxColumn GlobalInput;
		private DataGridViewTextBoxColumn NoMove;
		private DataGridViewTextBoxColumn Tapon;
		private DataGridViewTextBoxColumn UbicacionDetallada;
		private DataGridViewTextBoxColumn GeoCercas;

        private string PlacemarkAnterior;
        private string EstatusZona;



        //***************************Placemark********************************

		private void DesEncriptarArchivo(string strArchivo)
		{
			try
			{
				FileStream archivo_entrada_encriptado = File.OpenRead(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".joa");
				FileStream archivo_salida_desencriptado = File.Create(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".kml");

				ASCIIEncoding encoding = new ASCIIEncoding();
				byte[] key = encoding.GetBytes("TRIPLEDES_KEY_PLACEHOLDR");
				byte[] iv = encoding.GetBytes("IV_PLCHD");

				TripleDESCryptoServiceProvider RCSP = new TripleDESCryptoServiceProvider();
				CryptoStream desencriptar = new CryptoStream(archivo_entrada_encriptado, RCSP.CreateDecryptor(key, iv), CryptoStreamMode.Read);

				StreamReader sread = new StreamReader(desencriptar);
				StreamWriter swrite = new StreamWriter(archivo_salida_desencriptado);
				swrite.Write(sread.ReadToEnd());
				swrite.Close();
				archivo_salida_desencriptado.Close();
				sread.Close();
			}
			catch
			{
			}
		}

		public void GraficarPlacemarkGrid()
		{
			XmlTextReader XmlKmlDoc;

			string TCaption;
			bool LeerPoint;
			bool LeerPolygon;
			bool Description;
			string[] strCoordenadas;
			char[] Separador = { ',' };

			try
			{
				dgGridViewPlacemark.Rows.Clear();
				executeScript("deleteAllPlacemark");
				executeScript("deleteAllKMLLocal");

				for (int Con = 0; Con <= dgGridViewArchivosKML.RowCount - 1; Con++)
				{
					if (dgGridViewArchivosKML["VisibleKML", Con].Value != null)
					{
						if (bool.Parse(dgGridViewArchivosKML["VisibleKML", Con].Value.ToString()))
						{
							if (((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().EndsWith(".JOA")))
							{
								DesEncriptarArchivo((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ""));
								XmlKmlDoc = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + (dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ".kml"));
							}
							else
							{
								XmlKmlDoc = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString());
							}

							TCaption = "";
							LeerPoint = false;
							LeerPolygon = false;
							Description = false;

							while (XmlKmlDoc.Read())
							{
								switch (XmlKmlDoc.NodeType)
								{
									case XmlNodeType.Element:
										TCaption = XmlKmlDoc.Name;
										if ((TCaption.ToUpper() == "POINT"))
										{
											LeerPoint = true;
											LeerPolygon = false;
										}

										if ((TCaption.ToUpper() == "LINEARRING"))
										{
											LeerPoint = false;
											LeerPolygon = true;
										}

										break;
									case XmlNodeType.Text:
										if ((TCaption.ToUpper() == "NAME"))
										{
											dgGridViewPlacemark.Rows.Add();
											dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
											dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = XmlKmlDoc.Value;
											Description = true;
										}

										if ((TCaption.ToUpper() == "VISIBILITY"))
										{
											dgGridViewPlacemark["VisiblePlacemark", dgGridViewPlacemark.RowCount - 1].Value = XmlKmlDoc.Value;
										}

										if ((TCaption.ToUpper() == "DESCRIPTION"))
										{
											if (Description == false)
											{
												Description = true;
												dgGridViewPlacemark.Rows.Add();
												dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
												dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
											}

											dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (XmlKmlDoc.Value).Replace("\\n", "<br>");
										}

										if ((TCaption.ToUpper() == "COORDINATES"))
										{
											if (LeerPoint)
											{
												if (Description == false)
												{
													dgGridViewPlacemark.Rows.Add();
													dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
													dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
												}
												LeerPoint = false;
												strCoordenadas = XmlKmlDoc.Value.Replace("0 ", "").Split(Separador);
												dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strCoordenadas[0];
												dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strCoordenadas[1];

												if (dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value == null)
												{
													dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
												}

												if (dgGridViewArchivosKML["KMLIcon", Con].Value.ToString() == "Icono")
												{
													executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
												}
												else
												{
													if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + dgGridViewArchivosKML["KMLIcon", Con].Value.ToString()))
														executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Images/" + dgGridViewArchivosKML["KMLIcon", Con].Value.ToString(), dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
													else
														executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
												}
												dgGridViewPlacemark["IDPlacemark", dgGridViewPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;

												Description = false;
											}


											if (LeerPolygon)
											{
												LeerPolygon = false;
												strCoordenadas = XmlKmlDoc.Value.Replace("0 ", "").Split(Separador);
											}
										}
										break;
								}
							}
							XmlKmlDoc.Close();

							if ((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().EndsWith(".JOA"))
							{
								File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + (dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ".kml"));
							}
						}
					}
				}

				for (int Con = 0; Con < dgGridViewPlacemark.RowCount; Con++)
				{
					if (dgGridViewPlacemark["IDPlacemark", Con].Value == null)
					{
						dgGridViewPlacemark.Rows.RemoveAt(Con);
						Con--;
					}
				}
			}
			catch
			{
			}
		}

		private void dgGridViewNuevoPlacemark_SelectionChanged(object sender, EventArgs e)
		{
			if (PlacemarkAnterior != "")
			{
				executeScript("DeselectPlacemark", new object[] { PlacemarkAnterior });
			}

			if (EstatusZona != "Cancelar" & dgGridViewNuevoPlacemark.RowCount > 1)
			{
				executeScript("SelectPlacemark", new object[] { dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString() });
				PlacemarkAnterior = dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString();
			}
		}

		private void cmdEliminarPlacemark_Click(object sender, EventArgs e)
		{
			if (dgGridViewArchivosKML.SelectedRows.Count > 0)
			{
				if (Mensajes.Confirmar("CONFIRMAR_ELIMINAR_PLACEMARKS_ARCHIVO", dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString()))
				{
					if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString()))
					{
						File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString());
						dgGridViewArchivosKML.Rows.RemoveAt(dgGridViewArchivosKML.SelectedRows[0].Index);
						GraficarPlacemarkGrid();
					}
				}
			}
		}

		private void cmdExportarPlacemark_Click(object sender, EventArgs e)
		{
			if (dgGridViewArchivosKML.SelectedRows.Count > 0)
			{
				if (dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString().ToUpper().EndsWith(".JOA"))
				{
					Mensajes.Mostrar("PLACEMARK_NO_EXPORTAR_JOE", MessageBoxIcon.Error);
					return;
				}
				else
				{
					if (dlgGuardarArchivo.ShowDialog() == DialogResult.OK)
					{
						try
						{
							File.Copy(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString(), dlgGuardarArchivo.FileName + ".kml");
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}

		private void cmdImportatPlacemark_Click(object sender, EventArgs e)
		{
			if (dlgAbrirArchivo.ShowDialog() == DialogResult.OK)
			{
				if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName)))
				{
					Mensajes.MostrarConTitulo("PLACEMARK_ARCHIVO_YA_EXISTE", "TITULO_ARCHIVO_PLACEMARK", MessageBoxIcon.Hand, Path.GetFileName(dlgAbrirArchivo.FileName));
					return;
				}

				File.Copy(dlgAbrirArchivo.FileName, Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName));
				dgGridViewArchivosKML.Rows.Add();
				dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileName(dlgAbrirArchivo.FileName);
				dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
				dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
				dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;

				try
				{
					GraficarPlacemarkGrid();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		public void GenerarReporteLocalizacionDetalladoHTML()
		{
			StreamWriter strBitacora = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedLocationReport.html");

			strBitacora.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
			strBitacora.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
			strBitacora.WriteLine("<head>");
			strBitacora.WriteLine("<title>" + TextosApp.Get("RPT_DETAILED_LOCATION_REPORT") + "</title>");
			strBitacora.WriteLine("<style type='text/css'>");
			strBitacora.WriteLine("<!--");
			strBitacora.WriteLine("body,td,th {");
			strBitacora.WriteLine("font-family: Arial, Helvetica, sans-serif;");
			strBitacora.WriteLine("font-size: 8pt;}");
			strBitacora.WriteLine("-->");
			strBitacora.WriteLine("</style>");
			strBitacora.WriteLine("</head>");

			strBitacora.WriteLine("<body>");

			strBitacora.WriteLine("<table width='483' border='0'>");
			strBitacora.WriteLine("<tr>");
			strBitacora.WriteLine("<td width='94%'>");
			strBitacora.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
			strBitacora.WriteLine("<td width='6%'>&nbsp;</td>");
			strBitacora.WriteLine("</tr>");
			strBitacora.WriteLine("</table>");
			strBitacora.WriteLine("<HR>");

			strBitacora.WriteLine("<H3>" + TextosApp.Get("RPT_DETAILED_LOCATION_REPORT") + "</H3>");

			strBitacora.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
			strBitacora.WriteLine("<TR>");
			strBitacora.WriteLine("<TD width='10'></TD>");
			strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_DATE") + " </font></TD>");
			strBitacora.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
			strBitacora.WriteLine("</TR>");
			strBitacora.WriteLine("<TR>");
			strBitacora.WriteLine("<TD width='10'></TD>");
			strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_GENERATED_AT") + " </font></TD>");
			strBitacora.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
			strBitacora.WriteLine("</TR>");
			strBitacora.WriteLine("</table>");

			strBitacora.WriteLine("<table border='1' bordercolor='#FFFFFF' width='1160'>");
			strBitacora.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");

			strBitacora.WriteLine("<td Width='100'>" + TextosApp.Get("RPT_UNIT") + "</td>");
			strBitacora.WriteLine("<td Width='180'>" + TextosApp.Get("RPT_LOCATION") + "</td>");
			strBitacora.WriteLine("<td Width='250'>" + TextosApp.Get("RPT_TOWNS_AND_CITIES") + "</td>");
			strBitacora.WriteLine("<td Width='340'>" + TextosApp.Get("RPT_GEO_FENCES") + "</td>");
			strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LATITUDE") + "</td>");
			strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LONGITUDE") + "</td>");
			strBitacora.WriteLine("<td Width='130'>" + TextosApp.Get("RPT_STATUS") + "</td>");
			strBitacora.WriteLine("</tr>");
			strBitacora.WriteLine("</table>");

			strBitacora.WriteLine("<table border='0' bordercolor='#FFFFFF' width='1160'>");
			
			string Estatus = "";
			for (int I = 0; I <= dgGridViewVehicles.RowCount - 1; I++)
			{
				if ((dgGridViewVehicles["Motor", I].Value.ToString() == "1"))
				{
					Estatus = "Ignition ON";
				}
				else
				{
					Estatus = "Ignition OFF";
				}

				if ((dgGridViewVehicles["Puerta", I].Value.ToString() == "0"))
				{
					Estatus = Estatus + ", Door Open";
				}

				if ((dgGridViewVehicles["NoMove", I].Value.ToString() == "1"))
				{
					Estatus = Estatus + ", No Move";
				}

				if ((dgGridViewVehicles["ExcesoVelocidad", I].Value.ToString() == "1"))
				{
					Estatus = Estatus + ", Over Speed";
				}

				if ((dgGridViewVehicles["Inmovilizador", I].Value.ToString() == "1"))
				{
					Estatus = Estatus + ", Inmovilizer";
				}

				if ((dgGridViewVehicles["BotonPanico", I].Value.ToString() == "1"))
				{
					Estatus = Estatus + ", PANIC ALARM!!";
				}
				else if ((dgGridViewVehicles["Tapon", I].Value.ToString() == "1"))
				{
					Estatus = Estatus + ", Tank Open";
				}

				if ((dgGridViewVehicles["GlobalInput", I].Value.ToString() == "0"))
				{
					Estatus = Estatus + ", Sensor ON";
				}


				strBitacora.WriteLine("<TR>");
				strBitacora.WriteLine("<TD Width='100' valign='top' valign='top' style='border-bottom: gray thin solid'><Strong>" + dgGridViewVehicles[GlobalClass.IDUtilizado, I].Value.ToString() + "</Strong>");
				strBitacora.WriteLine("<BR>Fecha: " + dgGridViewVehicles["Fecha", I].Value.ToString());
				strBitacora.WriteLine("<BR>Hora: " + dgGridViewVehicles["Hora", I].Value.ToString() + "</TD>");

				//Solución Acentos
				dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('á', 'a');
				dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('é', 'e');
				dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('í', 'i');
				dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('ó', 'o');
				dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('ú', 'u');

				string[] strDirecciones = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Split(Separador);
				bool Imprimir = false;
				strBitacora.WriteLine("<TD Width='180' valign='top' style='border-bottom: gray thin solid'>");
				for (int N = 0; N <= strDirecciones.Length - 1; N++)
				{
					if (Imprimir & (strDirecciones[N].Trim() != "Pueblos y Ciudades:" & strDirecciones[N].Trim() != "Towns and Cities:"))
						strBitacora.WriteLine(strDirecciones[N] + "<BR>");
					if ((strDirecciones[N].Trim() == "Ubicacion:" || strDirecciones[N].Trim() == "Location:"))
					{
						Imprimir = true;
					}

					if ((strDirecciones[N].Trim() == "Pueblos y Ciudades:" || strDirecciones[N].Trim() == "Towns and Cities:"))
					{
						Imprimir = false;
					}
				}
				strBitacora.WriteLine("</TD>");

				Imprimir = false;
				strBitacora.WriteLine("<TD Width='250' valign='top' style='border-bottom: gray thin solid'>");
				for (int N = 0; N <= strDirecciones.Length - 1; N++)
				{
					if (Imprimir & (strDirecciones[N].Trim() != "Caminos y Carreteras:" & strDirecciones[N].Trim() != "Roads and Highways:"))
						strBitacora.WriteLine(strDirecciones[N] + "<BR>");
					if ((strDirecciones[N].Trim() == "Pueblos y Ciudades:" || strDirecciones[N].Trim() == "Towns and Cities:"))
					{
						Imprimir = true;
					}

					if ((strDirecciones[N].Trim() == "Caminos y Carreteras:" || strDirecciones[N].Trim() == "Roads and Highways:"))
					{
						Imprimir = false;
					}
				}
				strBitacora.WriteLine("</TD>");

				strBitacora.WriteLine("<TD Width='340' valign='top' style='border-bottom: gray thin solid'>");
				if ((dgGridViewVehicles["GeoCercas", I].Value == null))
				{
					strBitacora.WriteLine("");
				}
				else
				{
					strBitacora.WriteLine(dgGridViewVehicles["GeoCercas", I].Value.ToString());
				}
				strBitacora.WriteLine("</TD>");

				strDatosArray = dgGridViewVehicles["Datos", I].Value.ToString().Split(Separador);
				strBitacora.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + strDatosArray[1] + "</TD>");
				strBitacora.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + strDatosArray[0] + "</TD>");
				if (Estatus.Contains("PANIC"))
				{
					strBitacora.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid; background-color: red'>" + Estatus + "</TD>");
				}
				else
				{
					strBitacora.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid'>" + Estatus + "</TD>");
				}


				strBitacora.WriteLine("</TR>");
			}
			strBitacora.WriteLine("</table>");

			strBitacora.WriteLine("<hr>");
			strBitacora.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", dgGridViewVehicles.RowCount.ToString()));

			strBitacora.WriteLine("</body>");
			strBitacora.WriteLine("</html>");
			strBitacora.Close();
		}
    }
}
