using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public class frmCambiarPassword : Form
{
	
	private IContainer components;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private TextBox txtPasswordActual;

	private TextBox txtNuevoPassword;

	private TextBox txtConfirmarPassword;

	private Label label5;

	private Button cmdCancel;

	private Button cmdOK;

	private bool Grabar = true;

	private string strComando = "";

	public TextBox txtUsuario;

	public TextBox txtPassword;

	public frmCambiarPassword()
	{
		InitializeComponent();
	}

	private void cmdCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void cmdOK_Click(object sender, EventArgs e)
	{
		Grabar = true;
		txtPasswordActual.BackColor = Color.Empty;
		txtConfirmarPassword.BackColor = Color.Empty;
		txtNuevoPassword.BackColor = Color.Empty;
		if (txtPasswordActual.Text.Trim() != txtPassword.Text.Trim())
		{
			txtPasswordActual.BackColor = Color.Yellow;
			Grabar = false;
		}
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
		else if (txtNuevoPassword.Text.Contains("$") || txtNuevoPassword.Text.Contains("@"))
		{
			MessageBox.Show("El nuevo password no deben contener los caracteres $ o @", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		else if (MessageBox.Show((GlobalClass.Idioma == "Spanish") ? "Esta seguro que desea cambiar la contraseña para este usuario?" : "Are you sure you want to change the password for this user?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			strComando = "CUP";
			strComando += txtUsuario.Text.Trim().PadLeft(10);
			strComando += txtPassword.Text.Trim().PadLeft(10);
			strComando += txtNuevoPassword.Text.Trim().PadLeft(10);
			GlobalClass.GlobalVariable1 = strComando;
			if (txtUsuario.Text.Trim() == Usuario.UserID && txtPassword.Text.Trim() == Usuario.Password)
			{
				Usuario.Password = txtNuevoPassword.Text.Trim();
			}
		}
		else
		{
			GlobalClass.GlobalVariable1 = "";
		}
		Close();
	}

	private void frmCambiarPassword_Load(object sender, EventArgs e)
	{
		Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		if (GlobalClass.Idioma == "Spanish")
		{
			Text = "Cambiar Contraseña";
			label1.Text = "Usuario:";
			label2.Text = "Contraseña Actual:";
			label3.Text = "Nueva Contraseña:";
			label4.Text = "Confirmar Contraseña:";
			cmdCancel.Text = "Cancelar";
			cmdOK.Text = "Aceptar";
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

	private void InitializeComponent()
	{
		label1 = new Label();
		label2 = new Label();
		label3 = new Label();
		label4 = new Label();
		txtUsuario = new TextBox();
		txtPasswordActual = new TextBox();
		txtNuevoPassword = new TextBox();
		txtConfirmarPassword = new TextBox();
		label5 = new Label();
		cmdCancel = new Button();
		cmdOK = new Button();
		txtPassword = new TextBox();
		SuspendLayout();
		label1.AutoSize = true;
		label1.Location = new Point(12, 15);
		label1.Name = "label1";
		label1.Size = new Size(46, 13);
		label1.TabIndex = 0;
		label1.Text = "User ID:";
		label2.AutoSize = true;
		label2.Location = new Point(12, 41);
		label2.Name = "label2";
		label2.Size = new Size(93, 13);
		label2.TabIndex = 1;
		label2.Text = "Current Password:";
		label3.AutoSize = true;
		label3.Location = new Point(12, 67);
		label3.Name = "label3";
		label3.Size = new Size(81, 13);
		label3.TabIndex = 2;
		label3.Text = "New Password:";
		label4.AutoSize = true;
		label4.Location = new Point(12, 93);
		label4.Name = "label4";
		label4.Size = new Size(94, 13);
		label4.TabIndex = 3;
		label4.Text = "Confirm Password:";
		txtUsuario.Location = new Point(137, 12);
		txtUsuario.MaxLength = 10;
		txtUsuario.Name = "txtUsuario";
		txtUsuario.ReadOnly = true;
		txtUsuario.Size = new Size(178, 20);
		txtUsuario.TabIndex = 5;
		txtPasswordActual.Location = new Point(137, 38);
		txtPasswordActual.MaxLength = 10;
		txtPasswordActual.Name = "txtPasswordActual";
		txtPasswordActual.PasswordChar = '*';
		txtPasswordActual.Size = new Size(178, 20);
		txtPasswordActual.TabIndex = 0;
		txtNuevoPassword.Location = new Point(137, 64);
		txtNuevoPassword.MaxLength = 10;
		txtNuevoPassword.Name = "txtNuevoPassword";
		txtNuevoPassword.PasswordChar = '*';
		txtNuevoPassword.Size = new Size(178, 20);
		txtNuevoPassword.TabIndex = 1;
		txtConfirmarPassword.Location = new Point(137, 90);
		txtConfirmarPassword.MaxLength = 10;
		txtConfirmarPassword.Name = "txtConfirmarPassword";
		txtConfirmarPassword.PasswordChar = '*';
		txtConfirmarPassword.Size = new Size(178, 20);
		txtConfirmarPassword.TabIndex = 2;
		label5.BorderStyle = BorderStyle.Fixed3D;
		label5.Location = new Point(12, 116);
		label5.Name = "label5";
		label5.Size = new Size(303, 2);
		label5.TabIndex = 53;
		cmdCancel.DialogResult = DialogResult.Cancel;
		cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
		cmdCancel.ImageKey = "(none)";
		cmdCancel.Location = new Point(229, 124);
		cmdCancel.Name = "cmdCancel";
		cmdCancel.Size = new Size(86, 24);
		cmdCancel.TabIndex = 4;
		cmdCancel.Text = "Cancel";
		cmdCancel.UseVisualStyleBackColor = true;
		cmdCancel.Click += cmdCancel_Click;
		cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
		cmdOK.ImageKey = "(none)";
		cmdOK.Location = new Point(137, 124);
		cmdOK.Name = "cmdOK";
		cmdOK.Size = new Size(86, 24);
		cmdOK.TabIndex = 3;
		cmdOK.Text = "OK";
		cmdOK.UseVisualStyleBackColor = true;
		cmdOK.Click += cmdOK_Click;
		txtPassword.Location = new Point(12, 124);
		txtPassword.MaxLength = 10;
		txtPassword.Name = "txtPassword";
		txtPassword.Size = new Size(94, 20);
		txtPassword.TabIndex = 54;
		txtPassword.Visible = false;
		AcceptButton = cmdOK;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cmdCancel;
		ClientSize = new Size(327, 156);
		Controls.Add(txtPassword);
		Controls.Add(cmdCancel);
		Controls.Add(cmdOK);
		Controls.Add(label5);
		Controls.Add(txtConfirmarPassword);
		Controls.Add(txtNuevoPassword);
		Controls.Add(txtPasswordActual);
		Controls.Add(txtUsuario);
		Controls.Add(label4);
		Controls.Add(label3);
		Controls.Add(label2);
		Controls.Add(label1);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		Name = "frmCambiarPassword";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Change Password";
		Load += frmCambiarPassword_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
