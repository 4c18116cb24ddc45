/*
 * Shows one checkbox per event flag in GlobalClass.configuracionEtiquetas, plus a radio pair for
 * the TipoEtiqueta display mode. On Load the form copies the shared settings into the controls and
 * sets captions through TextosApp.Get. The user then edits only the controls, and cmdOK_Click
 * copies every control back into the shared object. Cancel has no handler, so closing that way
 * leaves the shared settings exactly as they were. The select-all box rewrites every event
 * checkbox at once. No handler runs in the other direction, so changing a single box never updates
 * the select-all box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    /// <summary>
    /// cmdOK and cmdCancel carry DialogResult values and are the AcceptButton and CancelButton.
    /// When the form is shown with ShowDialog, Enter and Escape therefore close it with OK or
    /// Cancel. In the OK case the settings have already been written by the time the caller reads
    /// the result.
    /// </summary>
    public class frmShowLabels : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container for components that need disposal; Dispose releases it only when it
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The icon Load reads from App.ico; Dispose releases it, as the form does not.
        /// </summary>
        private Icon appIcon;
        /// <summary>
        /// Each event checkbox maps to exactly one boolean property of
        /// GlobalClass.configuracionEtiquetas. The mapping is written out in Load, in cmdOK_Click
        /// and in both branches of chkSeleccionarTodo_CheckedChanged, so a new event box must be
        /// added in all four places to be loaded, saved and covered by select-all.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDoorOpen;
        private System.Windows.Forms.CheckBox chkPanic;
        private System.Windows.Forms.CheckBox chkIgnitionOn;
        private System.Windows.Forms.CheckBox chkIgnitionOff;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.CheckBox chkExternalSensor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkGasOUT;
        private System.Windows.Forms.CheckBox chkGasIN;
        private System.Windows.Forms.CheckBox chkMaxTemp;
        private System.Windows.Forms.CheckBox chkMinTemp;
        private System.Windows.Forms.CheckBox chkTankOpen;
        /// <summary>
        /// The designer hides this box and the next two, but Load, cmdOK_Click and select-all still
        /// read and write them. Their flags therefore change with select-all even though the user
        /// cannot see them.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNoMoveLimit;
        private System.Windows.Forms.CheckBox chkNoMoveEngineOnLimit;
        private System.Windows.Forms.CheckBox chkEngineOnLimit;
        private System.Windows.Forms.CheckBox chkDoorClosed;
        private System.Windows.Forms.CheckBox chkExternalSensorOFF;
        private System.Windows.Forms.CheckBox chkFrenadoBrusco;
        private System.Windows.Forms.CheckBox chkExcesoVelocidad;
        private System.Windows.Forms.CheckBox chkConduccionAgresivaCurva;
        private System.Windows.Forms.CheckBox chkAceleron;
        private System.Windows.Forms.CheckBox chkCarril;
        private System.Windows.Forms.CheckBox chkDistraccion;
        private System.Windows.Forms.CheckBox chkFatiga;
        private System.Windows.Forms.CheckBox chkCelular;
        private System.Windows.Forms.CheckBox chkColision;
        private System.Windows.Forms.CheckBox chkConduccionLluvia;
        private System.Windows.Forms.CheckBox chkNoDetectaConductor;
        private System.Windows.Forms.CheckBox chkApagadoJamming;
        private System.Windows.Forms.CheckBox chkApagadoAntiRobo;
        private System.Windows.Forms.CheckBox chkViolacionNOM87;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkCinturonSeguridad;
        /// <summary>
        /// The designer sets this box to checked before its handler is attached, so no handler runs
        /// at construction. The event boxes keep whatever state Load gives them, and the first
        /// click on this box therefore clears all of them.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSeleccionarTodo;
        private System.Windows.Forms.CheckBox chkSalida2OFF;
        private System.Windows.Forms.CheckBox chkSalida2ON;
        private System.Windows.Forms.CheckBox chkSalida3OFF;
        private System.Windows.Forms.CheckBox chkSalida3ON;
        private System.Windows.Forms.CheckBox chkFumandoCigarro;
        private System.Windows.Forms.CheckBox chkInmovilizadorON;
        /// <summary>
        /// Both radio buttons share the form as parent, so checking one unchecks the other.
        /// optIconos is checked by default, which makes Icono the mode shown when the stored
        /// TipoEtiqueta is neither value.
        /// </summary>
        private System.Windows.Forms.RadioButton optIconos;
        private System.Windows.Forms.RadioButton optEtiquetas;

        /// <summary>
        /// InitializeComponent only builds the controls and attaches the Load, OK-click and
        /// select-all handlers; nothing reads the shared settings until Load runs.
        /// </summary>
        public frmShowLabels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form closes with DialogResult.OK, including when Enter triggers the
        /// accept button. Every flag is overwritten from its checkbox. A flag the user never
        /// touched is still written back with the value Load gave it, and the hidden boxes are
        /// written too.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // Each assignment goes directly to GlobalClass.configuracionEtiquetas, reached through
            // the class name. No local copy is kept, so there is nothing to roll back once this
            // handler returns.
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

            // Exactly one radio button is checked at this point, so exactly one branch assigns
            // TipoEtiqueta. For example, with Etiquetas picked the first test fails and the second
            // stores TipoEtiqueta.Etiqueta.
            if (optIconos.Checked)
                GlobalClass.configuracionEtiquetas.TipoEtiqueta = TipoEtiqueta.Icono;
            if (optEtiquetas.Checked)
                GlobalClass.configuracionEtiquetas.TipoEtiqueta = TipoEtiqueta.Etiqueta;
        }

        /// <summary>
        /// Fires once when the form is first shown, after construction. The controls already exist
        /// with their designer defaults, and this handler overwrites them.
        /// </summary>
        private void frmShowLabels_Load(object sender, System.EventArgs e)
        {
            // The icon is read from a file named App.ico in the program's folder. If it cannot be
            // opened, the Icon constructor throws and the captions and
            // check states below are not set.
            appIcon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            this.Icon = appIcon;

            // Captions come from TextosApp.Get by key; boxes not assigned here keep the text set
            // in InitializeComponent.
            chkIgnitionOn.Text = TextosApp.Get("SHOWLABELS_IGNITION_ON");
            chkIgnitionOff.Text = TextosApp.Get("SHOWLABELS_IGNITION_OFF");
            chkDoorOpen.Text = TextosApp.Get("RPT_DOOR_OPEN");
            chkDoorClosed.Text = TextosApp.Get("SHOWLABELS_DOOR_CLOSED");
            chkPanic.Text = TextosApp.Get("SHOWLABELS_PANIC"); ;
            chkTankOpen.Text = TextosApp.Get("ALARMAS_TANK_OPEN");
            chkExternalSensor.Text = TextosApp.Get("SHOWLABELS_EXTERNAL_SENSOR_ON");
            chkExternalSensorOFF.Text = TextosApp.Get("SHOWLABELS_EXTERNAL_SENSOR_OFF");
            chkGasOUT.Text = TextosApp.Get("PANEL_FUEL_OUT");
            chkGasIN.Text = TextosApp.Get("PANEL_FUEL_IN");
            chkMaxTemp.Text = TextosApp.Get("SHOWLABELS_MAX_TEMP");
            chkMinTemp.Text = TextosApp.Get("SHOWLABELS_MIN_TEMP");
            chkNoMoveLimit.Text = TextosApp.Get("SHOWLABELS_NO_MOVE_ENGINE_OFF");
            chkNoMoveEngineOnLimit.Text = TextosApp.Get("ALARMAS_NO_MOVE_ENGINE_ON");
            chkEngineOnLimit.Text = TextosApp.Get("ALARMAS_ENGINE_ON_LIMIT");
            chkAceleron.Text = TextosApp.Get("SHOWLABELS_HARSH_ACCELERATION");
            chkFrenadoBrusco.Text = TextosApp.Get("SHOWLABELS_HARSH_BRAKE");
            chkConduccionAgresivaCurva.Text = TextosApp.Get("SHOWLABELS_AGGRESSIVE_CURVE_DRIVING");
            chkExcesoVelocidad.Text = TextosApp.Get("RPT_OVER_SPEED");
            chkCarril.Text = TextosApp.Get("SHOWLABELS_LANE_DEVIATION");
            chkDistraccion.Text = TextosApp.Get("SHOWLABELS_DISTRACTED");
            chkFatiga.Text = TextosApp.Get("SHOWLABELS_FATIGUE");
            chkCelular.Text = TextosApp.Get("SHOWLABELS_CALL_ALARM");
            chkColision.Text = TextosApp.Get("SHOWLABELS_COLLISION");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");

            // Only the exact string "Spanish" switches the title; any other value leaves the
            // designer title "Available Labels" in place.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Etiquetas Disponibles";
            }

            // Each test only ever sets Checked to true, so a false flag relies on the designer
            // default of unchecked. For example, IgnicionON true and IgnicionOFF false leaves
            // chkIgnitionOn checked and chkIgnitionOff unchecked. No handler fires here, because
            // only the select-all box has one.
            if (GlobalClass.configuracionEtiquetas.IgnicionON)
                chkIgnitionOn.Checked = true;
            if (GlobalClass.configuracionEtiquetas.IgnicionOFF)
                chkIgnitionOff.Checked = true;
            if (GlobalClass.configuracionEtiquetas.PuertaAbierta)
                chkDoorOpen.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Panico)
                chkPanic.Checked = true;
            if (GlobalClass.configuracionEtiquetas.SensorExternoON)
                chkExternalSensor.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ExtraccionCombustible)
                chkGasOUT.Checked = true;
            if (GlobalClass.configuracionEtiquetas.CargaCombustible)
                chkGasIN.Checked = true;
            if (GlobalClass.configuracionEtiquetas.TemperaturaMaxima)
                chkMaxTemp.Checked = true;
            if (GlobalClass.configuracionEtiquetas.TemperaturaMinima)
                chkMinTemp.Checked = true;
            if (GlobalClass.configuracionEtiquetas.AperturaTanque)
                chkTankOpen.Checked = true;
            if (GlobalClass.configuracionEtiquetas.LimiteSinMovimiento)
                chkNoMoveLimit.Checked = true;
            if (GlobalClass.configuracionEtiquetas.LimiteSinMovimientoIgnicionON)
                chkNoMoveEngineOnLimit.Checked = true;
            if (GlobalClass.configuracionEtiquetas.LimiteIgnicionON)
                chkEngineOnLimit.Checked = true;
            if (GlobalClass.configuracionEtiquetas.PuertaCerrada)
                chkDoorClosed.Checked = true;
            if (GlobalClass.configuracionEtiquetas.SensorExternoOFF)
                chkExternalSensorOFF.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Aceleron)
                chkAceleron.Checked = true;
            if (GlobalClass.configuracionEtiquetas.FrenadoBrusco)
                chkFrenadoBrusco.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ConduccionAgresivaCurva)
                chkConduccionAgresivaCurva.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ExcesoVelocidad)
                chkExcesoVelocidad.Checked = true;
            if (GlobalClass.configuracionEtiquetas.CambioAgresivoCarril)
                chkCarril.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Distraccion)
                chkDistraccion.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Fatiga)
                chkFatiga.Checked = true;
            if (GlobalClass.configuracionEtiquetas.UsoCelular)
                chkCelular.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Colision)
                chkColision.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ConduccionLluvia)
                chkConduccionLluvia.Checked = true;
            if (GlobalClass.configuracionEtiquetas.NoDetectaConductor)
                chkNoDetectaConductor.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ApagadoPorJamming)
                chkApagadoJamming.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ApagadoPorAntiRobo)
                chkApagadoAntiRobo.Checked = true;
            if (GlobalClass.configuracionEtiquetas.ViolacionNOM87)
                chkViolacionNOM87.Checked = true;
            if (GlobalClass.configuracionEtiquetas.SinCinturonSeguridad)
                chkCinturonSeguridad.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Salida2ON)
                chkSalida2ON.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Salida2OFF)
                chkSalida2OFF.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Salida3ON)
                chkSalida3ON.Checked = true;
            if (GlobalClass.configuracionEtiquetas.Salida3OFF)
                chkSalida3OFF.Checked = true;
            if (GlobalClass.configuracionEtiquetas.FumandoCigarro)
                chkFumandoCigarro.Checked = true;
            if (GlobalClass.configuracionEtiquetas.InmovilizadorON)
                chkInmovilizadorON.Checked = true;

            // When TipoEtiqueta is Etiqueta, checking optEtiquetas clears optIconos automatically;
            // when it is Icono, the designer default simply stays.
            if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Icono)
                optIconos.Checked = true;
            if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Etiqueta)
                optEtiquetas.Checked = true;
        }

        /// <summary>
        /// Raised whenever the select-all box changes state, whether by a user click or by code.
        /// Both branches set every event box, including the three hidden ones, to the new state.
        /// The select-all box itself is never updated when individual boxes change, so it can show
        /// checked while some boxes are clear.
        /// </summary>
        private void chkSeleccionarTodo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkSeleccionarTodo.Checked)
            {
                // Checked changes on the event boxes fire no handler of this form, so these
                // assignments cannot re-enter this method.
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
            }
            else
            {
                // Unchecking clears every event box, so pressing OK afterwards writes false to
                // every flag; the radio pair is left as it was.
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

        /// <summary>
        /// Releases the designer container when called with disposing true; base.Dispose then
        /// disposes the form and the child controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && appIcon != null)
            {
                appIcon.Dispose();
                appIcon = null;
            }
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDoorOpen = new System.Windows.Forms.CheckBox();
            this.chkPanic = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOn = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOff = new System.Windows.Forms.CheckBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.chkExternalSensor = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkGasOUT = new System.Windows.Forms.CheckBox();
            this.chkGasIN = new System.Windows.Forms.CheckBox();
            this.chkMaxTemp = new System.Windows.Forms.CheckBox();
            this.chkMinTemp = new System.Windows.Forms.CheckBox();
            this.chkTankOpen = new System.Windows.Forms.CheckBox();
            this.chkNoMoveLimit = new System.Windows.Forms.CheckBox();
            this.chkNoMoveEngineOnLimit = new System.Windows.Forms.CheckBox();
            this.chkEngineOnLimit = new System.Windows.Forms.CheckBox();
            this.chkDoorClosed = new System.Windows.Forms.CheckBox();
            this.chkExternalSensorOFF = new System.Windows.Forms.CheckBox();
            this.chkFrenadoBrusco = new System.Windows.Forms.CheckBox();
            this.chkExcesoVelocidad = new System.Windows.Forms.CheckBox();
            this.chkConduccionAgresivaCurva = new System.Windows.Forms.CheckBox();
            this.chkAceleron = new System.Windows.Forms.CheckBox();
            this.chkCarril = new System.Windows.Forms.CheckBox();
            this.chkDistraccion = new System.Windows.Forms.CheckBox();
            this.chkFatiga = new System.Windows.Forms.CheckBox();
            this.chkCelular = new System.Windows.Forms.CheckBox();
            this.chkColision = new System.Windows.Forms.CheckBox();
            this.chkConduccionLluvia = new System.Windows.Forms.CheckBox();
            this.chkNoDetectaConductor = new System.Windows.Forms.CheckBox();
            this.chkApagadoJamming = new System.Windows.Forms.CheckBox();
            this.chkApagadoAntiRobo = new System.Windows.Forms.CheckBox();
            this.chkViolacionNOM87 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFumandoCigarro = new System.Windows.Forms.CheckBox();
            this.chkCinturonSeguridad = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkInmovilizadorON = new System.Windows.Forms.CheckBox();
            this.chkSalida3OFF = new System.Windows.Forms.CheckBox();
            this.chkSalida3ON = new System.Windows.Forms.CheckBox();
            this.chkSalida2OFF = new System.Windows.Forms.CheckBox();
            this.chkSalida2ON = new System.Windows.Forms.CheckBox();
            this.chkSeleccionarTodo = new System.Windows.Forms.CheckBox();
            this.optIconos = new System.Windows.Forms.RadioButton();
            this.optEtiquetas = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDoorOpen
            // 
            this.chkDoorOpen.AutoSize = true;
            this.chkDoorOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoorOpen.Location = new System.Drawing.Point(6, 70);
            this.chkDoorOpen.Name = "chkDoorOpen";
            this.chkDoorOpen.Size = new System.Drawing.Size(78, 17);
            this.chkDoorOpen.TabIndex = 3;
            this.chkDoorOpen.Text = "Door Open";
            this.chkDoorOpen.UseVisualStyleBackColor = true;
            // 
            // chkPanic
            // 
            this.chkPanic.AutoSize = true;
            this.chkPanic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPanic.Location = new System.Drawing.Point(6, 24);
            this.chkPanic.Name = "chkPanic";
            this.chkPanic.Size = new System.Drawing.Size(53, 17);
            this.chkPanic.TabIndex = 0;
            this.chkPanic.Text = "Panic";
            this.chkPanic.UseVisualStyleBackColor = true;
            // 
            // chkIgnitionOn
            // 
            this.chkIgnitionOn.AutoSize = true;
            this.chkIgnitionOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIgnitionOn.Location = new System.Drawing.Point(6, 24);
            this.chkIgnitionOn.Name = "chkIgnitionOn";
            this.chkIgnitionOn.Size = new System.Drawing.Size(77, 17);
            this.chkIgnitionOn.TabIndex = 1;
            this.chkIgnitionOn.Text = "Ignition On";
            this.chkIgnitionOn.UseVisualStyleBackColor = true;
            // 
            // chkIgnitionOff
            // 
            this.chkIgnitionOff.AutoSize = true;
            this.chkIgnitionOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIgnitionOff.Location = new System.Drawing.Point(6, 47);
            this.chkIgnitionOff.Name = "chkIgnitionOff";
            this.chkIgnitionOff.Size = new System.Drawing.Size(77, 17);
            this.chkIgnitionOff.TabIndex = 2;
            this.chkIgnitionOff.Text = "Ignition Off";
            this.chkIgnitionOff.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.ImageKey = "(none)";
            this.cmdCancel.Location = new System.Drawing.Point(662, 426);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(86, 24);
            this.cmdCancel.TabIndex = 31;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageKey = "(none)";
            this.cmdOK.Location = new System.Drawing.Point(570, 426);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(86, 24);
            this.cmdOK.TabIndex = 30;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // chkExternalSensor
            // 
            this.chkExternalSensor.AutoSize = true;
            this.chkExternalSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExternalSensor.Location = new System.Drawing.Point(6, 116);
            this.chkExternalSensor.Name = "chkExternalSensor";
            this.chkExternalSensor.Size = new System.Drawing.Size(119, 17);
            this.chkExternalSensor.TabIndex = 5;
            this.chkExternalSensor.Text = "External Sensor ON";
            this.chkExternalSensor.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(-5, 421);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1001, 2);
            this.label1.TabIndex = 9;
            // 
            // chkGasOUT
            // 
            this.chkGasOUT.AutoSize = true;
            this.chkGasOUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGasOUT.Location = new System.Drawing.Point(526, 24);
            this.chkGasOUT.Name = "chkGasOUT";
            this.chkGasOUT.Size = new System.Drawing.Size(72, 17);
            this.chkGasOUT.TabIndex = 10;
            this.chkGasOUT.Text = "Fuel OUT";
            this.chkGasOUT.UseVisualStyleBackColor = true;
            // 
            // chkGasIN
            // 
            this.chkGasIN.AutoSize = true;
            this.chkGasIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGasIN.Location = new System.Drawing.Point(526, 47);
            this.chkGasIN.Name = "chkGasIN";
            this.chkGasIN.Size = new System.Drawing.Size(60, 17);
            this.chkGasIN.TabIndex = 11;
            this.chkGasIN.Text = "Fuel IN";
            this.chkGasIN.UseVisualStyleBackColor = true;
            // 
            // chkMaxTemp
            // 
            this.chkMaxTemp.AutoSize = true;
            this.chkMaxTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaxTemp.Location = new System.Drawing.Point(526, 93);
            this.chkMaxTemp.Name = "chkMaxTemp";
            this.chkMaxTemp.Size = new System.Drawing.Size(76, 17);
            this.chkMaxTemp.TabIndex = 13;
            this.chkMaxTemp.Text = "Max Temp";
            this.chkMaxTemp.UseVisualStyleBackColor = true;
            // 
            // chkMinTemp
            // 
            this.chkMinTemp.AutoSize = true;
            this.chkMinTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMinTemp.Location = new System.Drawing.Point(526, 116);
            this.chkMinTemp.Name = "chkMinTemp";
            this.chkMinTemp.Size = new System.Drawing.Size(73, 17);
            this.chkMinTemp.TabIndex = 14;
            this.chkMinTemp.Text = "Min Temp";
            this.chkMinTemp.UseVisualStyleBackColor = true;
            // 
            // chkTankOpen
            // 
            this.chkTankOpen.AutoSize = true;
            this.chkTankOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTankOpen.Location = new System.Drawing.Point(526, 70);
            this.chkTankOpen.Name = "chkTankOpen";
            this.chkTankOpen.Size = new System.Drawing.Size(80, 17);
            this.chkTankOpen.TabIndex = 12;
            this.chkTankOpen.Text = "Tank Open";
            this.chkTankOpen.UseVisualStyleBackColor = true;
            // 
            // chkNoMoveLimit
            // 
            this.chkNoMoveLimit.AutoSize = true;
            this.chkNoMoveLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoMoveLimit.Location = new System.Drawing.Point(656, 36);
            this.chkNoMoveLimit.Name = "chkNoMoveLimit";
            this.chkNoMoveLimit.Size = new System.Drawing.Size(129, 17);
            this.chkNoMoveLimit.TabIndex = 7;
            this.chkNoMoveLimit.Text = "No-Move Engine OFF";
            this.chkNoMoveLimit.UseVisualStyleBackColor = true;
            this.chkNoMoveLimit.Visible = false;
            // 
            // chkNoMoveEngineOnLimit
            // 
            this.chkNoMoveEngineOnLimit.AutoSize = true;
            this.chkNoMoveEngineOnLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoMoveEngineOnLimit.Location = new System.Drawing.Point(656, 59);
            this.chkNoMoveEngineOnLimit.Name = "chkNoMoveEngineOnLimit";
            this.chkNoMoveEngineOnLimit.Size = new System.Drawing.Size(125, 17);
            this.chkNoMoveEngineOnLimit.TabIndex = 8;
            this.chkNoMoveEngineOnLimit.Text = "No-Move Engine ON";
            this.chkNoMoveEngineOnLimit.UseVisualStyleBackColor = true;
            this.chkNoMoveEngineOnLimit.Visible = false;
            // 
            // chkEngineOnLimit
            // 
            this.chkEngineOnLimit.AutoSize = true;
            this.chkEngineOnLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEngineOnLimit.Location = new System.Drawing.Point(656, 82);
            this.chkEngineOnLimit.Name = "chkEngineOnLimit";
            this.chkEngineOnLimit.Size = new System.Drawing.Size(102, 17);
            this.chkEngineOnLimit.TabIndex = 9;
            this.chkEngineOnLimit.Text = "Engine ON Limit";
            this.chkEngineOnLimit.UseVisualStyleBackColor = true;
            this.chkEngineOnLimit.Visible = false;
            // 
            // chkDoorClosed
            // 
            this.chkDoorClosed.AutoSize = true;
            this.chkDoorClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoorClosed.Location = new System.Drawing.Point(6, 93);
            this.chkDoorClosed.Name = "chkDoorClosed";
            this.chkDoorClosed.Size = new System.Drawing.Size(84, 17);
            this.chkDoorClosed.TabIndex = 4;
            this.chkDoorClosed.Text = "Door Closed";
            this.chkDoorClosed.UseVisualStyleBackColor = true;
            // 
            // chkExternalSensorOFF
            // 
            this.chkExternalSensorOFF.AutoSize = true;
            this.chkExternalSensorOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExternalSensorOFF.Location = new System.Drawing.Point(6, 139);
            this.chkExternalSensorOFF.Name = "chkExternalSensorOFF";
            this.chkExternalSensorOFF.Size = new System.Drawing.Size(123, 17);
            this.chkExternalSensorOFF.TabIndex = 6;
            this.chkExternalSensorOFF.Text = "External Sensor OFF";
            this.chkExternalSensorOFF.UseVisualStyleBackColor = true;
            // 
            // chkFrenadoBrusco
            // 
            this.chkFrenadoBrusco.AutoSize = true;
            this.chkFrenadoBrusco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFrenadoBrusco.Location = new System.Drawing.Point(526, 47);
            this.chkFrenadoBrusco.Name = "chkFrenadoBrusco";
            this.chkFrenadoBrusco.Size = new System.Drawing.Size(85, 17);
            this.chkFrenadoBrusco.TabIndex = 7;
            this.chkFrenadoBrusco.Text = "Harsh Brake";
            this.chkFrenadoBrusco.UseVisualStyleBackColor = true;
            // 
            // chkExcesoVelocidad
            // 
            this.chkExcesoVelocidad.AutoSize = true;
            this.chkExcesoVelocidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcesoVelocidad.Location = new System.Drawing.Point(6, 139);
            this.chkExcesoVelocidad.Name = "chkExcesoVelocidad";
            this.chkExcesoVelocidad.Size = new System.Drawing.Size(83, 17);
            this.chkExcesoVelocidad.TabIndex = 5;
            this.chkExcesoVelocidad.Text = "Over Speed";
            this.chkExcesoVelocidad.UseVisualStyleBackColor = true;
            // 
            // chkConduccionAgresivaCurva
            // 
            this.chkConduccionAgresivaCurva.AutoSize = true;
            this.chkConduccionAgresivaCurva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConduccionAgresivaCurva.Location = new System.Drawing.Point(526, 70);
            this.chkConduccionAgresivaCurva.Name = "chkConduccionAgresivaCurva";
            this.chkConduccionAgresivaCurva.Size = new System.Drawing.Size(145, 17);
            this.chkConduccionAgresivaCurva.TabIndex = 8;
            this.chkConduccionAgresivaCurva.Text = "Aggressive Curve Driving";
            this.chkConduccionAgresivaCurva.UseVisualStyleBackColor = true;
            // 
            // chkAceleron
            // 
            this.chkAceleron.AutoSize = true;
            this.chkAceleron.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAceleron.Location = new System.Drawing.Point(526, 24);
            this.chkAceleron.Name = "chkAceleron";
            this.chkAceleron.Size = new System.Drawing.Size(116, 17);
            this.chkAceleron.TabIndex = 6;
            this.chkAceleron.Text = "Harsh Acceleration";
            this.chkAceleron.UseVisualStyleBackColor = true;
            // 
            // chkCarril
            // 
            this.chkCarril.AutoSize = true;
            this.chkCarril.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCarril.Location = new System.Drawing.Point(526, 93);
            this.chkCarril.Name = "chkCarril";
            this.chkCarril.Size = new System.Drawing.Size(98, 17);
            this.chkCarril.TabIndex = 10;
            this.chkCarril.Text = "Lane Deviation";
            this.chkCarril.UseVisualStyleBackColor = true;
            // 
            // chkDistraccion
            // 
            this.chkDistraccion.AutoSize = true;
            this.chkDistraccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDistraccion.Location = new System.Drawing.Point(266, 24);
            this.chkDistraccion.Name = "chkDistraccion";
            this.chkDistraccion.Size = new System.Drawing.Size(74, 17);
            this.chkDistraccion.TabIndex = 11;
            this.chkDistraccion.Text = "Distracted";
            this.chkDistraccion.UseVisualStyleBackColor = true;
            // 
            // chkFatiga
            // 
            this.chkFatiga.AutoSize = true;
            this.chkFatiga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFatiga.Location = new System.Drawing.Point(266, 47);
            this.chkFatiga.Name = "chkFatiga";
            this.chkFatiga.Size = new System.Drawing.Size(61, 17);
            this.chkFatiga.TabIndex = 12;
            this.chkFatiga.Text = "Fatigue";
            this.chkFatiga.UseVisualStyleBackColor = true;
            // 
            // chkCelular
            // 
            this.chkCelular.AutoSize = true;
            this.chkCelular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCelular.Location = new System.Drawing.Point(266, 70);
            this.chkCelular.Name = "chkCelular";
            this.chkCelular.Size = new System.Drawing.Size(72, 17);
            this.chkCelular.TabIndex = 13;
            this.chkCelular.Text = "Call Alarm";
            this.chkCelular.UseVisualStyleBackColor = true;
            // 
            // chkColision
            // 
            this.chkColision.AutoSize = true;
            this.chkColision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkColision.Location = new System.Drawing.Point(526, 116);
            this.chkColision.Name = "chkColision";
            this.chkColision.Size = new System.Drawing.Size(64, 17);
            this.chkColision.TabIndex = 9;
            this.chkColision.Text = "Collision";
            this.chkColision.UseVisualStyleBackColor = true;
            // 
            // chkConduccionLluvia
            // 
            this.chkConduccionLluvia.AutoSize = true;
            this.chkConduccionLluvia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConduccionLluvia.Location = new System.Drawing.Point(6, 93);
            this.chkConduccionLluvia.Name = "chkConduccionLluvia";
            this.chkConduccionLluvia.Size = new System.Drawing.Size(185, 17);
            this.chkConduccionLluvia.TabIndex = 3;
            this.chkConduccionLluvia.Text = "Conduccion Riesgosa Bajo Lluvia";
            this.chkConduccionLluvia.UseVisualStyleBackColor = true;
            // 
            // chkNoDetectaConductor
            // 
            this.chkNoDetectaConductor.AutoSize = true;
            this.chkNoDetectaConductor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoDetectaConductor.Location = new System.Drawing.Point(266, 93);
            this.chkNoDetectaConductor.Name = "chkNoDetectaConductor";
            this.chkNoDetectaConductor.Size = new System.Drawing.Size(133, 17);
            this.chkNoDetectaConductor.TabIndex = 14;
            this.chkNoDetectaConductor.Text = "No Detecta Conductor";
            this.chkNoDetectaConductor.UseVisualStyleBackColor = true;
            // 
            // chkApagadoJamming
            // 
            this.chkApagadoJamming.AutoSize = true;
            this.chkApagadoJamming.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkApagadoJamming.Location = new System.Drawing.Point(6, 70);
            this.chkApagadoJamming.Name = "chkApagadoJamming";
            this.chkApagadoJamming.Size = new System.Drawing.Size(198, 17);
            this.chkApagadoJamming.TabIndex = 2;
            this.chkApagadoJamming.Text = "Apagado por Deteccion de Jamming";
            this.chkApagadoJamming.UseVisualStyleBackColor = true;
            // 
            // chkApagadoAntiRobo
            // 
            this.chkApagadoAntiRobo.AutoSize = true;
            this.chkApagadoAntiRobo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkApagadoAntiRobo.Location = new System.Drawing.Point(6, 47);
            this.chkApagadoAntiRobo.Name = "chkApagadoAntiRobo";
            this.chkApagadoAntiRobo.Size = new System.Drawing.Size(137, 17);
            this.chkApagadoAntiRobo.TabIndex = 1;
            this.chkApagadoAntiRobo.Text = "Apagado por Anti-Robo";
            this.chkApagadoAntiRobo.UseVisualStyleBackColor = true;
            // 
            // chkViolacionNOM87
            // 
            this.chkViolacionNOM87.AutoSize = true;
            this.chkViolacionNOM87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkViolacionNOM87.Location = new System.Drawing.Point(5, 116);
            this.chkViolacionNOM87.Name = "chkViolacionNOM87";
            this.chkViolacionNOM87.Size = new System.Drawing.Size(127, 17);
            this.chkViolacionNOM87.TabIndex = 4;
            this.chkViolacionNOM87.Text = "Violacion de NOM-87";
            this.chkViolacionNOM87.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkFumandoCigarro);
            this.groupBox1.Controls.Add(this.chkCinturonSeguridad);
            this.groupBox1.Controls.Add(this.chkAceleron);
            this.groupBox1.Controls.Add(this.chkConduccionAgresivaCurva);
            this.groupBox1.Controls.Add(this.chkPanic);
            this.groupBox1.Controls.Add(this.chkViolacionNOM87);
            this.groupBox1.Controls.Add(this.chkExcesoVelocidad);
            this.groupBox1.Controls.Add(this.chkApagadoAntiRobo);
            this.groupBox1.Controls.Add(this.chkFrenadoBrusco);
            this.groupBox1.Controls.Add(this.chkApagadoJamming);
            this.groupBox1.Controls.Add(this.chkCarril);
            this.groupBox1.Controls.Add(this.chkNoDetectaConductor);
            this.groupBox1.Controls.Add(this.chkDistraccion);
            this.groupBox1.Controls.Add(this.chkConduccionLluvia);
            this.groupBox1.Controls.Add(this.chkFatiga);
            this.groupBox1.Controls.Add(this.chkColision);
            this.groupBox1.Controls.Add(this.chkCelular);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 226);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 172);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seguridad / Patron de Manejo";
            // 
            // chkFumandoCigarro
            // 
            this.chkFumandoCigarro.AutoSize = true;
            this.chkFumandoCigarro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFumandoCigarro.Location = new System.Drawing.Point(266, 139);
            this.chkFumandoCigarro.Name = "chkFumandoCigarro";
            this.chkFumandoCigarro.Size = new System.Drawing.Size(70, 17);
            this.chkFumandoCigarro.TabIndex = 16;
            this.chkFumandoCigarro.Text = "Fumando";
            this.chkFumandoCigarro.UseVisualStyleBackColor = true;
            // 
            // chkCinturonSeguridad
            // 
            this.chkCinturonSeguridad.AutoSize = true;
            this.chkCinturonSeguridad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCinturonSeguridad.Location = new System.Drawing.Point(266, 116);
            this.chkCinturonSeguridad.Name = "chkCinturonSeguridad";
            this.chkCinturonSeguridad.Size = new System.Drawing.Size(149, 17);
            this.chkCinturonSeguridad.TabIndex = 15;
            this.chkCinturonSeguridad.Text = "Sin Cinturon de Seguridad";
            this.chkCinturonSeguridad.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkInmovilizadorON);
            this.groupBox2.Controls.Add(this.chkSalida3OFF);
            this.groupBox2.Controls.Add(this.chkSalida3ON);
            this.groupBox2.Controls.Add(this.chkSalida2OFF);
            this.groupBox2.Controls.Add(this.chkSalida2ON);
            this.groupBox2.Controls.Add(this.chkDoorOpen);
            this.groupBox2.Controls.Add(this.chkIgnitionOn);
            this.groupBox2.Controls.Add(this.chkIgnitionOff);
            this.groupBox2.Controls.Add(this.chkExternalSensor);
            this.groupBox2.Controls.Add(this.chkGasOUT);
            this.groupBox2.Controls.Add(this.chkGasIN);
            this.groupBox2.Controls.Add(this.chkMaxTemp);
            this.groupBox2.Controls.Add(this.chkMinTemp);
            this.groupBox2.Controls.Add(this.chkTankOpen);
            this.groupBox2.Controls.Add(this.chkNoMoveLimit);
            this.groupBox2.Controls.Add(this.chkNoMoveEngineOnLimit);
            this.groupBox2.Controls.Add(this.chkEngineOnLimit);
            this.groupBox2.Controls.Add(this.chkDoorClosed);
            this.groupBox2.Controls.Add(this.chkExternalSensorOFF);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(736, 163);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Generales";
            // 
            // chkInmovilizadorON
            // 
            this.chkInmovilizadorON.AutoSize = true;
            this.chkInmovilizadorON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInmovilizadorON.Location = new System.Drawing.Point(266, 24);
            this.chkInmovilizadorON.Name = "chkInmovilizadorON";
            this.chkInmovilizadorON.Size = new System.Drawing.Size(120, 17);
            this.chkInmovilizadorON.TabIndex = 19;
            this.chkInmovilizadorON.Text = "Inmovilizador Activo";
            this.chkInmovilizadorON.UseVisualStyleBackColor = true;
            // 
            // chkSalida3OFF
            // 
            this.chkSalida3OFF.AutoSize = true;
            this.chkSalida3OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalida3OFF.Location = new System.Drawing.Point(266, 116);
            this.chkSalida3OFF.Name = "chkSalida3OFF";
            this.chkSalida3OFF.Size = new System.Drawing.Size(150, 17);
            this.chkSalida3OFF.TabIndex = 18;
            this.chkSalida3OFF.Text = "Desactivacion de Salida 3";
            this.chkSalida3OFF.UseVisualStyleBackColor = true;
            // 
            // chkSalida3ON
            // 
            this.chkSalida3ON.AutoSize = true;
            this.chkSalida3ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalida3ON.Location = new System.Drawing.Point(266, 93);
            this.chkSalida3ON.Name = "chkSalida3ON";
            this.chkSalida3ON.Size = new System.Drawing.Size(132, 17);
            this.chkSalida3ON.TabIndex = 17;
            this.chkSalida3ON.Text = "Activacion de Salida 3";
            this.chkSalida3ON.UseVisualStyleBackColor = true;
            // 
            // chkSalida2OFF
            // 
            this.chkSalida2OFF.AutoSize = true;
            this.chkSalida2OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalida2OFF.Location = new System.Drawing.Point(266, 70);
            this.chkSalida2OFF.Name = "chkSalida2OFF";
            this.chkSalida2OFF.Size = new System.Drawing.Size(150, 17);
            this.chkSalida2OFF.TabIndex = 16;
            this.chkSalida2OFF.Text = "Desactivacion de Salida 2";
            this.chkSalida2OFF.UseVisualStyleBackColor = true;
            // 
            // chkSalida2ON
            // 
            this.chkSalida2ON.AutoSize = true;
            this.chkSalida2ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalida2ON.Location = new System.Drawing.Point(266, 47);
            this.chkSalida2ON.Name = "chkSalida2ON";
            this.chkSalida2ON.Size = new System.Drawing.Size(132, 17);
            this.chkSalida2ON.TabIndex = 15;
            this.chkSalida2ON.Text = "Activacion de Salida 2";
            this.chkSalida2ON.UseVisualStyleBackColor = true;
            // 
            // chkSeleccionarTodo
            // 
            this.chkSeleccionarTodo.AutoSize = true;
            this.chkSeleccionarTodo.Checked = true;
            this.chkSeleccionarTodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeleccionarTodo.Location = new System.Drawing.Point(12, 12);
            this.chkSeleccionarTodo.Name = "chkSeleccionarTodo";
            this.chkSeleccionarTodo.Size = new System.Drawing.Size(110, 17);
            this.chkSeleccionarTodo.TabIndex = 34;
            this.chkSeleccionarTodo.Text = "Seleccionar Todo";
            this.chkSeleccionarTodo.UseVisualStyleBackColor = true;
            this.chkSeleccionarTodo.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodo_CheckedChanged);
            // 
            // optIconos
            // 
            this.optIconos.AutoSize = true;
            this.optIconos.Checked = true;
            this.optIconos.Location = new System.Drawing.Point(616, 11);
            this.optIconos.Name = "optIconos";
            this.optIconos.Size = new System.Drawing.Size(57, 17);
            this.optIconos.TabIndex = 35;
            this.optIconos.TabStop = true;
            this.optIconos.Text = "Iconos";
            this.optIconos.UseVisualStyleBackColor = true;
            // 
            // optEtiquetas
            // 
            this.optEtiquetas.AutoSize = true;
            this.optEtiquetas.Location = new System.Drawing.Point(679, 11);
            this.optEtiquetas.Name = "optEtiquetas";
            this.optEtiquetas.Size = new System.Drawing.Size(69, 17);
            this.optEtiquetas.TabIndex = 36;
            this.optEtiquetas.Text = "Etiquetas";
            this.optEtiquetas.UseVisualStyleBackColor = true;
            // 
            // frmShowLabels
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(760, 465);
            this.Controls.Add(this.optEtiquetas);
            this.Controls.Add(this.optIconos);
            this.Controls.Add(this.chkSeleccionarTodo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmShowLabels";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Available Labels";
            this.Load += new System.EventHandler(this.frmShowLabels_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
