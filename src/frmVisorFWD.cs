/*
 * Displays the address held in the form's AccessibleDescription in a WebView2 browser, so callers
 * must set it before the form loads. Load shows the progress picture and then calls CargarURL. For
 * image-like addresses, CargarURL first downloads the image to size and center the window, and
 * then navigates. The HD button appends or removes a quality parameter and maximizes or restores
 * the window, using its own caption as the state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;


namespace SyraRen.NET
{
    public partial class frmVisorFWD : Form
    {
        private int Alto;
        private int Ancho;
        private int X;
        private int Y;

        public frmVisorFWD()
        {
            InitializeComponent();
        }                

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmVisorFWD_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // A null AccessibleDescription throws here. The case-insensitive host match shows the
            // HD button for that one site only.
            if (this.AccessibleDescription.ToUpper().Contains("WWW.YOUTUBE.COM"))
            {
                cmdAltaDefinicion.Visible = true;
            }
            else
            {
                cmdAltaDefinicion.Visible = false;
            }
            picProgreso.Visible = true;
            CargarURL();
            if (GlobalClass.Idioma == "Spanish")
            {
                cmdAltaDefinicion.Text = "Pantalla Completa HD";
            }
        }

        public void CargarURL()
        {

            // Matches the extension anywhere in the uppercased address, not only at the end, so a
            // query string containing .JPG also counts and .TIF also catches .TIFF.
            if (this.AccessibleDescription.ToUpper().Contains(".JPG") ||
               this.AccessibleDescription.ToUpper().Contains(".JPEG") ||
               this.AccessibleDescription.ToUpper().Contains(".PNG") ||
               this.AccessibleDescription.ToUpper().Contains(".BMP") ||
               this.AccessibleDescription.ToUpper().Contains(".GIF") ||
               this.AccessibleDescription.ToUpper().Contains(".TIF"))
            {
                try
                {
                    byte[] imageBytes;
                    using (WebClient wc = new WebClient())
                    {
                        wc.Headers.Add("user-agent", " Mozilla/5.0 (Windows NT 6.1; WOW64; rv:25.0) Gecko/20100101 Firefox/25.0");
                        imageBytes = wc.DownloadData(this.AccessibleDescription);
                    }
                    using (MemoryStream stream = new MemoryStream(imageBytes))
                    using (Image picBackgroundImage = Image.FromStream(stream))
                    {
                        Alto = picBackgroundImage.Height + 110;
                        Ancho = picBackgroundImage.Width + 35;
                    }

                    // Clamp to the stored screen size; an 800×600 image gives Alto 710 and Ancho
                    // 835, while a 1000-pixel-tall one gives Alto 1110, which becomes 748 on a
                    // 768-high screen.
                    if (Alto > GlobalClass.AltoPantalla)
                    {
                        Alto = (GlobalClass.AltoPantalla - 20);
                    }
                    if (Ancho > GlobalClass.AnchoPantalla)
                    {
                        Ancho = (GlobalClass.AnchoPantalla);
                    }

                    this.Size = new Size(Ancho, Alto);
                    // Centers with integer division, then lifts the window 10 pixels: Ancho 835
                    // and Alto 710 on 1366×768 give X = 683 − 417 = 266 and Y = 384 − 355 − 10 =
                    // 19; negatives clamp to 0.
                    X = GlobalClass.AnchoPantalla / 2 - Ancho / 2;
                    Y = GlobalClass.AltoPantalla / 2 - Alto / 2;
                    Y -= 10;
                    if (X < 0)
                    {
                        X = 0;
                    }
                    if (Y < 0)
                    {
                        Y = 0;
                    }
                    this.Location = new Point(X, Y);
                }
                catch
                {
                    // A failed download or decode only hides the progress picture; navigation
                    // below still runs with the same address.
                    picProgreso.Visible = false;
                }

            }

            try
            {
                // new Uri throws for a relative or malformed address; that is caught and only
                // hides the progress picture.
                webViewControl.Source = new Uri(this.AccessibleDescription);
            }
            catch
            {
                picProgreso.Visible = false;
            }
        }

        private void cmdAltaDefinicion_Click(object sender, EventArgs e)
        {
            // The caption doubles as the state; either language's full-screen caption means HD is
            // not yet applied.
            if (cmdAltaDefinicion.Text == "Pantalla Completa HD" || cmdAltaDefinicion.Text == "Full Screen HD")
            {
                this.AccessibleDescription += "&vq=hd1080";

                try
                {
                    webViewControl.Source = new Uri(this.AccessibleDescription);

                    // Maximizes only if the Uri was accepted, since a throw skips the rest of the
                    // try block.
                    this.WindowState = FormWindowState.Maximized;
                }
                catch
                {
                    picProgreso.Visible = false;
                }


                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdAltaDefinicion.Text = "Vista Normal";
                }
                else
                {
                    cmdAltaDefinicion.Text = "Normal View";
                }
            }
            else
            {
                // Replace strips every occurrence of the suffix, returning the address to its
                // pre-HD form.
                this.AccessibleDescription = this.AccessibleDescription.Replace("&vq=hd1080", "");

                try
                {
                    webViewControl.Source = new Uri(this.AccessibleDescription);

                    this.WindowState = FormWindowState.Normal;
                }
                catch
                {
                    picProgreso.Visible = false;
                }


                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdAltaDefinicion.Text = "Pantalla Completa HD";
                }
                else
                {
                    cmdAltaDefinicion.Text = "Full Screen HD";
                }
            }

        }



    }
}
