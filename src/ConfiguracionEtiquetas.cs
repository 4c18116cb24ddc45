/*
 * Which event labels the map shows on history points and how they are drawn (frmShowLabels).
 */
namespace SyraRen.NET
{
  /// <summary>
  /// One flag per event label, all false until frmMainMenu_Load turns them on. TipoEtiqueta picks
  /// icons or text labels; it starts as Icono.
  /// </summary>
  class ConfiguracionEtiquetas
  {
    public TipoEtiqueta TipoEtiqueta { get; set; }
    public bool IgnicionON { get; set; }
    public bool IgnicionOFF { get; set; }
    public bool PuertaAbierta { get; set; }
    public bool PuertaCerrada { get; set; }
    public bool Panico { get; set; }
    public bool SensorExternoON { get; set; }
    public bool SensorExternoOFF { get; set; }
    public bool ExtraccionCombustible { get; set; }
    public bool CargaCombustible { get; set; }
    public bool TemperaturaMaxima { get; set; }
    public bool TemperaturaMinima { get; set; }
    public bool AperturaTanque { get; set; }
    public bool LimiteSinMovimiento { get; set; }
    public bool LimiteSinMovimientoIgnicionON { get; set; }
    public bool LimiteIgnicionON { get; set; }
    public bool Aceleron { get; set; }
    public bool FrenadoBrusco { get; set; }
    public bool ConduccionAgresivaCurva { get; set; }
    public bool ExcesoVelocidad { get; set; }
    public bool CambioAgresivoCarril { get; set; }
    public bool Distraccion { get; set; }
    public bool Fatiga { get; set; }
    public bool UsoCelular { get; set; }
    public bool Colision { get; set; }
    public bool ConduccionLluvia { get; set; }
    public bool NoDetectaConductor { get; set; }
    public bool ApagadoPorJamming { get; set; }
    public bool ApagadoPorAntiRobo { get; set; }
    public bool ViolacionNOM87 { get; set; }
    public bool SinCinturonSeguridad { get; set; }
    public bool Salida2ON { get; set; }
    public bool Salida2OFF { get; set; }
    public bool Salida3ON { get; set; }
    public bool Salida3OFF { get; set; }
    public bool FumandoCigarro { get; set; }
    public bool InmovilizadorON { get; set; }
  }
}
