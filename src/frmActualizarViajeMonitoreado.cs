/*
 * Shows a dialog for updating a monitored trip, with read-only trip details, an e-mail box, an
 * event type list and a required comments box. The controls are public, so code outside the form
 * can set them. The result goes to GlobalClass: GlobalVariable2 is "OK" only after an OK click
 * with non-empty comments. In that case the comments, event type, e-mail and new destination are
 * in GlobalVariable1, 3, 4 and 5. Load clears the flag, so Cancel or closing the window leaves it
 * empty.
 */
using System.Windows.Forms;

namespace SyraRen.NET
{
  public class frmActualizarViajeMonitoreado : Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    public System.Windows.Forms.TextBox txtDescripcion;
    public System.Windows.Forms.TextBox txtOrigen;
    public System.Windows.Forms.TextBox txtDestino;
    public System.Windows.Forms.TextBox txtCheckpoint;
    public System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    public System.Windows.Forms.ComboBox comTipoEvento;
    public System.Windows.Forms.TextBox txtComentarios;
    public System.Windows.Forms.ComboBox comNuevoDestino;

    /// <summary>
    /// Only builds the controls; captions and the result flag are set later in the Load handler.
    /// </summary>
    public frmActualizarViajeMonitoreado()
    {
      InitializeComponent();
    }

    private void frmActualizarViajeMonitoreado_Load(object sender, System.EventArgs e)
    {
      // Starts with the flag cleared so that a dialog closed without OK is not read as accepted.
      GlobalClass.GlobalVariable2 = "";

      // Loads the icon from the program's folder, so the file App.ico has to be there.
      Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

      // Only the exact text "Spanish" switches captions. label6, label7, the event list and the
      // title keep their designer texts in either language.
      if (GlobalClass.Idioma == "Spanish")
      {
        label2.Text = "Descripcion:";
        label3.Text = "Origen:";
        label4.Text = "Destino:";
        label5.Text = "Ultimo Checkpoint:";
        label1.Text = "Comentarios Adicionales:";
        cmdCancel.Text = "Cancelar";
        cmdOK.Text = "Aceptar";
      }

      // Puts the cursor in the comments box, the one field OK requires.
      ActiveControl = txtComentarios;
    }

    private void cmdOK_Click(object sender, System.EventArgs e)
    {
      // Turns single and double quotes into spaces and trims before the empty check, so " 'late' "
      // becomes "late". Input made only of quotes and spaces counts as empty.
      txtComentarios.Text = txtComentarios.Text.Replace('\'', ' ').Replace('\"', ' ').Trim();
      // On empty input the dialog stays open and the box turns yellow. The color is not reset
      // later, but a valid OK closes the form anyway.
      if (txtComentarios.Text != "")
      {
        GlobalClass.GlobalVariable2 = "OK";
        GlobalClass.GlobalVariable1 = txtComentarios.Text.Trim();
        // A DropDownList combo with nothing selected has empty Text, so GlobalVariable3 and
        // GlobalVariable5 can be empty strings.
        GlobalClass.GlobalVariable3 = comTipoEvento.Text;
        GlobalClass.GlobalVariable4 = txtEmail.Text;
        GlobalClass.GlobalVariable5 = comNuevoDestino.Text;
        Close();
      }
      else
        txtComentarios.BackColor = System.Drawing.Color.Yellow;
    }

    /// <summary>
    /// cmdCancel is also the form's CancelButton, so pressing Esc runs this handler too.
    /// </summary>
    private void cmdCancel_Click(object sender, System.EventArgs e)
    {
      GlobalClass.GlobalVariable2 = "";
      Close();
    }

