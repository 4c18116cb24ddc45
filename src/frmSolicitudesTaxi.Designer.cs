using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmSolicitudesTaxi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSolicitudesTaxi));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblEstatus2 = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblEstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNoRegistros = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUltimaActualizacion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAcciones = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgGridViewSolicitudes = new System.Windows.Forms.DataGridView();
            this.Latitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoTaxi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaTermino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoSinMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Banderazo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TarifaMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TarifaKm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dinamico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DireccionDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatitudDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LongitudDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerSolicitudes = new System.Windows.Forms.Timer(this.components);
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            this.cmdNuevaSolicitud = new System.Windows.Forms.ToolStripButton();
            this.cmdAsignarTaxi = new System.Windows.Forms.ToolStripButton();
            this.cmdFinalizarViaje = new System.Windows.Forms.ToolStripButton();
            this.cmdCancelarSolicitud = new System.Windows.Forms.ToolStripButton();
            this.cmdCopiar = new System.Windows.Forms.ToolStripButton();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSolicitudes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNuevaSolicitud,
            this.cmdAsignarTaxi,
            this.cmdFinalizarViaje,
            this.cmdCancelarSolicitud,
            this.toolStripSeparator3,
            this.cmdCopiar,
            this.toolStripSeparator1,
            this.cmdCerrar,
            this.toolStripLabel1,
            this.lblEstatus2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1084, 38);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(67, 35);
            this.toolStripLabel1.Text = "                    ";
            // 
            // lblEstatus2
            // 
            this.lblEstatus2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblEstatus2.Name = "lblEstatus2";
            this.lblEstatus2.Size = new System.Drawing.Size(67, 35);
            this.lblEstatus2.Text = "                    ";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEstatus,
            this.toolStripStatusLabel2,
            this.lblNoRegistros,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.lblUltimaActualizacion,
            this.toolStripStatusLabel1,
            this.lblAcciones});
            this.statusStrip1.Location = new System.Drawing.Point(0, 290);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1084, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblEstatus
            // 
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(82, 17);
            this.lblEstatus.Text = "Desconectado";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // lblNoRegistros
            // 
            this.lblNoRegistros.Name = "lblNoRegistros";
            this.lblNoRegistros.Size = new System.Drawing.Size(13, 17);
            this.lblNoRegistros.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(119, 17);
            this.toolStripStatusLabel4.Text = "Ultima Actualizacion:";
            // 
            // lblUltimaActualizacion
            // 
            this.lblUltimaActualizacion.Name = "lblUltimaActualizacion";
            this.lblUltimaActualizacion.Size = new System.Drawing.Size(12, 17);
            this.lblUltimaActualizacion.Text = "-";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // lblAcciones
            // 
            this.lblAcciones.Name = "lblAcciones";
            this.lblAcciones.Size = new System.Drawing.Size(813, 17);
            this.lblAcciones.Spring = true;
            this.lblAcciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgGridViewSolicitudes
            // 
            this.dgGridViewSolicitudes.AllowUserToAddRows = false;
            this.dgGridViewSolicitudes.AllowUserToDeleteRows = false;
            this.dgGridViewSolicitudes.AllowUserToResizeRows = false;
            this.dgGridViewSolicitudes.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewSolicitudes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewSolicitudes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewSolicitudes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewSolicitudes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Latitud,
            this.Longitud,
            this.IdSolicitud,
            this.Status,
            this.UnitID,
            this.NumeroEconomico,
            this.TipoTaxi,
            this.Chofer,
            this.Fecha,
            this.Hora,
            this.NombreCliente,
            this.Direccion,
            this.FechaTermino,
            this.TiempoSinMovimiento,
            this.Distancia,
            this.Banderazo,
            this.TarifaMin,
            this.TarifaKm,
            this.Dinamico,
            this.Total,
            this.DireccionDestino,
            this.LatitudDestino,
            this.LongitudDestino});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewSolicitudes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewSolicitudes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGridViewSolicitudes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewSolicitudes.Location = new System.Drawing.Point(0, 38);
            this.dgGridViewSolicitudes.MultiSelect = false;
            this.dgGridViewSolicitudes.Name = "dgGridViewSolicitudes";
            this.dgGridViewSolicitudes.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewSolicitudes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewSolicitudes.RowHeadersWidth = 25;
            this.dgGridViewSolicitudes.RowTemplate.Height = 19;
            this.dgGridViewSolicitudes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgGridViewSolicitudes.Size = new System.Drawing.Size(1084, 252);
            this.dgGridViewSolicitudes.TabIndex = 222;
            // 
            // Latitud
            // 
            this.Latitud.HeaderText = "Latitud";
            this.Latitud.Name = "Latitud";
            this.Latitud.ReadOnly = true;
            this.Latitud.Visible = false;
            // 
            // Longitud
            // 
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.ReadOnly = true;
            this.Longitud.Visible = false;
            // 
            // IdSolicitud
            // 
            this.IdSolicitud.HeaderText = "ID Solicitud";
            this.IdSolicitud.Name = "IdSolicitud";
            this.IdSolicitud.ReadOnly = true;
            this.IdSolicitud.Visible = false;
            // 
            // Status
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.Status.DefaultCellStyle = dataGridViewCellStyle4;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 150;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 75;
            // 
            // NumeroEconomico
            // 
            this.NumeroEconomico.HeaderText = "Economic Number";
            this.NumeroEconomico.Name = "NumeroEconomico";
            this.NumeroEconomico.ReadOnly = true;
            this.NumeroEconomico.Width = 75;
            // 
            // TipoTaxi
            // 
            this.TipoTaxi.HeaderText = "Tipo";
            this.TipoTaxi.Name = "TipoTaxi";
            this.TipoTaxi.ReadOnly = true;
            this.TipoTaxi.Width = 30;
            // 
            // Chofer
            // 
            this.Chofer.HeaderText = "Chofer";
            this.Chofer.Name = "Chofer";
            this.Chofer.ReadOnly = true;
            this.Chofer.Width = 130;
            // 
            // Fecha
            // 
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Width = 80;
            // 
            // Hora
            // 
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.Width = 70;
            // 
            // NombreCliente
            // 
            this.NombreCliente.HeaderText = "Cliente";
            this.NombreCliente.Name = "NombreCliente";
            this.NombreCliente.ReadOnly = true;
            // 
            // Direccion
            // 
            this.Direccion.HeaderText = "Direccion";
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.Width = 340;
            // 
            // FechaTermino
            // 
            this.FechaTermino.HeaderText = "Fecha Termino";
            this.FechaTermino.Name = "FechaTermino";
            this.FechaTermino.ReadOnly = true;
            this.FechaTermino.Width = 125;
            // 
            // TiempoSinMovimiento
            // 
            this.TiempoSinMovimiento.HeaderText = "Tiempo (Min.)";
            this.TiempoSinMovimiento.Name = "TiempoSinMovimiento";
            this.TiempoSinMovimiento.ReadOnly = true;
            this.TiempoSinMovimiento.Width = 70;
            // 
            // Distancia
            // 
            this.Distancia.HeaderText = "Distancia (Km.)";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            this.Distancia.Width = 70;
            // 
            // Banderazo
            // 
            this.Banderazo.HeaderText = "Banderazo";
            this.Banderazo.Name = "Banderazo";
            this.Banderazo.ReadOnly = true;
            this.Banderazo.Width = 70;
            // 
            // TarifaMin
            // 
            this.TarifaMin.HeaderText = "Tarifa Minuto";
            this.TarifaMin.Name = "TarifaMin";
            this.TarifaMin.ReadOnly = true;
            this.TarifaMin.Width = 70;
            // 
            // TarifaKm
            // 
            this.TarifaKm.HeaderText = "Tarifa Km.";
            this.TarifaKm.Name = "TarifaKm";
            this.TarifaKm.ReadOnly = true;
            this.TarifaKm.Width = 70;
            // 
            // Dinamico
            // 
            this.Dinamico.HeaderText = "Dinamico";
            this.Dinamico.Name = "Dinamico";
            this.Dinamico.ReadOnly = true;
            this.Dinamico.Width = 70;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 70;
            // 
            // DireccionDestino
            // 
            this.DireccionDestino.HeaderText = "Direccion Destino";
            this.DireccionDestino.Name = "DireccionDestino";
            this.DireccionDestino.ReadOnly = true;
            this.DireccionDestino.Visible = false;
            // 
            // LatitudDestino
            // 
            this.LatitudDestino.HeaderText = "Latitud Destino";
            this.LatitudDestino.Name = "LatitudDestino";
            this.LatitudDestino.ReadOnly = true;
            this.LatitudDestino.Visible = false;
            // 
            // LongitudDestino
            // 
            this.LongitudDestino.HeaderText = "Longitud Destino";
            this.LongitudDestino.Name = "LongitudDestino";
            this.LongitudDestino.ReadOnly = true;
            this.LongitudDestino.Visible = false;
            // 
            // timerSolicitudes
            // 
            this.timerSolicitudes.Interval = 60000;
            this.timerSolicitudes.Tick += new System.EventHandler(this.timerSolicitudes_Tick);
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(862, 10);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 271;
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            // 
            // cmdNuevaSolicitud
            // 
            this.cmdNuevaSolicitud.Image = global::SyraRen.NET.Properties.Resources.plus_16x16;
            this.cmdNuevaSolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNuevaSolicitud.Name = "cmdNuevaSolicitud";
            this.cmdNuevaSolicitud.Size = new System.Drawing.Size(80, 35);
            this.cmdNuevaSolicitud.Text = "New Request";
            this.cmdNuevaSolicitud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdNuevaSolicitud.Click += new System.EventHandler(this.cmdNuevaSolicitud_Click);
            // 
            // cmdAsignarTaxi
            // 
            this.cmdAsignarTaxi.Image = global::SyraRen.NET.Properties.Resources.taxi_16x16;
            this.cmdAsignarTaxi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAsignarTaxi.Name = "cmdAsignarTaxi";
            this.cmdAsignarTaxi.Size = new System.Drawing.Size(74, 35);
            this.cmdAsignarTaxi.Text = "Asignar Taxi";
            this.cmdAsignarTaxi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // cmdFinalizarViaje
            // 
            this.cmdFinalizarViaje.Image = global::SyraRen.NET.Properties.Resources.stop_16x16;
            this.cmdFinalizarViaje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFinalizarViaje.Name = "cmdFinalizarViaje";
            this.cmdFinalizarViaje.Size = new System.Drawing.Size(82, 35);
            this.cmdFinalizarViaje.Text = "Finalizar Viaje";
            this.cmdFinalizarViaje.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdFinalizarViaje.Click += new System.EventHandler(this.cmdFinalizarViaje_Click);
            // 
            // cmdCancelarSolicitud
            // 
            this.cmdCancelarSolicitud.Image = global::SyraRen.NET.Properties.Resources.cancel_16x16;
            this.cmdCancelarSolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCancelarSolicitud.Name = "cmdCancelarSolicitud";
            this.cmdCancelarSolicitud.Size = new System.Drawing.Size(70, 35);
            this.cmdCancelarSolicitud.Text = "Cancel Trip";
            this.cmdCancelarSolicitud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCancelarSolicitud.Click += new System.EventHandler(this.cmdCancelarSolicitud_Click);
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Image = global::SyraRen.NET.Properties.Resources.content_copy_16x16;
            this.cmdCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(39, 35);
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Image = global::SyraRen.NET.Properties.Resources.power_16x16;
            this.cmdCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(40, 35);
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmSolicitudesTaxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 312);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.dgGridViewSolicitudes);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmSolicitudesTaxi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitudes de Taxi";
            this.Load += new System.EventHandler(this.frmSolicitudesTaxi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSolicitudes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton cmdNuevaSolicitud;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdCopiar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdCerrar;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblEstatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel lblNoRegistros;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel lblUltimaActualizacion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private AxMSWinsockLib.AxWinsock objWinsock;
        public System.Windows.Forms.DataGridView dgGridViewSolicitudes;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        public System.Windows.Forms.ToolStripButton cmdCancelarSolicitud;
        public System.Windows.Forms.ToolStripButton cmdAsignarTaxi;
        public System.Windows.Forms.Timer timerSolicitudes;
        public System.Windows.Forms.ToolStripStatusLabel lblAcciones;
        private System.Windows.Forms.ToolStripButton cmdFinalizarViaje;
        public System.Windows.Forms.ToolStripLabel lblEstatus2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSolicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoTaxi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaTermino;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoSinMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Banderazo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TarifaMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn TarifaKm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dinamico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn DireccionDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudDestino;
    }
}
