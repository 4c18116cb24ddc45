/*
 * Describes one vehicle: its identity, sensor labels, client, status, odometer, hour meter,
 * maintenance data and trucking fields. Three read-only properties recompute on every read and
 * store nothing. They give whole hours from the hour meter, a status description and a one-line
 * display text.
 */
using System;

namespace SyraRen.NET
{
  public class VehicleDatos
  {
    public int UnitID { get; set; }
    /// <summary>
    /// NumEco and NoEconomico are separate members; DescripcionVehiculo uses only NoEconomico.
    /// </summary>
    public string NumEco { get; set; }
    public string NoEconomico { get; set; }
    public string Tipo { get; set; }
    public string Marca { get; set; }
    public string Modelo { get; set; }
    public string Color { get; set; }
    public string Placas { get; set; }
    public string IMEI { get; set; }
    public string Chofer { get; set; }
    public string NoPoliza { get; set; }
    public string FechaExpiracionPoliza { get; set; }
    public string SensorD0 { get; set; }
    public string SensorD1 { get; set; }
    public string SensorD2 { get; set; }
    public string SensorD3 { get; set; }
    public string SensorD0Cerrado { get; set; }
    public string SensorD1Cerrado { get; set; }
    public string SensorD2Cerrado { get; set; }
    public string SensorD3Cerrado { get; set; }
    public string Adicional { get; set; }
    public string Kms_Lt { get; set; }
    public string Icono { get; set; }
    public string NoCliente { get; set; }
    public string Cliente { get; set; }
    public string NoCaja { get; set; }
    public string EstatusUnidad { get; set; }
    public string Enabled { get; set; }
    public decimal Odometro { get; set; }
    public decimal Horometro { get; set; }
    public DateTime FechaUltimoMantenimiento { get; set; }
    public decimal OdometroProximoMantenimiento { get; set; }
    public DateTime FechaVencimientoMantenimiento { get; set; }
    public string NoOrdenMantenimiento { get; set; }
    public decimal HorometroProximoMantenimiento { get; set; }
    /// <summary>
    /// Treats Horometro as minutes and divides by 60, then drops the fraction. So 150 gives 2, 59
    /// gives 0, and -90 gives -1, since Truncate rounds toward zero.
    /// </summary>
    public decimal HorometroHrs { get { return Math.Truncate(Horometro / 60); } }
    /// <summary>
    /// Calls Function.GetVehicleStatusDescription with the raw EstatusUnidad on each read, so the
    /// text follows whatever that method returns for the current value.
    /// </summary>
    public string EstatusUnidadDescripcion { get { return Function.GetVehicleStatusDescription(EstatusUnidad); } }
    /// <summary>
    /// Joins the parts with fixed separators, and a null part becomes empty. NoEconomico "12", Tipo
    /// "Truck", Marca "X", Modelo "Y", Color "Red" and Placas "ABC" give "12 - Truck X Y Red
    /// (ABC)". A missing part leaves a double space.
    /// </summary>
    public string DescripcionVehiculo { get { return NoEconomico + " - " + Tipo + " " + Marca + " " + Modelo + " " + Color + " (" + Placas + ")"; } }
    public string EquipadoAntiJammer { get; set; }
    public string EquipadoAntiAsalto { get; set; }
    public string ErrorMsg { get; set; }


    // Trucking
    public string CarrierID { get; set; }
    public string SCAC { get; set; }
    public string LoadNumber { get; set; }
    public string Clase { get; set; }
    public double OdometroIgnicionON { get; set; }
    public double LitrosConsumidosIgnicionON { get; set; }
    public string ReferenciaEnvio { get; set; }
  }
}
