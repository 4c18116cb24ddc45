/*
 * Lets the user choose which vehicle events to show, and whether to show them as icons or as
 * labels. The choices are kept in the shared GlobalClass.configuracionEtiquetas object. Load
 * copies each flag from that object into its check box and picks a radio button from TipoEtiqueta.
 * The OK handler copies every box back using the same pairing. Cancel has no handler, so the
 * shared settings change only when OK is pressed. The select-all box sets every event box at once,
 * including the three hidden limit boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyraRen.NET
{
	public partial class frmShowLabels
	{
		/// <summary>
		/// Builds the controls only; the shared flags reach the boxes later, in the Load handler.
		/// </summary>
		public frmShowLabels()
		{
			// InitializeComponent checks chkSeleccionarTodo before it attaches that box's
			// CheckedChanged handler, so building the form does not tick every event box.
			InitializeComponent();
		}

		/// <summary>
		/// Runs before the dialog closes, because cmdOK carries DialogResult.OK. Every flag is
		/// overwritten from its box, so a box left unchecked clears a flag that was true. The three
		/// hidden limit boxes are written too, keeping whatever Load or select-all gave them.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Each flag-to-box pair here must match the same pair in Load and in the select-all
			// handler; a box added to only one of the three places would not round-trip between
			// the dialog and the shared settings.
			GlobalClass.configuracionEtiquetas.IgnicionON = chkIgnitionOn.Checked;
			GlobalClass.configuracionEtiquetas.IgnicionOFF = chkIgnitionOff.Checked;
			GlobalClass.configuracionEtiquetas.PuertaAbierta = chkDoorOpen.Checked;
			GlobalClass.configuracionEtiquetas.Panico = chkPanic.Checked;
			GlobalClass.configuracionEtiquetas.SensorExternoON = chkExternalSensor.Checked;
			GlobalClass.configuracionEtiquetas.ExtraccionCombustible = chkGasOUT.Checked;
			GlobalClass.configuracionEtiquetas.CargaCombustible = chkGasIN.Checked;
			GlobalClass.configuracionEtiquetas.TemperaturaMaxima = chkMaxTemp.Checked;
			GlobalClass.configuracionEtiquetas.TemperaturaMinima = chkMinTemp.Checked;
			GlobalClass.configuracionEtiquetas.AperturaTanque = chkTankOpen.Checked;
			GlobalClass.configuracionEtiquetas.LimiteSinMovimiento = chkNoMoveLimit.Checked;
			GlobalClass.configuracionEtiquetas.LimiteSinMovimientoIgnicionON = chkNoMoveEngineOnLimit.Checked;
			GlobalClass.configuracionEtiquetas.LimiteIgnicionON = chkEngineOnLimit.Checked;
			GlobalClass.configuracionEtiquetas.PuertaCerrada = chkDoorClosed.Checked;
			GlobalClass.configuracionEtiquetas.SensorExternoOFF = chkExternalSensorOFF.Checked;			
			GlobalClass.configuracionEtiquetas.Aceleron = chkAceleron.Checked;
			GlobalClass.configuracionEtiquetas.FrenadoBrusco = chkFrenadoBrusco.Checked;
			GlobalClass.configuracionEtiquetas.ConduccionAgresivaCurva = chkConduccionAgresivaCurva.Checked;
			GlobalClass.configuracionEtiquetas.ExcesoVelocidad = chkExcesoVelocidad.Checked;
			GlobalClass.configuracionEtiquetas.CambioAgresivoCarril = chkCarril.Checked;
			GlobalClass.configuracionEtiquetas.Distraccion = chkDistraccion.Checked;
			GlobalClass.configuracionEtiquetas.Fatiga = chkFatiga.Checked;
			GlobalClass.configuracionEtiquetas.UsoCelular = chkCelular.Checked;
			GlobalClass.configuracionEtiquetas.Colision = chkColision.Checked;
			GlobalClass.configuracionEtiquetas.ConduccionLluvia = chkConduccionLluvia.Checked;
			GlobalClass.configuracionEtiquetas.NoDetectaConductor = chkNoDetectaConductor.Checked;
			GlobalClass.configuracionEtiquetas.ApagadoPorJamming = chkApagadoJamming.Checked;
			GlobalClass.configuracionEtiquetas.ApagadoPorAntiRobo = chkApagadoAntiRobo.Checked;
			GlobalClass.configuracionEtiquetas.ViolacionNOM87 = chkViolacionNOM87.Checked;
			GlobalClass.configuracionEtiquetas.SinCinturonSeguridad = chkCinturonSeguridad.Checked;
			GlobalClass.configuracionEtiquetas.Salida2ON = chkSalida2ON.Checked;
			GlobalClass.configuracionEtiquetas.Salida2OFF = chkSalida2OFF.Checked;
			GlobalClass.configuracionEtiquetas.Salida3ON = chkSalida3ON.Checked;
			GlobalClass.configuracionEtiquetas.Salida3OFF = chkSalida3OFF.Checked;			
			GlobalClass.configuracionEtiquetas.FumandoCigarro = chkFumandoCigarro.Checked;
			GlobalClass.configuracionEtiquetas.InmovilizadorON = chkInmovilizadorON.Checked;
			
			// Both radio buttons sit directly on the form, so checking one unchecks the other; if
			// neither were checked, TipoEtiqueta would keep its previous value.
			if (optIconos.Checked == true) {
				GlobalClass.configuracionEtiquetas.TipoEtiqueta = TipoEtiqueta.Icono;
			}
			
			if (optEtiquetas.Checked == true) {
				GlobalClass.configuracionEtiquetas.TipoEtiqueta = TipoEtiqueta.Etiqueta;
			}
		}

		/// <summary>
		/// Runs once, before the dialog first appears, so the boxes show the shared settings as
		/// they stand when the dialog opens.
		/// </summary>
		private void frmShowLabels_Load(object sender, EventArgs e)
		{
			// The icon file is looked up in the executable's folder, not the process's current
			// directory. The title bar shows no icon anyway, because ShowIcon is false.
			this.Icon = (Icon)(new global::System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico")));
			
			// This is an exact, case-sensitive comparison; any other value, null included, keeps
			// the English designer captions. Only the captions listed below change, and the other
			// controls, such as the group titles, select-all and the output boxes, show their
			// designer text in both languages.
			if ((GlobalClass.Idioma == "Spanish")) {
				this.Text = "Etiquetas Disponibles";

				chkIgnitionOn.Text = "Encendido de Motor";
				chkIgnitionOff.Text = "Apagado de Motor";
				chkDoorOpen.Text = "Puerta Abierta";
				chkDoorClosed.Text = "Puerta Cerrada";
				chkPanic.Text = "Panico";
				chkTankOpen.Text = "Tanque Abierto";
				chkExternalSensor.Text = "Activacion de Sensor";
				chkExternalSensorOFF.Text = "Desactivacion de Sensor";
				chkGasOUT.Text = "Extraccion de Combustible";
				chkGasIN.Text = "Carga de Combustible";
				chkMaxTemp.Text = "Temperatura Maxima";
				chkMinTemp.Text = "Temperatura Minima";
				chkNoMoveLimit.Text = "Limite Apag. sin Moverse";
				chkNoMoveEngineOnLimit.Text = "Limite Encen. sin Mover";
				chkEngineOnLimit.Text = "Limite Encendido";
				chkAceleron.Text = "Aceleracion Brusca";
				chkFrenadoBrusco.Text = "Frenado Brusco";
				chkConduccionAgresivaCurva.Text = "Conduccion Agresiva en Curva";
				chkExcesoVelocidad.Text = "Exceso de Velocidad";
				chkCarril.Text = "Abandono de Carril";
				chkDistraccion.Text = "Deteccion de Distraccion";
				chkFatiga.Text = "Deteccion de Fatiga";
				chkCelular.Text = "Uso de Celular";
				chkColision.Text = "Advertencia de Colision";
				chkConduccionLluvia.Text = "Conduccion Riesgosa Bajo Lluvia";
				cmdCancel.Text = "Cancelar";
				cmdOK.Text = "Aceptar";
			}
						
			// Boxes are only ever set to true here; the false case relies on the designer leaving
			// every event box unchecked. For example, IgnicionON true with IgnicionOFF false ticks
			// chkIgnitionOn and leaves chkIgnitionOff as designed, unchecked.
			if (GlobalClass.configuracionEtiquetas.IgnicionON) {
				chkIgnitionOn.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.IgnicionOFF) {
				chkIgnitionOff.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.PuertaAbierta) {
				chkDoorOpen.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Panico) {
				chkPanic.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.SensorExternoON) {
				chkExternalSensor.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ExtraccionCombustible) {
				chkGasOUT.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.CargaCombustible) {
				chkGasIN.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.TemperaturaMaxima) {
				chkMaxTemp.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.TemperaturaMinima) {
				chkMinTemp.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.AperturaTanque) {
				chkTankOpen.Checked = true;
			}
			// chkNoMoveLimit and the next two boxes are hidden in the designer, yet their flags
			// are still loaded so that OK writes them back unchanged unless select-all touched
			// them.
			if (GlobalClass.configuracionEtiquetas.LimiteSinMovimiento) {
				chkNoMoveLimit.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.LimiteSinMovimientoIgnicionON) {
				chkNoMoveEngineOnLimit.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.LimiteIgnicionON) {
				chkEngineOnLimit.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.PuertaCerrada) {
				chkDoorClosed.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.SensorExternoOFF) {
				chkExternalSensorOFF.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Aceleron) {
				chkAceleron.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.FrenadoBrusco) {
				chkFrenadoBrusco.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ConduccionAgresivaCurva) {
				chkConduccionAgresivaCurva.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ExcesoVelocidad) {
				chkExcesoVelocidad.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.CambioAgresivoCarril) {
				chkCarril.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Distraccion) {
				chkDistraccion.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Fatiga) {
				chkFatiga.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.UsoCelular) {
				chkCelular.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Colision) {
				chkColision.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ConduccionLluvia) {
				chkConduccionLluvia.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.NoDetectaConductor) {
				chkNoDetectaConductor.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ApagadoPorJamming) {
				chkApagadoJamming.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ApagadoPorAntiRobo) {
				chkApagadoAntiRobo.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.ViolacionNOM87) {
				chkViolacionNOM87.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.SinCinturonSeguridad) {
				chkCinturonSeguridad.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Salida2ON) {
				chkSalida2ON.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Salida2OFF) {
				chkSalida2OFF.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Salida3ON) {
				chkSalida3ON.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.Salida3OFF) {
				chkSalida3OFF.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.FumandoCigarro) {
				chkFumandoCigarro.Checked = true;
			}
			if (GlobalClass.configuracionEtiquetas.InmovilizadorON) {
				chkInmovilizadorON.Checked = true;
			}
			
			// The designer already checks optIconos, so a TipoEtiqueta equal to neither value
			// leaves Iconos selected, and pressing OK then stores Icono.
			if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Icono) {
				optIconos.Checked = true;
			}
			
			// Checking optEtiquetas unchecks optIconos automatically, which overrides the designer
			// default.
			if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Etiqueta) {
				optEtiquetas.Checked = true;
			}
		}

		/// <summary>
		/// Gives every event box the new state of the select-all box. That box opens ticked no
		/// matter which flags were loaded. So the first click unticks it and clears every box, and
		/// a second click ticks them all. Nothing reaches the shared settings until OK.
		/// </summary>
		private void chkSeleccionarTodo_CheckedChanged(object sender, EventArgs e)
		{
			// Neither branch touches the radio buttons, so the icon or label choice survives
			// select-all.
			if (chkSeleccionarTodo.Checked == true) {
				chkIgnitionOn.Checked = true;
				chkIgnitionOff.Checked = true;
				chkDoorOpen.Checked = true;
				chkPanic.Checked = true;
				chkExternalSensor.Checked = true;
				chkGasOUT.Checked = true;
				chkGasIN.Checked = true;
				chkMaxTemp.Checked = true;
				chkMinTemp.Checked = true;
				chkTankOpen.Checked = true;
				// The three hidden limit boxes, starting here, are included, so select-all also
				// changes flags that the dialog never shows.
				chkNoMoveLimit.Checked = true;
				chkNoMoveEngineOnLimit.Checked = true;
				chkEngineOnLimit.Checked = true;
				chkDoorClosed.Checked = true;
				chkExternalSensorOFF.Checked = true;
				chkAceleron.Checked = true;
				chkFrenadoBrusco.Checked = true;
				chkConduccionAgresivaCurva.Checked = true;
				chkExcesoVelocidad.Checked = true;
				chkCarril.Checked = true;
				chkDistraccion.Checked = true;
				chkFatiga.Checked = true;
				chkCelular.Checked = true;
				chkColision.Checked = true;
				chkConduccionLluvia.Checked = true;
				chkNoDetectaConductor.Checked = true;
				chkApagadoJamming.Checked = true;
				chkApagadoAntiRobo.Checked = true;
				chkViolacionNOM87.Checked = true;
				chkCinturonSeguridad.Checked = true;
				chkSalida2ON.Checked = true;
				chkSalida2OFF.Checked = true;
				chkSalida3ON.Checked = true;
				chkSalida3OFF.Checked = true;
				chkFumandoCigarro.Checked = true;
				chkInmovilizadorON.Checked = true;
			} else {
				// Clearing mirrors the ticking branch box for box; keeping both lists the same
				// length and order makes select-all a true toggle.
				chkIgnitionOn.Checked = false;
				chkIgnitionOff.Checked = false;
				chkDoorOpen.Checked = false;
				chkPanic.Checked = false;
				chkExternalSensor.Checked = false;
				chkGasOUT.Checked = false;
				chkGasIN.Checked = false;
				chkMaxTemp.Checked = false;
				chkMinTemp.Checked = false;
				chkTankOpen.Checked = false;
				chkNoMoveLimit.Checked = false;
				chkNoMoveEngineOnLimit.Checked = false;
				chkEngineOnLimit.Checked = false;
				chkDoorClosed.Checked = false;
				chkExternalSensorOFF.Checked = false;
				chkAceleron.Checked = false;
				chkFrenadoBrusco.Checked = false;
				chkConduccionAgresivaCurva.Checked = false;
				chkExcesoVelocidad.Checked = false;
				chkCarril.Checked = false;
				chkDistraccion.Checked = false;
				chkFatiga.Checked = false;
				chkCelular.Checked = false;
				chkColision.Checked = false;
				chkConduccionLluvia.Checked = false;
				chkNoDetectaConductor.Checked = false;
				chkApagadoJamming.Checked = false;
				chkApagadoAntiRobo.Checked = false;
				chkViolacionNOM87.Checked = false;
				chkCinturonSeguridad.Checked = false;
				chkSalida2ON.Checked = false;
				chkSalida2OFF.Checked = false;
				chkSalida3ON.Checked = false;
				chkSalida3OFF.Checked = false;
				chkFumandoCigarro.Checked = false;
				chkInmovilizadorON.Checked = false;
			}
		}
	}
}
