/*
 * Offers a fixed list of unit icons built in InitializeComponent. Each item has a display name, an
 * image key into the resource-backed imageList1 and a numeric code in its Tag. Load clears
 * GlobalClass.GlobalVariable1 and GlobalVariable2, so closing without a choice leaves both empty.
 * OK writes the selected item's code and name into them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;

namespace SyraRen.NET
{
    public class frmIconosUnidades : Form
    {
        private System.ComponentModel.IContainer components;

        private ImageList imageList1;
        private Button cmdAceptar;
        private Button cmdCancelar;
        private OpenFileDialog dlgAbrirArchivo;
        public ListView lstIconos;

        public frmIconosUnidades()
        {
            InitializeComponent();
        }

        private void frmIconosUnidades_Load(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = "";
            GlobalClass.GlobalVariable2 = "";
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            if (GlobalClass.Idioma == "Spanish")
            {
                cmdAceptar.Text = "Aceptar";
                cmdCancelar.Text = "Cancelar";
            }
        }

        /// <summary>
        /// Each file in the Iconos folder that loads is appended to imageList1 and shown with image
        /// index i, its place in the file listing. Files that fail to load are skipped.
        /// </summary>
        private void CargarIconos()
        {
            string[] ListaArchivos = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Iconos", "*.gif|*.png", SearchOption.TopDirectoryOnly);
            {
                Image img;
                var withBlock = ListaArchivos;
                for (var i = 0; i <= withBlock.Length - 1; i++)
                {
                    try
                    {
                        img = Image.FromFile(withBlock[i]);
                        imageList1.Images.Add(img);
                        lstIconos.Items.Add(withBlock[i], "", i);
                    }
                    catch (Exception _ex)
                    {
                    }
                }
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (lstIconos.SelectedIndices.Count == 0)
            {
                return;
            }
            // MultiSelect is off, so index 0 is the only selection; choosing "Taxi" stores "4" and
            // "Taxi".
            GlobalClass.GlobalVariable1 = lstIconos.Items[lstIconos.SelectedIndices[0]].Tag.ToString();
            GlobalClass.GlobalVariable2 = lstIconos.Items[lstIconos.SelectedIndices[0]].Text;
            Close();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item tags are the codes returned on OK. They follow list order except for the last item,
        /// "Pickup", which is tagged "16".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIconosUnidades));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Default");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Carro", "1_on.gif");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Flecha", "2_on_0.png");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Persona", "3_0.png");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Taxi", "4_3.png");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Trompo", "5_esperaobra_3.png");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Tracto", "6_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Trailer", "7_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Trailer con Escolta", "8_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Carro 01", "9_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("Bomba Concreto", "10_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("Policia", "11_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("Ambulancia", "12_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("Van", "13_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("Bus", "14_on_3.png");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("Pickup", "16_on_3.png");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.lstIconos = new System.Windows.Forms.ListView();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.dlgAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "2_on_0.png");
            this.imageList1.Images.SetKeyName(1, "1_on.gif");
            this.imageList1.Images.SetKeyName(2, "3_0.png");
            this.imageList1.Images.SetKeyName(3, "4_3.png");
            this.imageList1.Images.SetKeyName(4, "5_esperaobra_3.png");
            this.imageList1.Images.SetKeyName(5, "6_on_3.png");
            this.imageList1.Images.SetKeyName(6, "7_on_3.png");
            this.imageList1.Images.SetKeyName(7, "8_on_3.png");
            this.imageList1.Images.SetKeyName(8, "9_on_3.png");
            this.imageList1.Images.SetKeyName(9, "10_on_3.png");
            this.imageList1.Images.SetKeyName(10, "11_on_3.png");
            this.imageList1.Images.SetKeyName(11, "12_on_3.png");
            this.imageList1.Images.SetKeyName(12, "13_on_3.png");
            this.imageList1.Images.SetKeyName(13, "14_on_3.png");
            this.imageList1.Images.SetKeyName(14, "16_on_3.png");
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(245, 341);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // lstIconos
            // 
            listViewItem1.Tag = "0";
            listViewItem2.Tag = "1";
            listViewItem3.Tag = "2";
            listViewItem4.Tag = "3";
            listViewItem5.Tag = "4";
            listViewItem6.Tag = "5";
            listViewItem7.Tag = "6";
            listViewItem8.Tag = "7";
            listViewItem9.Tag = "8";
            listViewItem10.Tag = "9";
            listViewItem11.Tag = "10";
            listViewItem12.Tag = "11";
            listViewItem13.Tag = "12";
            listViewItem14.Tag = "13";
            listViewItem15.Tag = "14";
            listViewItem16.Tag = "16";
            this.lstIconos.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.lstIconos.LargeImageList = this.imageList1;
            this.lstIconos.Location = new System.Drawing.Point(0, 0);
            this.lstIconos.MultiSelect = false;
            this.lstIconos.Name = "lstIconos";
            this.lstIconos.Size = new System.Drawing.Size(413, 335);
            this.lstIconos.TabIndex = 4;
            this.lstIconos.UseCompatibleStateImageBehavior = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(326, 341);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmIconosUnidades
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(413, 376);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.lstIconos);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmIconosUnidades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Icons";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmIconosUnidades_Load);
            this.ResumeLayout(false);

        }
    }
}
