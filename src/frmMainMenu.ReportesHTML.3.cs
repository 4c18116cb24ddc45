/*
 * Builds an HTML history report for one unit and saves it beside the executable. Its values come
 * from the history detail window's labels, its dgGridViewDetallado grid, and settings in
 * GlobalClass. The output is written in a fixed order: page head and logo, a summary table,
 * horometer and fuel totals worked out from pairs of consecutive grid rows, a detail table with
 * one row per grid row that has a location, and a footer with a row count and a timestamp. Text
 * follows GlobalClass.Idioma. The method also sets the class members HorometroHoras, Horas and
 * Minutos, and it rewrites the Localizacion cells of the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Json;
namespace SyraRen.NET
{
    public partial class frmMainMenu
    {
        /// <summary>
        /// Reads WinForms controls of VentanaDetallesHistorial directly, so it should run on the
        /// thread that owns that window, after the grid and the summary labels have been filled. It
        /// returns nothing; its outputs are the file and the shared members it assigns.
        /// </summary>
        public void GenerarHistorialHTML()
        { 

            // The report always goes into the executable's folder as HistoryReport.html. If the
            // writer cannot be created there, for example because the folder is not writable, the
            // exception leaves before the try block is entered, so there is no writer to close.
            System.IO.StreamWriter myFile = null;
            // StreamWriter replaces any earlier report at this path. The writer is closed in the
            // finally block at the end of the method, so an exception from any parse or null Value
            // below still releases the file, though it may be left partly written.
            myFile = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\HistoryReport.html");
            try
            {
            // Every tag is written on its own and followed by Environment.NewLine, which gives one
            // element per line and keeps the file readable when opened as plain text.
            myFile.Write("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<html xmlns='http://www.w3.org/1999/xhtml'>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<head>");
            myFile.Write(System.Environment.NewLine);

            // The null-coalescing guard sends a null language to the English title, like any other
            // value that is not exactly "Spanish".
            if ((GlobalClass.Idioma ?? "") == "Spanish")
            {
                myFile.Write("<title>Consulta de Historial</title>");             
            }
            else
            {
                myFile.Write("<title>History Review</title>");          
            }
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<style type='text/css'>");
            myFile.Write(System.Environment.NewLine);
            // The CSS is wrapped in an HTML comment so that browsers which do not know the style
            // element will not print it as text. It sets 8pt Arial for body text and all table
            // cells.
            myFile.Write("<!--");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("body,td,th {");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("font-family: Arial, Helvetica, sans-serif;");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("font-size: 8pt;}");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("-->");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("</style>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("</head>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<body>");
            myFile.Write(System.Environment.NewLine);

            // A small fixed-width table holds the logo in its wide cell, with a narrow empty cell
            // beside it as padding.
            myFile.Write("<table width='483' border='0'>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<tr>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<td width='94%'>");
            myFile.Write(System.Environment.NewLine);
            // Usuario.RutaLogo is inserted as the image source exactly as stored. A relative path
            // therefore resolves against the folder holding HistoryReport.html, which is the
            // executable's folder.
            myFile.Write("<img src='" + Usuario.RutaLogo + "'></td>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<td width='6%'>&nbsp;</td>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("</tr>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("</table>");
            myFile.Write(System.Environment.NewLine); 

            myFile.Write("<HR>");
            myFile.Write(System.Environment.NewLine);

            if ((GlobalClass.Idioma ?? "") == "Spanish")
            {
                myFile.Write("<H3>Consulta de Historial</H3>");
            }
            else
            {
                myFile.Write("<H3>History Review</H3>");
            }
            myFile.Write(System.Environment.NewLine);
            // This borderless 750-pixel table holds the caption/value summary rows. It is closed
            // right after the two language branches below.
            myFile.Write("<table border='0' bordercolor='#FFFFFF' width='750'>");
            myFile.Write(System.Environment.NewLine);

            // When TipoHistorial is "File", the date cell shows a range built from DateHistory and
            // DateHistoryTo joined by " to ". Any other type shows only DateHistory.
            string FechaHistorial = "";
            if (GlobalClass.TipoHistorial == "File")
            {
                FechaHistorial = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo;
            }
            else
            {
                FechaHistorial = GlobalClass.DateHistory;
            }


            // Speed, RecordCount and Evento are reused by the detail loop. RecordCount ends as the
            // number of grid rows written to the detail table. Evento is reset for each row by the
            // ignition check before any flags are appended.
            double Speed;
            int RecordCount = 0;
            string Evento = "";
            // The Spanish and English summary blocks below are parallel copies with the same rows,
            // loops and arithmetic; only their captions differ. A change to one needs the same
            // change in the other. Every value other than "Spanish", null included, takes the
            // English block.
            if ((GlobalClass.Idioma ?? "") == "Spanish")
            {
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='100'>Unidad:</TD>");
                myFile.Write(System.Environment.NewLine);
                // The unit cell depends on GlobalClass.IDUtilizado. "Vehicle_ID" shows the
                // window's unit label, and "NumeroEconomico" shows NumeroEconomicoHistorial. Any
                // other value writes no value cell, leaving the row with only the spacer and
                // caption cells.
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    myFile.Write("<TD Width='640'>" + VentanaDetallesHistorial.lblUnidad.Text.ToString() + "</TD>");
                }
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    myFile.Write("<TD Width='640'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
                }
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Fecha:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + FechaHistorial + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);


                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>De las:</TD>");
                myFile.Write(System.Environment.NewLine);
                // Start and end times are built by joining the hour and minute members with a
                // colon. No formatting or padding is applied here, so the cell shows exactly what
                // those members hold.
                myFile.Write("<TD Width='600'>" + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " a las " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                // This empty row acts as a visual spacer between the time range and the totals.
                myFile.Write("<TD Width='140'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Tiempo en Movimiento:</TD>");
                myFile.Write(System.Environment.NewLine);
                // Moving time, engine-off time, distance and the speeds are copied as text from
                // labels of the history window. They carry whatever units and formatting that
                // window gave them; nothing is recalculated here.
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotal.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Tiempo Motor Apagado:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotalApagado.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Recorrido:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblDistanciaTotal.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Velocidad Promedio:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadPromedio.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Velocidad mas Alta:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadAlta.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                // HorometroHoras, Horas and Minutos are class members, not locals. Resetting them
                // here and filling them below leaves the results visible to other code of this
                // form once the report is written.
                HorometroHoras = 0;
                double Hor_Totalconsumo = 0;
                double Hor_consumo = 0;
                bool Uso_ConsumoVentana = false;

                // Each row is compared with the next one, so the index stops at RowCount - 2. With
                // fewer than two rows the loop never runs, the totals stay at zero, and no fuel
                // row is written.
                for (int i = 0; i <= (VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 2); i++)
                {                    
                    // Only rises in the horometer reading are added; a drop between two rows is
                    // ignored rather than subtracted. For readings 100, 130, 20, 45 the total is
                    // 30 + 25 = 55. double.Parse uses the current culture, so a value such as
                    // "12.5" reads differently where the comma is the decimal separator.
                    if (double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i]).Value.ToString()) < double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1]).Value.ToString()))
                    {
                        HorometroHoras = HorometroHoras + double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1]).Value.ToString()) - double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i]).Value.ToString());
                    }
                    // A pair counts toward fuel use only if all of these hold: the first reading
                    // is above zero, the analog input of both rows passes Function.IsFuelSensor,
                    // and the first row is not marked as a fuel load (GasINHistorial "1"). The
                    // drop from row i to row i + 1 is then added, so readings 50, 47, 45 give 3 +
                    // 2 = 5, and a rise between two qualifying rows lowers the total.
                    if ((double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i]).Value.ToString()) > 0) && (Function.IsFuelSensor((VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i]).Value.ToString()))
                        && (Function.IsFuelSensor((VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i + 1]).Value.ToString())) && (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i]).Value.ToString() != "1")
                    {
                        // The flag records that at least one pair qualified. The fuel row
                        // therefore appears even when the summed drop is zero or negative.
                        Uso_ConsumoVentana = true;
                        Hor_consumo = double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i]).Value.ToString()) - double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i + 1]).Value.ToString());
                        Hor_Totalconsumo = Hor_Totalconsumo + Hor_consumo;
                    }                       
                }
                // HorometroHoras is split by 60 into a whole part and a remainder rounded to two
                // decimals. For example, 135.5 gives Horas 2 and Minutos 15.5.
                Horas = Math.Truncate(HorometroHoras / 60);
                Minutos = Math.Round(HorometroHoras % 60, 2);

                // When no pair qualified, the fuel row is left out entirely rather than printed as
                // zero.
                if (Uso_ConsumoVentana)
                {
                    myFile.Write("<TR>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD width='10'></TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='140'>Combustible:</TD>");
                    myFile.Write(System.Environment.NewLine);
                    // The total is divided by 3.78541178, the number of litres in a US gallon,
                    // only when Idioma is exactly "English", so 37.8541178 becomes 10 gallons. Any
                    // other value prints the raw total, unrounded, with a litres caption.
                    if (GlobalClass.Idioma == "English")
                    {
                        myFile.Write("<TD Width='600'>" + Math.Round(Hor_Totalconsumo / 3.78541178, 2).ToString() + " Gallons Aprox.</TD>");
                    }
                    else
                    {
                        myFile.Write("<TD Width='600'>" + Hor_Totalconsumo.ToString() + " Lts Aprox.</TD>");
                    }
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("</TR>");
                    myFile.Write(System.Environment.NewLine);
                }
                
            }
            else
            {
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Unit:</TD>");
                myFile.Write(System.Environment.NewLine);
                // Same unit rule as in the Spanish block: a value of IDUtilizado that matches
                // neither name leaves the row without a value cell.
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblUnidad.Text.ToString() + "</TD>");
                }
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    myFile.Write("<TD Width='600'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
                }
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Date:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + FechaHistorial + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);


                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>From:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " to " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");                
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Moving Time:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotal.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Engine OFF Time:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotalApagado.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Travel:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblDistanciaTotal.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Average Speed:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadPromedio.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                myFile.Write("<TR>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD width='10'></TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='140'>Higher Speed:</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadAlta.Text.ToString() + "</TD>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("</TR>");
                myFile.Write(System.Environment.NewLine);

                HorometroHoras = 0;
                double Hor_Totalconsumo = 0;
                double Hor_consumo = 0;
                bool Uso_ConsumoVentana = false;

                // Same pairwise pass as the Spanish block, with the same skip rules for horometer
                // drops and fuel loads and the same RowCount - 2 bound.
                for (int i = 0; i <= (VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 2); i++)
                {
                    if (double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i]).Value.ToString()) < double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1]).Value.ToString()))
                    {
                        HorometroHoras = HorometroHoras + double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1]).Value.ToString()) - double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i]).Value.ToString());
                    }
                    if ((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString()) > 0) && (Function.IsFuelSensor((VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i]).Value.ToString()))
                        && (Function.IsFuelSensor((VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i + 1]).Value.ToString())) && (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i]).Value.ToString() != "1")
                    {
                        Uso_ConsumoVentana = true;
                        Hor_consumo = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString()) - double.Parse((VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i + 1]).Value.ToString());
                        Hor_Totalconsumo = Hor_Totalconsumo + Hor_consumo;
                    }          
                }
                // Same split as above: a remainder such as 75 gives Horas 1 and Minutos 15.
                Horas = Math.Truncate(HorometroHoras / 60);
                Minutos = Math.Round(HorometroHoras % 60, 2);

                if (Uso_ConsumoVentana)
                {
                    myFile.Write("<TR>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD width='10'></TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='140'>Fuel:</TD>");
                    myFile.Write(System.Environment.NewLine);
                    // This branch runs for any Idioma other than "Spanish". A null or unrecognised
                    // value therefore gets English captions but the litres figure, because only
                    // "English" triggers the gallon conversion.
                    if (GlobalClass.Idioma == "English")
                    {
                        myFile.Write("<TD Width='600'>" + Math.Round(Hor_Totalconsumo / 3.78541178, 2).ToString() + " Gallons Aprox.</TD>");
                    }
                    else
                    {
                        myFile.Write("<TD Width='600'>" + Hor_Totalconsumo.ToString() + " Lts Approx.</TD>");
                    }

                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("</TR>");
                    myFile.Write(System.Environment.NewLine);
                }
                
            }
            // Closes the summary table. Everything after this point is shared by both languages,
            // and captions are chosen inline.
            myFile.Write("</table>");
            myFile.Write(System.Environment.NewLine);
            // The detail table draws a one-pixel white border, so cells appear separated by gaps.
            // Its grey header row fixes the column order that every data row below must follow.
            myFile.Write("<table border='1' bordercolor='#FFFFFF'>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<tr bgcolor='#999999' bordercolor='#333333'>");
            myFile.Write(System.Environment.NewLine);

            // Header cells and data cells are written in the same order: date, time, location,
            // speed, odometer, altitude, three fuel readings, status, and the optional service
            // status. Adding or moving a column means changing both this header and the row writer
            // in the loop.
            if (GlobalClass.Idioma == "Spanish")
            {
                myFile.Write("<td Width='65'>Fecha</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Hora</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td>Localizacion</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Velocidad</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Odometro</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Altitud</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 1</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 2</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 3</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td>Estatus</td>");
                myFile.Write(System.Environment.NewLine);
                // GlobalClass.VistaServiciosCementos adds the service status column. The same flag
                // is checked again for every row so that header and data stay aligned, which
                // requires the flag not to change while the report is being written.
                if (GlobalClass.VistaServiciosCementos)
                {
                    myFile.Write("<td Width='190'>Estatus Servicio</td>");
                    myFile.Write(System.Environment.NewLine);
                }
            }
            else
            {
                myFile.Write("<td Width='65'>Date</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Time</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td>Location</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Speed</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Odometer</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='60'>Altitude</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 1</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 2</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td Width='40'>Fuel 3</td>");
                myFile.Write(System.Environment.NewLine);
                myFile.Write("<td>Status</td>");
                myFile.Write(System.Environment.NewLine);

                if (GlobalClass.VistaServiciosCementos)
                {
                    myFile.Write("<td Width='190'>Service Status</td>");
                    myFile.Write(System.Environment.NewLine);
                }
            }

            myFile.Write("</tr>");
            myFile.Write(System.Environment.NewLine);
            // Unlike the totals loop, this loop visits every row, including the last. A row whose
            // Localizacion value is null is skipped and not counted. Every other row needs a
            // non-null value in each column read below.
            for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
            {

                if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value != null)
                {
                    RecordCount = RecordCount + 1;
                    // The base status comes from the Ignition column. "1" means engine on,
                    // upgraded to moving when the speed rounds above zero; any other value means
                    // engine off. Math.Round rounds halves to even, so a speed of 0.5 stays engine
                    // on and 1.5 counts as moving.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", i].Value.ToString() == "1")
                    {
                        // From here on, each check tests for "English" rather than "Spanish". Any
                        // other value, null included, gets the Spanish event text, even though the
                        // table headers above were English for such a value.
                        if (GlobalClass.Idioma == "English")
                        {
                            Evento = "Engine ON";
                        }
                        else
                        {
                            Evento = "Motor Encendido";
                        }
                        if (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString())) > 0)
                        {
                            if (GlobalClass.Idioma == "English")
                            {
                                Evento = "Moving";
                            }
                            else
                            {
                                Evento = "En Movimiento";
                            }
                        }
                    }
                    else
                    {
                        if (GlobalClass.Idioma == "English")
                        {
                            Evento = "Engine OFF";
                        }
                        else
                        {
                            Evento = "Motor Apagado";
                        }
                    }

                    // Reason codes 69 and 53 replace the base status outright instead of appending
                    // to it. They run before any flag is added, so later flags are still appended
                    // after them.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "69")
                    { if (GlobalClass.Idioma == "English") { Evento = "Ignition ON"; } else { Evento = "Encendido de Motor"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "53")
                    { if (GlobalClass.Idioma == "English") { Evento = "Ignition OFF"; } else { Evento = "Apagado de Motor"; } }

                    // Every flag from here on appends a phrase starting with ", ", so the order of
                    // these checks is the order of the phrases in the cell. With Ignition "1",
                    // speed 0 and Door "0" in English, the cell reads "Engine ON, Door Open".
                    if (VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", i].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "70")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Panic Alarm!!"; } else { Evento = Evento + ", Alarma de Panico!!"; } }

                    // Door and Global_Input count as active when they read "0". The other flags
                    // count as active when they read "1".
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Door", i].Value.ToString() == "0")
                    {
                        if (GlobalClass.Idioma == "English") { Evento = Evento + ", Door Open"; } else { Evento = Evento + ", Puerta Abierta"; }
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Over Speed"; } else { Evento = Evento + ", Exceso de Velocidad"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Immobilizer"; } else { Evento = Evento + ", Inmovilizador"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", i].Value.ToString() == "0")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Sensor ON"; } else { Evento = Evento + ", Sensor Activado"; } }
                    // The limit flags delete the base status words before appending their own
                    // phrase, which can leave the text starting with a comma. In English, Ignition
                    // "0" with No_Move "1" goes from "Engine OFF" to "" and then to ", Limit
                    // Exceeded Engine OFF".
                    if (VentanaDetallesHistorial.dgGridViewDetallado["No_Move", i].Value.ToString() == "1")
                    {
                        Evento = Evento.Replace("Motor Apagado", "");
                        Evento = Evento.Replace("Engine OFF", "");
                        if (GlobalClass.Idioma == "English")
                        { Evento = Evento + ", Limit Exceeded Engine OFF"; } else {Evento = Evento + ", Limite Excedido Motor Apagado"; }
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", i].Value.ToString() == "1")
                    {
                        if (GlobalClass.Idioma == "English") { Evento = Evento + ", Fuel Extracted"; } else { Evento = Evento + ", Extraccion de Combustible"; }
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Fuel Loaded"; } else { Evento = Evento + ", Carga de Combustible"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", High Temperature"; } else { Evento = Evento + ", Temperatura Alta"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Low Temperature"; } else { Evento = Evento + ", Temperatura Baja"; } }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", i].Value.ToString() == "1")
                    { if (GlobalClass.Idioma == "English") { Evento = Evento + ", Fuel Cap Open"; } else { Evento = Evento + ", Tapon de Combustible Abierto"; } }
                    // These two flags remove whichever engine-on or moving word is present in
                    // either language, because the phrase they append already states the engine
                    // and motion state.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", i].Value.ToString() == "1")
                    {
                        Evento = Evento.Replace("Motor Encendido", "");
                        Evento = Evento.Replace("Engine ON", "");
                        Evento = Evento.Replace("En Movimiento", "");
                        Evento = Evento.Replace("Moving", "");
                        if (GlobalClass.Idioma == "English") { Evento = Evento + ", Limit Exceeded Engine ON in Motion"; }
                        else { Evento = Evento + ", Limite Excedido Motor Encendido con Movimiento"; }
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", i].Value.ToString() == "1")
                    {
                        Evento = Evento.Replace("Motor Encendido", "");
                        Evento = Evento.Replace("Engine ON", "");
                        Evento = Evento.Replace("En Movimiento", "");
                        Evento = Evento.Replace("Moving", "");
                        if (GlobalClass.Idioma == "English") { Evento = Evento + ", Limit Exceeded Engine ON Without Movement"; }
                        else { Evento = Evento + ", Limite Excedido Motor Encendido sin Movimiento"; }
                    }
                    // Strips the comma left behind when the base status was removed, then trims
                    // the space after it, so the example above ends as "Limit Exceeded Engine
                    // OFF". Commas later in the text are untouched.
                    if (Evento.StartsWith(","))
                    {
                        Evento = Evento.Substring(1).Trim();
                    }

                    myFile.Write("<TR>");
                    myFile.Write(System.Environment.NewLine);
                    // Date and time are copied from the grid as their cell text, in whatever
                    // format the grid holds them.
                    myFile.Write("<TD Width='65'>" + VentanaDetallesHistorial.dgGridViewDetallado["Date", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='60'>" + VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);

                    // These replacements write back into the grid cell, so the accent-free text
                    // also shows in the history window after the report. Only the lower-case
                    // vowels a, e, i, o and u with an acute accent are changed; capitals and other
                    // letters such as ñ stay as they were.
                    VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('á', 'a');
                    VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('é', 'e');
                    VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('í', 'i');
                    VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('ó', 'o');
                    VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('ú', 'u');

                    myFile.Write("<TD>" + VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    // The speed is rounded to whole km/h first. English output then divides by
                    // 1.609344 km per mile and keeps two decimals, so 100 km/h prints as 62.14
                    // mph.
                    Speed = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()));
                    if (GlobalClass.Idioma == "English")
                    {
                        myFile.Write("<TD Width='60'>" + Math.Round(Speed / 1.609344, 2) + " mph</TD>");
                    }
                    else
                    {
                        myFile.Write("<TD Width='60'>" + Speed + " km/h</TD>");
                    }
                    myFile.Write(System.Environment.NewLine);
                    // Both language branches write the odometer cell text unchanged, with no unit
                    // caption and no conversion.
                    if (GlobalClass.Idioma == "English")
                    {
                        myFile.Write("<TD Width='60'>" + VentanaDetallesHistorial.dgGridViewDetallado["Odometer", i].Value.ToString() + "</TD>");
                    }
                    else
                    {
                        myFile.Write("<TD Width='60'>" + VentanaDetallesHistorial.dgGridViewDetallado["Odometer", i].Value.ToString() + "</TD>");
                    }
                    myFile.Write(System.Environment.NewLine);

                    // Altitude and the three fuel readings are copied as stored in the grid,
                    // without units.
                    myFile.Write("<TD Width='60'>" + VentanaDetallesHistorial.dgGridViewDetallado["AltitudHistorial", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='40'>" + VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='40'>" + VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    myFile.Write("<TD Width='40'>" + VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", i].Value.ToString() + "</TD>");
                    myFile.Write(System.Environment.NewLine);
                    // Upper-casing makes the test case-insensitive. Both the English "Panic
                    // Alarm!!" and the Spanish "Alarma de Panico!!" contain PANIC, so any row with
                    // the panic button set or reason code 70 gets a red status cell.
                    if (Evento.ToUpper().Contains("PANIC") || Evento.ToUpper().Contains("PANICO"))
                    {
                        myFile.Write("<TD style='background-color: red'>" + Evento + "</TD>");
                        myFile.Write(System.Environment.NewLine);
                    }
                    else
                    {
                        myFile.Write("<TD>" + Evento + "</TD>");
                        myFile.Write(System.Environment.NewLine);
                    }
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        // Written only under the same flag that added the header column, so this
                        // cell lines up with "Service Status" or "Estatus Servicio".
                        myFile.Write("<td Width='190'>" + VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i].Value.ToString() + "</td>");
                        myFile.Write(System.Environment.NewLine);
                    }
                    myFile.Write("</TR>");
                    myFile.Write(System.Environment.NewLine);
                }
            }

            // Closes the detail table and starts the footer, which shows the row count and the
            // time the report was produced.
            myFile.Write("</table>");
            myFile.Write(System.Environment.NewLine);
            myFile.Write("<hr>");
            myFile.Write(System.Environment.NewLine);
            if (GlobalClass.Idioma == "Spanish")
            {
                // RecordCount counts only rows written to the detail table, so rows skipped for a
                // null location are not included in this total.
                myFile.Write("Registros Encontrados: " + RecordCount);
                myFile.Write(System.Environment.NewLine);
            }
            else
            {
                myFile.Write("Total Records Found: " + RecordCount);
                myFile.Write(System.Environment.NewLine);
            }
            // The timestamp is the local time at the moment this line runs, formatted with the
            // current culture's short date and short time patterns.
            myFile.Write("<br><br>" + System.DateTime.Now.ToShortDateString() + "    " + System.DateTime.Now.ToShortTimeString());
            myFile.Write(System.Environment.NewLine);
            myFile.Write("</body>");
            myFile.Write(System.Environment.NewLine); 
            myFile.Write("</html>");
            myFile.Write(System.Environment.NewLine); 
            }
            finally
            {
            myFile.Close();
            }
        }
        
    }
}
