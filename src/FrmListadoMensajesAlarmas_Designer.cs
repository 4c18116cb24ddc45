/*
 * Declares the designer half of the alarm list form: a full-row, single-select grid of read-only
 * alarm columns, a right-hand column of action buttons, a count label and a map-centering
 * checkbox. The code-behind fills the rows, translates the texts on Load and handles the button,
 * Load and FormClosing events wired up here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;


namespace SyraRen.NET
{
    partial class frmListadoMensajesAlarmas
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de Windows Forms

        ///<summary>
        ///Método necesario para admitir el Diseñador. No se puede modificar
        ///el contenido del método con el editor de código.
        ///</summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewAlarmas = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Detalles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ubicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Placas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Conductor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NivelRiesgo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NivelRiesgoTexto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdEnterado = new System.Windows.Forms.Button();
            this.chkCentrarMapa = new System.Windows.Forms.CheckBox();
            this.cmdCentrar = new System.Windows.Forms.Button();
            this.cmdDetallesAlarma = new System.Windows.Forms.Button();
            this.cmdBorrarRegistro = new System.Windows.Forms.Button();
            this.cmdEliminarTodos = new System.Windows.Forms.Button();
            this.lblNoAlarmas = new System.Windows.Forms.Label();
            this.cmdCopiar = new System.Windows.Forms.Button();
            this.cmdSteetView = new System.Windows.Forms.Button();
            this.cmdAislarUnidadAlarma = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewAlarmas)).BeginInit();
            this.SuspendLayout();
            //
            // dgGridViewAlarmas
            //
            this.dgGridViewAlarmas.AllowUserToAddRows = false;
            this.dgGridViewAlarmas.AllowUserToDeleteRows = false;
            this.dgGridViewAlarmas.AllowUserToResizeRows = false;
            this.dgGridViewAlarmas.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgGridViewAlarmas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewAlarmas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewAlarmas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewAlarmas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewAlarmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewAlarmas.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] { this.UnitID,
                    this.NoEconomico,
                    this.Detalles,
                    this.Ubicacion,
                    this.DescripcionUnidad,
                    this.Placas,
                    this.Conductor,
                    this.Latitud,
                    this.Longitud,
                    this.NivelRiesgo,
                    this.NivelRiesgoTexto} );
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewAlarmas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewAlarmas.Location = new System.Drawing.Point(0, 0);
            this.dgGridViewAlarmas.MultiSelect = false;
            this.dgGridViewAlarmas.Name = "dgGridViewAlarmas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewAlarmas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewAlarmas.RowHeadersVisible = false;
            this.dgGridViewAlarmas.RowTemplate.Height = 19;
            this.dgGridViewAlarmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewAlarmas.Size = new System.Drawing.Size(652, 238);
            this.dgGridViewAlarmas.TabIndex = 0;
            //
            // UnitID
            //
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 60;
            //
            // NoEconomico
            //
            this.NoEconomico.HeaderText = "Economic";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            this.NoEconomico.Width = 90;
            //
            // Detalles
            //
            this.Detalles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Detalles.HeaderText = "Alarm";
            this.Detalles.Name = "Detalles";
            this.Detalles.ReadOnly = true;
            //
            // Ubicacion
            //
            this.Ubicacion.HeaderText = "Location";
            this.Ubicacion.Name = "Ubicacion";
            this.Ubicacion.Visible = false;
            this.Ubicacion.Width = 200;
            //
            // DescripcionUnidad
            //
            this.DescripcionUnidad.HeaderText = "Unit Description";
            this.DescripcionUnidad.Name = "DescripcionUnidad";
            this.DescripcionUnidad.ReadOnly = true;
            this.DescripcionUnidad.Visible = false;
            this.DescripcionUnidad.Width = 200;
            //
            // Placas
            //
            this.Placas.HeaderText = "License Plates";
            this.Placas.Name = "Placas";
            this.Placas.ReadOnly = true;
            this.Placas.Visible = false;
            this.Placas.Width = 80;
            //
            // Conductor
            //
            this.Conductor.HeaderText = "Driver";
            this.Conductor.Name = "Conductor";
            this.Conductor.ReadOnly = true;
            this.Conductor.Visible = false;
            this.Conductor.Width = 130;
            //
            // Latitud
            //
            this.Latitud.HeaderText = "Latitud";
            this.Latitud.Name = "Latitud";
            this.Latitud.ReadOnly = true;
            this.Latitud.Visible = false;
            this.Latitud.Width = 80;
            //
            // Longitud
            //
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.ReadOnly = true;
            this.Longitud.Visible = false;
            this.Longitud.Width = 80;
            //
            // NivelRiesgo
            //
            this.NivelRiesgo.HeaderText = "NivelRiesgo";
            this.NivelRiesgo.Name = "NivelRiesgo";
            this.NivelRiesgo.Visible = false;
            //
            // NivelRiesgoTexto
            //
            this.NivelRiesgoTexto.HeaderText = "Riesgo";
            this.NivelRiesgoTexto.Name = "NivelRiesgoTexto";
            this.NivelRiesgoTexto.ReadOnly = true;
            this.NivelRiesgoTexto.Width = 70;
            //
            // cmdEnterado
            //
            this.cmdEnterado.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdEnterado.Location = new System.Drawing.Point(658,12);
            this.cmdEnterado.Name = "cmdEnterado";
            this.cmdEnterado.Size = new System.Drawing.Size(139,23);
            this.cmdEnterado.TabIndex = 1;
            this.cmdEnterado.Text = "Turn OFF Sound";
            this.cmdEnterado.UseVisualStyleBackColor = true;
            this.cmdEnterado.Click += new System.EventHandler(this.cmdEnterado_Click);
            //
            // chkCentrarMapa
            //
            this.chkCentrarMapa.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.chkCentrarMapa.AutoSize = true;
            this.chkCentrarMapa.Location = new System.Drawing.Point(12,244);
            this.chkCentrarMapa.Name = "chkCentrarMapa";
            this.chkCentrarMapa.Size = new System.Drawing.Size(158,17);
            this.chkCentrarMapa.TabIndex = 10;
            this.chkCentrarMapa.Text = "Center map on selected unit";
            this.chkCentrarMapa.UseVisualStyleBackColor = true;
            //
            // cmdCentrar
            //
            this.cmdCentrar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdCentrar.Location = new System.Drawing.Point(658,70);
            this.cmdCentrar.Name = "cmdCentrar";
            this.cmdCentrar.Size = new System.Drawing.Size(139,23);
            this.cmdCentrar.TabIndex = 3;
            this.cmdCentrar.Text = "Center Map";
            this.cmdCentrar.UseVisualStyleBackColor = true;
            //
            // cmdDetallesAlarma
            //
            this.cmdDetallesAlarma.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdDetallesAlarma.Location = new System.Drawing.Point(658,99);
            this.cmdDetallesAlarma.Name = "cmdDetallesAlarma";
            this.cmdDetallesAlarma.Size = new System.Drawing.Size(139,23);
            this.cmdDetallesAlarma.TabIndex = 4;
            this.cmdDetallesAlarma.Text = "Detailed View";
            this.cmdDetallesAlarma.UseVisualStyleBackColor = true;
            //
            // cmdBorrarRegistro
            //
            this.cmdBorrarRegistro.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdBorrarRegistro.Location = new System.Drawing.Point(658,128);
            this.cmdBorrarRegistro.Name = "cmdBorrarRegistro";
            this.cmdBorrarRegistro.Size = new System.Drawing.Size(139,23);
            this.cmdBorrarRegistro.TabIndex = 5;
            this.cmdBorrarRegistro.Text = "Delete Selected Record";
            this.cmdBorrarRegistro.UseVisualStyleBackColor = true;
            this.cmdBorrarRegistro.Click += new System.EventHandler(this.cmdBorrarRegistro_Click);
            //
            // cmdEliminarTodos
            //
            this.cmdEliminarTodos.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdEliminarTodos.Location = new System.Drawing.Point(658,186);
            this.cmdEliminarTodos.Name = "cmdEliminarTodos";
            this.cmdEliminarTodos.Size = new System.Drawing.Size(139,23);
            this.cmdEliminarTodos.TabIndex = 7;
            this.cmdEliminarTodos.Text = "Delete All";
            this.cmdEliminarTodos.UseVisualStyleBackColor = true;
            this.cmdEliminarTodos.Click += new System.EventHandler(this.cmdEliminarTodos_Click);
            //
            // lblNoAlarmas
            //
            this.lblNoAlarmas.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lblNoAlarmas.Location = new System.Drawing.Point(524,239);
            this.lblNoAlarmas.Name = "lblNoAlarmas";
            this.lblNoAlarmas.Size = new System.Drawing.Size(128,15);
            this.lblNoAlarmas.TabIndex = 9;
            this.lblNoAlarmas.Text = "0 alarms";
            this.lblNoAlarmas.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cmdCopiar
            //
            this.cmdCopiar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdCopiar.Location = new System.Drawing.Point(658,157);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(139,23);
            this.cmdCopiar.TabIndex = 6;
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.UseVisualStyleBackColor = true;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            //
            // cmdSteetView
            //
            this.cmdSteetView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdSteetView.Location = new System.Drawing.Point(658,215);
            this.cmdSteetView.Name = "cmdSteetView";
            this.cmdSteetView.Size = new System.Drawing.Size(139,23);
            this.cmdSteetView.TabIndex = 8;
            this.cmdSteetView.Text = "Steet View";
            this.cmdSteetView.UseVisualStyleBackColor = true;
            this.cmdSteetView.Click += new System.EventHandler(this.cmdSteetView_Click);
            //
            // cmdAislarUnidadAlarma
            //
            this.cmdAislarUnidadAlarma.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmdAislarUnidadAlarma.Location = new System.Drawing.Point(658,41);
            this.cmdAislarUnidadAlarma.Name = "cmdAislarUnidadAlarma";
            this.cmdAislarUnidadAlarma.Size = new System.Drawing.Size(139,23);
            this.cmdAislarUnidadAlarma.TabIndex = 2;
            this.cmdAislarUnidadAlarma.Text = "Isolate Unit";
            this.cmdAislarUnidadAlarma.UseVisualStyleBackColor = true;
            //
            // frmListadoMensajesAlarmas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809,270);
            this.Controls.Add(this.cmdAislarUnidadAlarma);
            this.Controls.Add(this.cmdSteetView);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.lblNoAlarmas);
            this.Controls.Add(this.cmdEliminarTodos);
            this.Controls.Add(this.cmdBorrarRegistro);
            this.Controls.Add(this.cmdDetallesAlarma);
            this.Controls.Add(this.cmdCentrar);
            this.Controls.Add(this.chkCentrarMapa);
            this.Controls.Add(this.cmdEnterado);
            this.Controls.Add(this.dgGridViewAlarmas);
            this.Name = "frmListadoMensajesAlarmas";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Alarm List";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmListadoMensajesAlarmas_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmListadoMensajesAlarmas_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewAlarmas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Public so that code outside the form can add rows and read the selection.
        /// </summary>
        public System.Windows.Forms.DataGridView dgGridViewAlarmas;
        private System.Windows.Forms.Button cmdEnterado;
        public System.Windows.Forms.Button cmdCentrar;
        public System.Windows.Forms.CheckBox chkCentrarMapa;
        public System.Windows.Forms.Button cmdDetallesAlarma;
        private System.Windows.Forms.Button cmdBorrarRegistro;
        private System.Windows.Forms.Button cmdEliminarTodos;
        public System.Windows.Forms.Label lblNoAlarmas;
        private System.Windows.Forms.Button cmdCopiar;
        private System.Windows.Forms.Button cmdSteetView;
        public System.Windows.Forms.Button cmdAislarUnidadAlarma;
        /// <summary>
        /// The Name given to each column is the key the code-behind uses in Columns["..."] and
        /// grid["Latitud", row] lookups, so renaming a column breaks those lookups. Latitud,
        /// Longitud, NivelRiesgo and the other hidden columns still hold row data.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Detalles;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ubicacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Placas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conductor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn NivelRiesgo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NivelRiesgoTexto;
    }
}
