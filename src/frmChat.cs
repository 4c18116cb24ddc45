/*
 * Non-modal chat window for writing to a driver. cmdModuloChat_Click fills comChoferChat with
 * the names and comEmailChoferChat with the e-mails of the drivers that have one (same order)
 * and wires cmdSendMessageChofer.Click and txtMensajeChofer.KeyPress to the main window, which
 * sends the message. Only the name list is shown; choosing a driver moves the hidden e-mail list
 * to the same index, so the sender reads the chosen driver's e-mail from comEmailChoferChat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmChat : Form
    {
        public frmChat()
        {
            InitializeComponent();
        }

        private void frmChat_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CHAT_CHAT");
            label1.Text = TextosApp.Get("CHAT_DRIVER");
            label2.Text = TextosApp.Get("CHAT_MESSAGE");
            cmdSendMessageChofer.Text = TextosApp.Get("CHAT_SEND");
        }

        private void comChoferChat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same drivers in the same order.
            comEmailChoferChat.SelectedIndex = comChoferChat.SelectedIndex;
        }
    }
}
