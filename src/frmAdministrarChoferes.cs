/*
 * Lists drivers in a grid and overlays each driver's approval request, fetched through objMT_API,
 * onto matching rows. On load the form sets culture and labels and picks which request controls to
 * show from the server and machine names. Then WebAPI_CargarSolicitudesChofer matches each request
 * to rows by the hidden IDChofer value and writes the status, button text and request id. Sending
 * a request or opening a row's request details clears the status column and reloads. Nothing here
 * adds rows, so matching only updates rows already in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmAdministrarChoferes : Form
    {
        MT_API objMT_API;
        /// <summary>
        /// Holds the last fetched request list; it is replaced on each reload and handed as-is to
        /// the details dialog.
        /// </summary>
        List<SolicitudChofer> objSolicitudesChofer;
        public frmAdministrarChoferes()
        {
            InitializeComponent();
        }

        private void frmAdministrarChoferes_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            // Makes number and date formatting on this thread follow en-US, including the
            // IdChofer.ToString() used for row matching.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            
            //Permite la comunicacion entre threads
            CheckForIllegalCrossThreadCalls = false;

            //Si es administrador GCC
            if(GlobalClass.NombreServidor == "GCC" || GlobalClass.NombrePC == "MTDEV02" || GlobalClass.NombrePC == "MTDEV03xx")
            {
                // The send button and both request columns appear only when the server or machine
                // name equals one of these literals; the cell-click handler repeats the same test.
                cmdEnviarSolicitud.Visible = true;

                dgGridViewChoferes.Columns["EstatusSolicitud"].Visible = true;
                dgGridViewChoferes.Columns["cmdOperacion"].Visible = true;

            }
            else
            {
                cmdEnviarSolicitud.Visible = false;

                dgGridViewChoferes.Columns["EstatusSolicitud"].Visible = false;
                dgGridViewChoferes.Columns["cmdOperacion"].Visible = false;
            }


            // Only these labels are translated; the send button and grid headers keep their
            // designer text.
            if (GlobalClass.Idioma == "Spanish")
            {

                this.Text = "Administrar Choferes";
                cmdAgregarChofer.Text = "Agregar Chofer";
                cmdEditarChofer.Text = "Editar Chofer";
                cmdEliminarChofer.Text = "Eliminar Chofer";
                cmdCopiar.Text = "Copiar";
                cmdCancelar.Text = "Cerrar";


            }

            // Must be assigned before the load call below, which uses it.
            objMT_API = MT_API.Instance;
            WebAPI_CargarSolicitudesChofer();
        }

        /// <summary>
        /// Being async void, it returns to the caller at the first await, so the form shows before
        /// statuses arrive and callers cannot wait for completion.
        /// </summary>
        private async void WebAPI_CargarSolicitudesChofer()
        {

            // Any exception, from the service call or from a row whose IDChofer cell is empty, is
            // swallowed; rows updated before it keep their new values.
            try
            {
                //Solicitudes de choferes
                objSolicitudesChofer = await objMT_API.GetSolicitudesChofer(Usuario.UserID, Usuario.Password, Usuario.scs);

                foreach (SolicitudChofer s in objSolicitudesChofer)
                {

                    // Every request scans all rows, so repeated driver ids overwrite: two requests
                    // for driver 7 with statuses A then B leave the row showing B.
                    for ( int x = 0; x<= dgGridViewChoferes.RowCount - 1; x++)
                    {
                        // The column is named as declared (Mono finds columns by exact name).
                        // Values are compared as strings, so the grid text must match the
                        // service's IdChofer exactly.
                        if (dgGridViewChoferes["IDChofer", x].Value.ToString() == s.IdChofer.ToString())
                        {
                            // Giving the button cell text is what shows a "Solicitudes" button on
                            // rows that have a request.
                            dgGridViewChoferes["cmdOperacion", x].Value = "Solicitudes";
                            dgGridViewChoferes["EstatusSolicitud", x].Value = s.Estatus;
                            dgGridViewChoferes["IdSolicitudChofer", x].Value = s.IdRegistro;
                        }
                    }
                    
     
                }
            }
            catch
            {

            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid or when no row is selected.
            if(!(dgGridViewChoferes.RowCount >= 1))
            {
                return;
            }
            if (dgGridViewChoferes.SelectedRows.Count > 0)
            {
                // SelectAll has no effect while MultiSelect is off, so it is enabled just for the
                // copy; the user's selection is lost afterwards.
                dgGridViewChoferes.MultiSelect = true;
                dgGridViewChoferes.SelectAll();
                // Passing true keeps the copied grid on the clipboard after the application exits.
                Clipboard.SetDataObject(dgGridViewChoferes.GetClipboardContent(), true);
                
                dgGridViewChoferes.ClearSelection();
                dgGridViewChoferes.MultiSelect = false;
            }
        }

        private void frmAdministrarChoferes_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        

        private void cmdEnviarSolicitud_Click(object sender, EventArgs e)
        {
          
            if (!(dgGridViewChoferes.RowCount >= 1))
            {
                return;
            }
            if (dgGridViewChoferes.SelectedRows.Count > 0)
            {

                //Envia la solicitud de aprobacion a un chofer
                frmAgregarSolicitudChofer f = new frmAgregarSolicitudChofer();
                // MultiSelect is off and selection is by full row, so SelectedRows[0] is the one
                // chosen row.
                f.txtNombreChofer.Text = dgGridViewChoferes["Nombre", dgGridViewChoferes.SelectedRows[0].Index].Value.ToString();
                f.txtEmailChofer.Text = dgGridViewChoferes["EmailChofer", dgGridViewChoferes.SelectedRows[0].Index].Value.ToString();
                f.txtIdChofer.Text = dgGridViewChoferes["IDChofer", dgGridViewChoferes.SelectedRows[0].Index].Value.ToString();
                f.ShowDialog();

                // Only an OK result triggers a refresh; cancelling leaves the grid as it was.
                if (f.DialogResult == DialogResult.OK)
                {
                    // Status is blanked first so rows whose request no longer comes back do not
                    // keep old text; the button text and request id are not cleared.
                    for (int x = 0; x <=dgGridViewChoferes.RowCount -1; x++)
                    {
                        dgGridViewChoferes["EstatusSolicitud", x].Value = "";

                    }

                    WebAPI_CargarSolicitudesChofer();
                }
            }
            else
            {
                MessageBox.Show("Seleccione un chofer de la lista...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void dgGridViewChoferes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GlobalClass.NombreServidor == "GCC" || GlobalClass.NombrePC == "MTDEV02" || GlobalClass.NombrePC == "MTDEV03xx")
            {

                // Reacts only to the button column; RowIndex below 0 is a header click.
                if (sender is DataGridView && ((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && (e.RowIndex >= 0))
                {

                    frmDetallesSolicitudChofer f = new frmDetallesSolicitudChofer();
                    f.lblIdChofer.Text = dgGridViewChoferes["IDChofer", e.RowIndex].Value.ToString() ;
                    // The dialog receives the same list object this form holds.
                    f.objSolicitudesChofer = objSolicitudesChofer;
                    f.ShowDialog();

                    // Refreshes whatever result the details dialog returns.
                    for (int x = 0; x <= dgGridViewChoferes.RowCount-1; x++)
                    {
                        dgGridViewChoferes["EstatusSolicitud", x].Value =  "";

                    }

                    WebAPI_CargarSolicitudesChofer();

                }
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name strings set here are the keys every grid indexer lookup in this form
        /// uses. EditProgrammatically stops the user from editing cells while code can still write
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdCopiar = new System.Windows.Forms.Button();
            this.lblNoUsuarios = new System.Windows.Forms.Label();
            this.cmdEliminarChofer = new System.Windows.Forms.Button();
            this.cmdAgregarChofer = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.dgGridViewChoferes = new System.Windows.Forms.DataGridView();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Domicilio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ciudad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoLicencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCaducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoConductor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmaLicencia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdOperacion = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FotoChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PasswordChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmasConfiguradas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrigenChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdSolicitudChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdEditarChofer = new System.Windows.Forms.Button();
            this.cmdEnviarSolicitud = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewChoferes)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopiar.Location = new System.Drawing.Point(734, 108);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(138, 26);
            this.cmdCopiar.TabIndex = 5;
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.UseVisualStyleBackColor = true;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // lblNoUsuarios
            // 
            this.lblNoUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNoUsuarios.AutoSize = true;
            this.lblNoUsuarios.Location = new System.Drawing.Point(12, 439);
            this.lblNoUsuarios.Name = "lblNoUsuarios";
            this.lblNoUsuarios.Size = new System.Drawing.Size(47, 13);
            this.lblNoUsuarios.TabIndex = 20;
            this.lblNoUsuarios.Text = "0 drivers";
            // 
            // cmdEliminarChofer
            // 
            this.cmdEliminarChofer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEliminarChofer.Location = new System.Drawing.Point(734, 76);
            this.cmdEliminarChofer.Name = "cmdEliminarChofer";
            this.cmdEliminarChofer.Size = new System.Drawing.Size(138, 26);
            this.cmdEliminarChofer.TabIndex = 4;
            this.cmdEliminarChofer.Text = "Delete Driver";
            this.cmdEliminarChofer.UseVisualStyleBackColor = true;
            // 
            // cmdAgregarChofer
            // 
            this.cmdAgregarChofer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAgregarChofer.Location = new System.Drawing.Point(734, 12);
            this.cmdAgregarChofer.Name = "cmdAgregarChofer";
            this.cmdAgregarChofer.Size = new System.Drawing.Size(138, 26);
            this.cmdAgregarChofer.TabIndex = 2;
            this.cmdAgregarChofer.Text = "Add Driver";
            this.cmdAgregarChofer.UseVisualStyleBackColor = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(734, 413);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(138, 26);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Close";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // dgGridViewChoferes
            // 
            this.dgGridViewChoferes.AllowUserToAddRows = false;
            this.dgGridViewChoferes.AllowUserToDeleteRows = false;
            this.dgGridViewChoferes.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgGridViewChoferes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewChoferes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewChoferes.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewChoferes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewChoferes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewChoferes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewChoferes.ColumnHeadersHeight = 35;
            this.dgGridViewChoferes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgGridViewChoferes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.Domicilio,
            this.Ciudad,
            this.Estado,
            this.NoLicencia,
            this.FechaCaducidad,
            this.TipoConductor,
            this.EstatusSolicitud,
            this.AlarmaLicencia,
            this.cmdOperacion,
            this.Telefono,
            this.FotoChofer,
            this.EmailChofer,
            this.PasswordChofer,
            this.IDChofer,
            this.AlarmasConfiguradas,
            this.OrigenChofer,
            this.IdSolicitudChofer});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewChoferes.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewChoferes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewChoferes.EnableHeadersVisualStyles = false;
            this.dgGridViewChoferes.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewChoferes.MultiSelect = false;
            this.dgGridViewChoferes.Name = "dgGridViewChoferes";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewChoferes.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewChoferes.RowHeadersVisible = false;
            this.dgGridViewChoferes.RowHeadersWidth = 25;
            this.dgGridViewChoferes.RowTemplate.Height = 30;
            this.dgGridViewChoferes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewChoferes.Size = new System.Drawing.Size(716, 424);
            this.dgGridViewChoferes.TabIndex = 0;
            this.dgGridViewChoferes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewChoferes_CellContentClick);
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nombre.DefaultCellStyle = dataGridViewCellStyle7;
            this.Nombre.HeaderText = "NAME";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Domicilio
            // 
            this.Domicilio.HeaderText = "Domicilio";
            this.Domicilio.Name = "Domicilio";
            this.Domicilio.Visible = false;
            // 
            // Ciudad
            // 
            this.Ciudad.HeaderText = "Ciudad";
            this.Ciudad.Name = "Ciudad";
            this.Ciudad.Visible = false;
            // 
            // Estado
            // 
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.Visible = false;
            // 
            // NoLicencia
            // 
            this.NoLicencia.HeaderText = "NoLicencia";
            this.NoLicencia.Name = "NoLicencia";
            this.NoLicencia.Visible = false;
            // 
            // FechaCaducidad
            // 
            this.FechaCaducidad.HeaderText = "FechaCaducidad";
            this.FechaCaducidad.Name = "FechaCaducidad";
            this.FechaCaducidad.Visible = false;
            // 
            // TipoConductor
            // 
            this.TipoConductor.HeaderText = "TipoConductor";
            this.TipoConductor.Name = "TipoConductor";
            this.TipoConductor.Visible = false;
            // 
            // EstatusSolicitud
            // 
            this.EstatusSolicitud.HeaderText = "ESTATUS SOLICITUD";
            this.EstatusSolicitud.Name = "EstatusSolicitud";
            this.EstatusSolicitud.Width = 150;
            // 
            // AlarmaLicencia
            // 
            this.AlarmaLicencia.HeaderText = "ALERTA";
            this.AlarmaLicencia.Name = "AlarmaLicencia";
            this.AlarmaLicencia.ReadOnly = true;
            this.AlarmaLicencia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AlarmaLicencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AlarmaLicencia.Width = 60;
            // 
            // cmdOperacion
            // 
            this.cmdOperacion.HeaderText = "";
            this.cmdOperacion.Name = "cmdOperacion";
            // 
            // Telefono
            // 
            this.Telefono.HeaderText = "Telefono";
            this.Telefono.Name = "Telefono";
            this.Telefono.Visible = false;
            // 
            // FotoChofer
            // 
            this.FotoChofer.HeaderText = "Foto";
            this.FotoChofer.Name = "FotoChofer";
            this.FotoChofer.Visible = false;
            // 
            // EmailChofer
            // 
            this.EmailChofer.HeaderText = "EmailChofer";
            this.EmailChofer.Name = "EmailChofer";
            this.EmailChofer.Visible = false;
            // 
            // PasswordChofer
            // 
            this.PasswordChofer.HeaderText = "PasswordChofer";
            this.PasswordChofer.Name = "PasswordChofer";
            this.PasswordChofer.Visible = false;
            // 
            // IDChofer
            // 
            this.IDChofer.HeaderText = "IDChofer";
            this.IDChofer.Name = "IDChofer";
            this.IDChofer.Visible = false;
            // 
            // AlarmasConfiguradas
            // 
            this.AlarmasConfiguradas.HeaderText = "AlarmasConfiguradas";
            this.AlarmasConfiguradas.Name = "AlarmasConfiguradas";
            this.AlarmasConfiguradas.Visible = false;
            // 
            // OrigenChofer
            // 
            this.OrigenChofer.HeaderText = "OrigenChofer";
            this.OrigenChofer.Name = "OrigenChofer";
            this.OrigenChofer.Visible = false;
            // 
            // IdSolicitudChofer
            // 
            this.IdSolicitudChofer.HeaderText = "Id Solicitud";
            this.IdSolicitudChofer.Name = "IdSolicitudChofer";
            this.IdSolicitudChofer.Visible = false;
            // 
            // cmdEditarChofer
            // 
            this.cmdEditarChofer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditarChofer.Location = new System.Drawing.Point(734, 44);
            this.cmdEditarChofer.Name = "cmdEditarChofer";
            this.cmdEditarChofer.Size = new System.Drawing.Size(138, 26);
            this.cmdEditarChofer.TabIndex = 3;
            this.cmdEditarChofer.Text = "Edit Driver";
            this.cmdEditarChofer.UseVisualStyleBackColor = true;
            // 
            // cmdEnviarSolicitud
            // 
            this.cmdEnviarSolicitud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEnviarSolicitud.Location = new System.Drawing.Point(734, 140);
            this.cmdEnviarSolicitud.Name = "cmdEnviarSolicitud";
            this.cmdEnviarSolicitud.Size = new System.Drawing.Size(138, 26);
            this.cmdEnviarSolicitud.TabIndex = 22;
            this.cmdEnviarSolicitud.Text = "Enviar Solicitud";
            this.cmdEnviarSolicitud.UseVisualStyleBackColor = true;
            this.cmdEnviarSolicitud.Click += new System.EventHandler(this.cmdEnviarSolicitud_Click);
            // 
            // frmAdministrarChoferes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.cmdEnviarSolicitud);
            this.Controls.Add(this.cmdEditarChofer);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.lblNoUsuarios);
            this.Controls.Add(this.cmdEliminarChofer);
            this.Controls.Add(this.cmdAgregarChofer);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.dgGridViewChoferes);
            this.Name = "frmAdministrarChoferes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Drivers";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAdministrarChoferes_FormClosed);
            this.Load += new System.EventHandler(this.frmAdministrarChoferes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewChoferes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.DataGridView dgGridViewChoferes;
        public System.Windows.Forms.Button cmdEliminarChofer;
        public System.Windows.Forms.Button cmdAgregarChofer;
        public System.Windows.Forms.Button cmdEditarChofer;
        private System.Windows.Forms.Button cmdCopiar;
        public System.Windows.Forms.Label lblNoUsuarios;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdEnviarSolicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Domicilio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ciudad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoLicencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCaducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoConductor;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusSolicitud;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AlarmaLicencia;
        private System.Windows.Forms.DataGridViewButtonColumn cmdOperacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn FotoChofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmailChofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn PasswordChofer;
        /// <summary>
        /// Hidden column that serves as the join key for request matching and is read by both
        /// dialogs.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IDChofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmasConfiguradas;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrigenChofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSolicitudChofer;
    }
}
