/*
 * Asks for a password before a remote command and passes the answer back through GlobalClass. OK
 * copies the typed text into the remote-command, delete-base-zone and KML-load password fields and
 * sets the shutdown speed; Cancel closes without touching them. Both buttons carry a DialogResult,
 * so ShowDialog reports which one closed the form.
 */
namespace SyraRen.NET
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class frmPasswordComandoRemoto : Form
    {
        private IContainer components;

        private Button cmdCancel;

        private Button cmdOK;

        private TextBox txtPassword;

        private Label label2;

        /// <summary>
        /// The speed checkbox, its number box and its label are public and start hidden; nothing in
        /// this class makes them visible.
        /// </summary>
        public CheckBox chkVelocidadApagado;

        public NumericUpDown txtVelocidadApagado;

        public Label label1;

        private PictureBox pictureBox1;

        public frmPasswordComandoRemoto()
        {
            this.InitializeComponent();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            GlobalClass.PasswordComandoRemoto = this.txtPassword.Text;
            GlobalClass.PasswordEliminarZonaBase = this.txtPassword.Text;
            GlobalClass.PasswordCargarKML = this.txtPassword.Text;
            // An empty VelocidadApagado means no speed condition; when the box is checked the
            // value is at least the control's minimum of 5, for example "20" from the default.
            if (this.chkVelocidadApagado.Checked)
            {
                GlobalClass.VelocidadApagado = this.txtVelocidadApagado.Value.ToString();
            }
            else
            {
                GlobalClass.VelocidadApagado = "";
            }
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPasswordComandoRemoto_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            this.label2.Text = Recursos.TextosApp.Get("PASSWORDCOMANDOREMOTO_PLEASE_TYPE_THE_PASSWORD");
            this.chkVelocidadApagado.Text = Recursos.TextosApp.Get("PASSWORDCOMANDOREMOTO_SEND_OFF_ONLY_IF_THE_SPEED");
            this.cmdCancel.Text = Recursos.TextosApp.Get("AGREGARGRUPO_CANCEL");
            this.cmdOK.Text = Recursos.TextosApp.Get("AGREGARUSUARIO_OK");
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Contraseña Requerida";
            }
        }

        private void chkVelocidadApagado_CheckedChanged(object sender, EventArgs e)
        {
            // The speed box is editable only while the checkbox is ticked, and it starts read-only
            // to match the unchecked state.
            if (this.chkVelocidadApagado.Checked)
            {
                this.txtVelocidadApagado.ReadOnly = false;
                return;
            }
            this.txtVelocidadApagado.ReadOnly = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdCancel = new Button();
            this.cmdOK = new Button();
            this.txtPassword = new TextBox();
            this.label2 = new Label();
            this.chkVelocidadApagado = new CheckBox();
            this.txtVelocidadApagado = new NumericUpDown();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.txtVelocidadApagado).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdCancel.ImageKey = "(none)";
            this.cmdCancel.Location = new Point(226, 133);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(86, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(cmdCancel_Click);
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdOK.ImageKey = "(none)";
            this.cmdOK.Location = new Point(134, 133);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(86, 24);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(cmdOK_Click);
            this.txtPassword.Location = new Point(59, 25);
            this.txtPassword.MaxLength = 10;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(253, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(59, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(131, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Please type the password.";
            this.chkVelocidadApagado.AutoSize = true;
            this.chkVelocidadApagado.Location = new Point(12, 65);
            this.chkVelocidadApagado.Name = "chkVelocidadApagado";
            this.chkVelocidadApagado.Size = new Size(248, 17);
            this.chkVelocidadApagado.TabIndex = 13;
            this.chkVelocidadApagado.Text = "Send Off only if the speed is less than specified";
            this.chkVelocidadApagado.UseVisualStyleBackColor = true;
            this.chkVelocidadApagado.Visible = false;
            this.chkVelocidadApagado.CheckedChanged += new EventHandler(chkVelocidadApagado_CheckedChanged);
            this.txtVelocidadApagado.Location = new Point(90, 93);
            this.txtVelocidadApagado.Minimum = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.txtVelocidadApagado.Name = "txtVelocidadApagado";
            this.txtVelocidadApagado.ReadOnly = true;
            this.txtVelocidadApagado.Size = new Size(75, 20);
            this.txtVelocidadApagado.TabIndex = 14;
            this.txtVelocidadApagado.Value = new decimal(new int[]
            {
                20,
                0,
                0,
                0
            });
            this.txtVelocidadApagado.Visible = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 95);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Velocidad Km:";
            this.label1.Visible = false;
            this.pictureBox1.Image = global::SyraRen.NET.Properties.Resources.lock_question_48x48;
            this.pictureBox1.Location = new Point(5, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(324, 169);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVelocidadApagado);
            this.Controls.Add(this.chkVelocidadApagado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmPasswordComandoRemoto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Password Requiered";
            this.TopMost = true;
            this.Load += new EventHandler(frmPasswordComandoRemoto_Load);
            ((ISupportInitialize)this.txtVelocidadApagado).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
