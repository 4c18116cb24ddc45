/*
 * Dialog that collects a heat-map type and a date range and writes them into GlobalClass.HeatMap
 * when OK is clicked. Load selects the first type and a range that runs from seven days ago to
 * today. OK stores both dates as MM/dd/yyyy strings and maps the chosen Spanish label to a Tipo
 * value, plus an event number for the four event types. Choosing the demand type instead opens a
 * modal frmDemandaPedidosCementeras dialog at once. OK and Cancel close the dialog through their
 * DialogResult settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmHeatMap : System.Windows.Forms.Form
    {
        #region | Declaraciones |
        private IContainer components;
        private Label label6;
        private DateTimePicker txtFechaTermino;
        private Label label11;
        private Button cmdCancelar;
        private Button cmdAcepar;
        private DateTimePicker txtFechaInicio;
        private Label label1;
        private Label label2;
        private ComboBox comTipoHeatMap;
        #endregion

        #region | Constructores |

        public frmHeatMap()
        {
            InitializeComponent();
        }

        private void frmHeatMap_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises SelectedIndexChanged. Index 0 is "Activacion de Sensor", so
            // no demand dialog opens during load.
            comTipoHeatMap.SelectedIndex = 0;
            txtFechaInicio.Value = DateTime.Today.AddDays(-7);
            txtFechaTermino.Value = DateTime.Today;
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
        }

        private void cmdAcepar_Click(object sender, EventArgs e)
        {
            try
            {                
                // Builds the string by hand rather than from the picker's display format. Month 3
                // and day 5 become "03" and "05", a year is padded to four digits, and the time of
                // day is dropped.
                GlobalClass.HeatMap.FechaInicio = txtFechaInicio.Value.Month.ToString().PadLeft(2, '0') + "/" + txtFechaInicio.Value.Day.ToString().PadLeft(2, '0') + "/" + txtFechaInicio.Value.Year.ToString().PadLeft(4, '0');
                GlobalClass.HeatMap.FechaTermino = txtFechaTermino.Value.Month.ToString().PadLeft(2, '0') + "/" + txtFechaTermino.Value.Day.ToString().PadLeft(2, '0') + "/" + txtFechaTermino.Value.Year.ToString().PadLeft(4, '0');
                // Reset first, so the trip and demand types carry 0. Only the four event types set
                // a nonzero number.
                GlobalClass.HeatMap.NoEvento = 0;
                switch (comTipoHeatMap.Text)
                {
                    case "Viajes de Servicio":
                        GlobalClass.HeatMap.Tipo = "ViajesServicios";                        
                        break;
                    case "Activacion de Sensor":
                        GlobalClass.HeatMap.Tipo = "Eventos";
                        GlobalClass.HeatMap.NoEvento = 65;                        
                        break;
                    case "Apertura de Puerta":
                        GlobalClass.HeatMap.Tipo = "Eventos";
                        GlobalClass.HeatMap.NoEvento = 64;
                        break;
                    case "Encendido de Motor":
                        GlobalClass.HeatMap.Tipo = "Eventos";
                        GlobalClass.HeatMap.NoEvento = 69;
                        break;
                    case "Apagado de Motor":
                        GlobalClass.HeatMap.Tipo = "Eventos";
                        GlobalClass.HeatMap.NoEvento = 53;
                        break;
                    case "Demanda de Pedidos":
                        GlobalClass.HeatMap.Tipo = "DemandaPedidosCementeras";                        
                        break;
                    // An unmatched label leaves Tipo as it was from any earlier assignment, and
                    // the catch below discards any exception, so the dialog still closes with OK.
                    default:
                        break;
                }
            }
            catch { }
        }

        private void comTipoHeatMap_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs each time the selection changes to this label. Picking it again while it is
            // already selected raises no event, so the dialog does not reopen.
            if (comTipoHeatMap.Text == "Demanda de Pedidos")
            {
                frmDemandaPedidosCementeras frmDemanda = new frmDemandaPedidosCementeras();
                // Blocks until the demand dialog closes. Disposing it afterwards releases the
                // modal form, which closing alone does not do.
                frmDemanda.ShowDialog();
                DialogResult Resultado = frmDemanda.DialogResult;
                frmDemanda.Dispose();

            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cmdAcepar's OK result closes the modal dialog after its Click handler
        /// has run, and CancelButton lets Escape close it with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.txtFechaTermino = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAcepar = new System.Windows.Forms.Button();
            this.txtFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comTipoHeatMap = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 234;
            this.label6.Text = "a";
            // 
            // txtFechaTermino
            // 
            this.txtFechaTermino.CustomFormat = "MM/dd/yyy";
            this.txtFechaTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaTermino.Location = new System.Drawing.Point(182, 51);
            this.txtFechaTermino.Name = "txtFechaTermino";
            this.txtFechaTermino.Size = new System.Drawing.Size(105, 20);
            this.txtFechaTermino.TabIndex = 225;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(3, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(407, 2);
            this.label11.TabIndex = 233;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.ImageKey = "(none)";
            this.cmdCancelar.Location = new System.Drawing.Point(201, 98);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(86, 24);
            this.cmdCancelar.TabIndex = 231;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            // 
            // cmdAcepar
            // 
            this.cmdAcepar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAcepar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAcepar.ImageKey = "(none)";
            this.cmdAcepar.Location = new System.Drawing.Point(109, 98);
            this.cmdAcepar.Name = "cmdAcepar";
            this.cmdAcepar.Size = new System.Drawing.Size(86, 24);
            this.cmdAcepar.TabIndex = 230;
            this.cmdAcepar.Text = "OK";
            this.cmdAcepar.UseVisualStyleBackColor = true;
            this.cmdAcepar.Click += new System.EventHandler(this.cmdAcepar_Click);       
            // 
            // txtFechaInicio
            // 
            this.txtFechaInicio.CustomFormat = "MM/dd/yyy";
            this.txtFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaInicio.Location = new System.Drawing.Point(49, 51);
            this.txtFechaInicio.Name = "txtFechaInicio";
            this.txtFechaInicio.Size = new System.Drawing.Size(105, 20);
            this.txtFechaInicio.TabIndex = 224;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 223;
            this.label1.Text = "De";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 235;
            this.label2.Text = "Tipo:";
            // 
            // comTipoHeatMap
            // 
            this.comTipoHeatMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTipoHeatMap.FormattingEnabled = true;
            this.comTipoHeatMap.Items.AddRange(new object[] {
            "Activacion de Sensor",
            "Apertura de Puerta",
            "Encendido de Motor",
            "Apagado de Motor",
            "Viajes de Servicio",
            "Demanda de Pedidos"});
            this.comTipoHeatMap.Location = new System.Drawing.Point(49, 12);
            this.comTipoHeatMap.Name = "comTipoHeatMap";
            this.comTipoHeatMap.Size = new System.Drawing.Size(238, 21);
            this.comTipoHeatMap.TabIndex = 236;
            this.comTipoHeatMap.SelectedIndexChanged += new System.EventHandler(this.comTipoHeatMap_SelectedIndexChanged);
            // 
            // frmHeatMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(299, 134);
            this.Controls.Add(this.comTipoHeatMap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFechaTermino);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAcepar);
            this.Controls.Add(this.txtFechaInicio);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmHeatMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Heat Map";
            this.Load += new System.EventHandler(this.frmHeatMap_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
