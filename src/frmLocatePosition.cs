/*
 * Dialog that takes latitude and longitude as text; OK copies them into
 * GlobalClass.GlobalVariable1 and GlobalVariable2, while Cancel closes without writing. Load
 * applies the icon and Spanish captions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyraRen.NET
{
	public class frmLocatePosition : Form
	{

		private System.ComponentModel.IContainer components;
		private Label label1;
		private Label label2;
		private TextBox txtLongitude;
		private Button cmdCancel;
		private Button cmdOK;
		private TextBox txtLatitude;
        private Label label35;

        public frmLocatePosition()
		{
			InitializeComponent();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// The text is stored unvalidated; this runs before the dialog closes with OK.
			GlobalClass.GlobalVariable1 = txtLatitude.Text;
			GlobalClass.GlobalVariable2 = txtLongitude.Text;
		}

		private void frmLocatePosition_Load(object sender, EventArgs e)
		{
			{
				Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

				// Any other value keeps the English captions.
				if (GlobalClass.Idioma == "Spanish")
				{
					this.Text = "Ubicar Posicion";
					label1.Text = "Longitud:";
					label2.Text = "Latitud:";
					cmdCancel.Text = "Cancelar";
					cmdOK.Text = "Aceptar";
				}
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
		/// Longitude comes first in tab order; label35 is a separator line.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.txtLongitude = new TextBox();
			this.cmdCancel = new Button();
			this.cmdOK = new Button();
			this.txtLatitude = new TextBox();
			this.label35 = new Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(57, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Longitude:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Latitude:";
			// 
			// txtLongitude
			// 
			this.txtLongitude.Location = new Point(75, 6);
			this.txtLongitude.Name = "txtLongitude";
			this.txtLongitude.Size = new Size(194, 20);
			this.txtLongitude.TabIndex = 0;
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdCancel.Location = new Point(183, 73);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new Size(86, 24);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdOK.ImageKey = "(none)";
			this.cmdOK.Location = new Point(91, 73);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new Size(86, 24);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
			// 
			// txtLatitude
			// 
			this.txtLatitude.Location = new Point(75, 32);
			this.txtLatitude.Name = "txtLatitude";
			this.txtLatitude.Size = new Size(194, 20);
			this.txtLatitude.TabIndex = 1;
			// 
			// label35
			// 
			this.label35.BorderStyle = BorderStyle.Fixed3D;
			this.label35.Location = new Point(12, 62);
			this.label35.Name = "label35";
			this.label35.Size = new Size(257, 2);
			this.label35.TabIndex = 206;
			// 
			// frmLocatePosition
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size(279, 109);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.txtLatitude);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtLongitude);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "frmLocatePosition";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Locate Position";
			this.Load += new EventHandler(this.frmLocatePosition_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
