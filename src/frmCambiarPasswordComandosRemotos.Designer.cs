using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public class frmCambiarPasswordComandosRemotos : Form
{
	
	private IContainer components;

	public TextBox txtPassword;

	private Button cmdCancel;

	private Button cmdOK;

	private bool Grabar = true;

	private string strComando = "";

	private Label label5;

	private TextBox txtConfirmarPassword;

	private TextBox txtNuevoPassword;

	public TextBox txtUsuario;

	private Label label4;

	private Label label3;

	private Label label1;

	public frmCambiarPasswordComandosRemotos()
	{
		InitializeComponent();
	}

	private void frmCambiarPasswordComandosRemotos_Load(object sender, EventArgs e)
	{
		Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		if (GlobalClass.Idioma == "Spanish")
		{
			Text = "Contraseña de Comandos remotos";
			label1.Text = "Usuario:";
			label3.Text = "Nueva Contraseña:";
			label4.Text = "Confirmar Contraseña:";
			cmdCancel.Text = "Cancelar";
			cmdOK.Text = "Aceptar";
		}
	}

	private void cmdCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void cmdOK_Click(object sender, EventArgs e)
	{
		Grabar = true;
		txtConfirmarPassword.BackColor = Color.Empty;
		txtNuevoPassword.BackColor = Color.Empty;
		if (txtNuevoPassword.Text.Trim() == "")
		{
			txtNuevoPassword.BackColor = Color.Yellow;
			Grabar = false;
		}
		if (txtNuevoPassword.Text.Trim() != txtConfirmarPassword.Text.Trim())
		{
			txtConfirmarPassword.BackColor = Color.Yellow;
			Grabar = false;
		}
		if (!Grabar)
		{
			if (GlobalClass.Idioma == "Spanish")
			{
				MessageBox.Show("Proporcione toda la informacion requerida...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			MessageBox.Show("Fill all the required information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		else if (MessageBox.Show((GlobalClass.Idioma == "Spanish") ? "Esta seguro que desea cambiar la contraseña de los comandos remotos para este usuario?" : "Are you sure you want to change the remote command password for this user?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			strComando = "UPO";
			strComando += txtUsuario.Text.Trim().PadLeft(10);
			strComando += txtPassword.Text.Trim().PadLeft(10);
			strComando += txtNuevoPassword.Text.Trim().PadLeft(10);
			strComando += "xyz".PadLeft(10);
			strComando += GlobalClass.PasswordComando.PadLeft(10);
			GlobalClass.GlobalVariable1 = strComando;
		}
		else
		{
			GlobalClass.GlobalVariable1 = "";
		}
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		txtPassword = new TextBox();
		cmdCancel = new Button();
		cmdOK = new Button();
		label5 = new Label();
		txtConfirmarPassword = new TextBox();
		txtNuevoPassword = new TextBox();
		txtUsuario = new TextBox();
		label4 = new Label();
		label3 = new Label();
		label1 = new Label();
		SuspendLayout();
		txtPassword.Location = new Point(12, 98);
		txtPassword.MaxLength = 10;
		txtPassword.Name = "txtPassword";
		txtPassword.Size = new Size(94, 20);
		txtPassword.TabIndex = 66;
		txtPassword.Visible = false;
		cmdCancel.DialogResult = DialogResult.Cancel;
		cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
		cmdCancel.ImageKey = "(none)";
		cmdCancel.Location = new Point(229, 98);
		cmdCancel.Name = "cmdCancel";
		cmdCancel.Size = new Size(86, 24);
		cmdCancel.TabIndex = 63;
		cmdCancel.Text = "Cancel";
		cmdCancel.UseVisualStyleBackColor = true;
		cmdCancel.Click += cmdCancel_Click;
		cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
		cmdOK.ImageKey = "(none)";
		cmdOK.Location = new Point(137, 98);
		cmdOK.Name = "cmdOK";
		cmdOK.Size = new Size(86, 24);
		cmdOK.TabIndex = 62;
		cmdOK.Text = "OK";
		cmdOK.UseVisualStyleBackColor = true;
		cmdOK.Click += cmdOK_Click;
		label5.BorderStyle = BorderStyle.Fixed3D;
		label5.Location = new Point(12, 90);
		label5.Name = "label5";
		label5.Size = new Size(303, 2);
		label5.TabIndex = 65;
		txtConfirmarPassword.Location = new Point(135, 64);
		txtConfirmarPassword.MaxLength = 10;
		txtConfirmarPassword.Name = "txtConfirmarPassword";
		txtConfirmarPassword.PasswordChar = '*';
		txtConfirmarPassword.Size = new Size(180, 20);
		txtConfirmarPassword.TabIndex = 60;
		txtNuevoPassword.Location = new Point(135, 38);
		txtNuevoPassword.MaxLength = 10;
		txtNuevoPassword.Name = "txtNuevoPassword";
		txtNuevoPassword.PasswordChar = '*';
		txtNuevoPassword.Size = new Size(180, 20);
		txtNuevoPassword.TabIndex = 57;
		txtUsuario.Location = new Point(135, 12);
		txtUsuario.MaxLength = 10;
		txtUsuario.Name = "txtUsuario";
		txtUsuario.ReadOnly = true;
		txtUsuario.Size = new Size(180, 20);
		txtUsuario.TabIndex = 64;
		label4.AutoSize = true;
		label4.Location = new Point(12, 67);
		label4.Name = "label4";
		label4.Size = new Size(94, 13);
		label4.TabIndex = 61;
		label4.Text = "Confirm Password:";
		label3.AutoSize = true;
		label3.Location = new Point(12, 41);
		label3.Name = "label3";
		label3.Size = new Size(81, 13);
		label3.TabIndex = 59;
		label3.Text = "New Password:";
		label1.AutoSize = true;
		label1.Location = new Point(12, 15);
		label1.Name = "label1";
		label1.Size = new Size(46, 13);
		label1.TabIndex = 56;
		label1.Text = "User ID:";
		AcceptButton = cmdOK;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cmdCancel;
		ClientSize = new Size(327, 134);
		Controls.Add(txtPassword);
		Controls.Add(cmdCancel);
		Controls.Add(cmdOK);
		Controls.Add(label5);
		Controls.Add(txtConfirmarPassword);
		Controls.Add(txtNuevoPassword);
		Controls.Add(txtUsuario);
		Controls.Add(label4);
		Controls.Add(label3);
		Controls.Add(label1);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		Name = "frmCambiarPasswordComandosRemotos";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Remote Commands Password";
		Load += frmCambiarPasswordComandosRemotos_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