    /// <summary>
    /// Disposes the container only when disposing is true, then always lets Form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and places the controls. comNuevoDestino sits over txtDestino but starts hidden.
    /// Comments are capped at 200 characters and e-mail at 700. AcceptButton makes Enter run
    /// cmdOK_Click.
    /// </summary>
    private void InitializeComponent()
    {
      label11 = new System.Windows.Forms.Label();
      cmdCancel = new System.Windows.Forms.Button();
      cmdOK = new System.Windows.Forms.Button();
      txtComentarios = new System.Windows.Forms.TextBox();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      txtDescripcion = new System.Windows.Forms.TextBox();
      txtOrigen = new System.Windows.Forms.TextBox();
      txtDestino = new System.Windows.Forms.TextBox();
      txtCheckpoint = new System.Windows.Forms.TextBox();
      label4 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      txtEmail = new System.Windows.Forms.TextBox();
      label6 = new System.Windows.Forms.Label();
      comTipoEvento = new System.Windows.Forms.ComboBox();
      label7 = new System.Windows.Forms.Label();
      comNuevoDestino = new System.Windows.Forms.ComboBox();
      SuspendLayout();
      // 
      // label11
      // 
      label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      label11.Location = new System.Drawing.Point(-7, 300);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(507, 2);
      label11.TabIndex = 240;
      // 
      // cmdCancel
      // 
      cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      cmdCancel.Location = new System.Drawing.Point(387, 314);
      cmdCancel.Name = "cmdCancel";
      cmdCancel.Size = new System.Drawing.Size(85, 24);
      cmdCancel.TabIndex = 8;
      cmdCancel.Text = "Cancel";
      cmdCancel.UseVisualStyleBackColor = true;
      cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
      // 
      // cmdOK
      // 
      cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      cmdOK.ImageKey = "Aceptar.ico";
      cmdOK.Location = new System.Drawing.Point(296, 314);
      cmdOK.Name = "cmdOK";
      cmdOK.Size = new System.Drawing.Size(85, 24);
      cmdOK.TabIndex = 7;
      cmdOK.Text = "OK";
      cmdOK.UseVisualStyleBackColor = true;
      cmdOK.Click += new System.EventHandler(cmdOK_Click);
      // 
      // txtComentarios
      // 
      txtComentarios.Location = new System.Drawing.Point(12, 228);
      txtComentarios.MaxLength = 200;
      txtComentarios.Multiline = true;
      txtComentarios.Name = "txtComentarios";
      txtComentarios.Size = new System.Drawing.Size(460, 61);
      txtComentarios.TabIndex = 6;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point(12, 212);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(59, 13);
      label1.TabIndex = 237;
      label1.Text = "Comments:";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(12, 15);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(63, 13);
      label2.TabIndex = 241;
      label2.Text = "Description:";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new System.Drawing.Point(12, 41);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(32, 13);
      label3.TabIndex = 242;
      label3.Text = "Start:";
      // 
      // txtDescripcion
      // 
      txtDescripcion.Location = new System.Drawing.Point(114, 12);
      txtDescripcion.Name = "txtDescripcion";
      txtDescripcion.ReadOnly = true;
      txtDescripcion.Size = new System.Drawing.Size(358, 20);
      txtDescripcion.TabIndex = 0;
      // 
      // txtOrigen
      // 
      txtOrigen.Location = new System.Drawing.Point(114, 38);
      txtOrigen.Name = "txtOrigen";
      txtOrigen.ReadOnly = true;
      txtOrigen.Size = new System.Drawing.Size(358, 20);
      txtOrigen.TabIndex = 1;
      // 
      // txtDestino
      // 
      txtDestino.Location = new System.Drawing.Point(114, 64);
      txtDestino.Name = "txtDestino";
      txtDestino.ReadOnly = true;
      txtDestino.Size = new System.Drawing.Size(358, 20);
      txtDestino.TabIndex = 2;
      // 
      // txtCheckpoint
      // 
      txtCheckpoint.Location = new System.Drawing.Point(114, 90);
      txtCheckpoint.Name = "txtCheckpoint";
      txtCheckpoint.ReadOnly = true;
      txtCheckpoint.Size = new System.Drawing.Size(358, 20);
      txtCheckpoint.TabIndex = 3;
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new System.Drawing.Point(12, 67);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(41, 13);
      label4.TabIndex = 247;
      label4.Text = "Target:";
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Location = new System.Drawing.Point(12, 93);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(87, 13);
      label5.TabIndex = 248;
      label5.Text = "Last Checkpoint:";
      // 
      // txtEmail
      // 
      txtEmail.Location = new System.Drawing.Point(114, 116);
      txtEmail.MaxLength = 700;
      txtEmail.Multiline = true;
      txtEmail.Name = "txtEmail";
      txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      txtEmail.Size = new System.Drawing.Size(358, 64);
      txtEmail.TabIndex = 4;
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new System.Drawing.Point(12, 119);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(39, 13);
      label6.TabIndex = 250;
      label6.Text = "E-Mail:";
      // 
      // comTipoEvento
      // 
      comTipoEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comTipoEvento.FormattingEnabled = true;
      comTipoEvento.Items.AddRange(new object[] {
            "Inicio de Viaje",
            "Paro de Viaje",
            "Reanudacion de Viaje",
            "Termino de Viaje",
            "Desvio de Ruta",
            "Parada No Autorizada",
            "Falla Mecanica",
            "Retraso de Viaje",
            "Otros"});
      comTipoEvento.Location = new System.Drawing.Point(114, 186);
      comTipoEvento.Name = "comTipoEvento";
      comTipoEvento.Size = new System.Drawing.Size(358, 21);
      comTipoEvento.TabIndex = 5;
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Location = new System.Drawing.Point(12, 189);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(83, 13);
      label7.TabIndex = 252;
      label7.Text = "Tipo de Evento:";
      // 
      // comNuevoDestino
      // 
      comNuevoDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comNuevoDestino.FormattingEnabled = true;
      comNuevoDestino.Location = new System.Drawing.Point(114, 64);
      comNuevoDestino.Name = "comNuevoDestino";
      comNuevoDestino.Size = new System.Drawing.Size(358, 21);
      comNuevoDestino.TabIndex = 253;
      comNuevoDestino.Visible = false;
      // 
      // frmActualizarViajeMonitoreado
      // 
      AcceptButton = cmdOK;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = cmdCancel;
      ClientSize = new System.Drawing.Size(484, 343);
      Controls.Add(comNuevoDestino);
      Controls.Add(label7);
      Controls.Add(comTipoEvento);
      Controls.Add(label6);
      Controls.Add(txtEmail);
      Controls.Add(label5);
      Controls.Add(label4);
      Controls.Add(txtCheckpoint);
      Controls.Add(txtDestino);
      Controls.Add(txtOrigen);
      Controls.Add(txtDescripcion);
      Controls.Add(label3);
      Controls.Add(label2);
      Controls.Add(label11);
      Controls.Add(cmdCancel);
      Controls.Add(cmdOK);
      Controls.Add(txtComentarios);
      Controls.Add(label1);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      Name = "frmActualizarViajeMonitoreado";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Trip Update";
      Load += new System.EventHandler(frmActualizarViajeMonitoreado_Load);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
