/*
 * Presents a picker of placemark icons. On load, a worker thread reads every file in the Images
 * folder beside the executable. It hands each decoded image to the UI thread, which appends it to
 * imageList1 and adds a list item keyed by the file's full path. OK and the custom-icon button
 * each write just a file name into GlobalClass.GlobalVariable1 and close the form. Cancel closes
 * without writing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmIconosPlacemark : Form
    {
        private System.ComponentModel.IContainer components;

        private Button cmdCancelar;
        private Button cmdAceptar;
        private Button cmdCustomIcon;
        private ImageList imageList1;
        private ListView lstIconos;

        private OpenFileDialog dlgAbrirArchivo;

        public frmIconosPlacemark()
        {
            InitializeComponent();
        }

        private void frmIconosPlacemark_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            if (GlobalClass.Idioma == "Spanish")
            {
                cmdAceptar.Text = "Aceptar";
                cmdCancelar.Text = "Cancelar";
                cmdCustomIcon.Text = "Seleccionar Icono...";
            }

            System.Threading.Thread thread = new System.Threading.Thread(CargarIconos);
            thread.Start();
        }

        private void CargarIconos()
        {
            string[] ListaArchivos = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "/Images", "*.*", SearchOption.TopDirectoryOnly);
            {
                Image img;
                var withBlock = ListaArchivos;
                for (var i = 0; i <= withBlock.Length - 1; i++)
                {
                    // A file that cannot be decoded as an image, or any other failure for that
                    // entry, is skipped without notice.
                    try
                    {
                        // Copying into a new Bitmap lets the using block dispose the image read
                        // from disk, so the file is not held open while the copy is shown.
                        using (Image archivo = Image.FromFile(withBlock[i]))
                        {
                            img = new Bitmap(archivo);
                        }
                        string ruta = withBlock[i];
                        // Controls may only be touched on the UI thread, so the add is marshalled
                        // with Invoke. Because Invoke waits for the delegate to finish, the shared
                        // img variable is not reassigned by the next iteration before it is added.
                        Invoke((MethodInvoker)delegate
                        {
                            imageList1.Images.Add(img);
                            // The path becomes the item's key, and so its Name, with empty text.
                            // The image index is that of the bitmap just appended.
                            lstIconos.Items.Add(ruta, "", imageList1.Images.Count - 1);
                        });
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

        private void cmdCustomIcon_Click(object sender, EventArgs e)
        {
            if (dlgAbrirArchivo.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is copied into the Images folder only when no file of that name
                // is already there; otherwise an error is shown.
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Images\" + Path.GetFileName(dlgAbrirArchivo.FileName)))
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        MessageBox.Show("El archivo ya existe, por favor seleccione otro archivo o renombrelo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("File name already exist, please select another file or rename it", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    File.Copy(dlgAbrirArchivo.FileName, Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Images\" + Path.GetFileName(dlgAbrirArchivo.FileName));
                }

                // This runs after either branch, so when the name already exists the stored name
                // refers to the file already in Images.
                GlobalClass.GlobalVariable1 = Path.GetFileName(dlgAbrirArchivo.FileName);
                Close();
            }
        }


        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (lstIconos.SelectedItems.Count == 0)
            {
                return;
            }
            // The item's Name is its full path, and only the file name is kept, e.g.
            // ...\Images\pin.png gives pin.png.
            GlobalClass.GlobalVariable1 = Path.GetFileName(lstIconos.SelectedItems[0].Name);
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


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCustomIcon = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lstIconos = new System.Windows.Forms.ListView();
            this.dlgAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(347, 346);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAceptar.Location = new System.Drawing.Point(266, 346);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCustomIcon
            // 
            this.cmdCustomIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCustomIcon.Location = new System.Drawing.Point(128, 346);
            this.cmdCustomIcon.Name = "cmdCustomIcon";
            this.cmdCustomIcon.Size = new System.Drawing.Size(132, 23);
            this.cmdCustomIcon.TabIndex = 3;
            this.cmdCustomIcon.Text = "Select Custom Icon...";
            this.cmdCustomIcon.UseVisualStyleBackColor = true;
            this.cmdCustomIcon.Click += new System.EventHandler(this.cmdCustomIcon_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lstIconos
            // 
            this.lstIconos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstIconos.LargeImageList = this.imageList1;
            this.lstIconos.Location = new System.Drawing.Point(0, 0);
            this.lstIconos.Name = "lstIconos";
            this.lstIconos.Size = new System.Drawing.Size(433, 340);
            this.lstIconos.TabIndex = 0;
            this.lstIconos.UseCompatibleStateImageBehavior = false;
            // 
            // frmIconosPlacemark
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(434, 381);
            this.Controls.Add(this.cmdCustomIcon);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.lstIconos);
            this.MinimizeBox = false;
            this.Name = "frmIconosPlacemark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Placemarks";
            this.Load += new System.EventHandler(this.frmIconosPlacemark_Load);
            this.ResumeLayout(false);

        }
    }
}
