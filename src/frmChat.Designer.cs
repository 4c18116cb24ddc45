/*
 * Controls of frmChat.
 */
namespace SyraRen.NET
{
    partial class frmChat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comChoferChat = new System.Windows.Forms.ComboBox();
            this.comEmailChoferChat = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMensajeChofer = new System.Windows.Forms.TextBox();
            this.cmdSendMessageChofer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Driver:";
            // 
            // comChoferChat
            // 
            this.comChoferChat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comChoferChat.FormattingEnabled = true;
            this.comChoferChat.Location = new System.Drawing.Point(75, 12);
            this.comChoferChat.Name = "comChoferChat";
            this.comChoferChat.Size = new System.Drawing.Size(297, 21);
            this.comChoferChat.TabIndex = 1;
            this.comChoferChat.SelectedIndexChanged += new System.EventHandler(this.comChoferChat_SelectedIndexChanged);
            // 
            // comEmailChoferChat
            // 
            this.comEmailChoferChat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comEmailChoferChat.FormattingEnabled = true;
            this.comEmailChoferChat.Location = new System.Drawing.Point(75, 12);
            this.comEmailChoferChat.Name = "comEmailChoferChat";
            this.comEmailChoferChat.Size = new System.Drawing.Size(297, 21);
            this.comEmailChoferChat.TabIndex = 2;
            this.comEmailChoferChat.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Message:";
            // 
            // txtMensajeChofer
            // 
            this.txtMensajeChofer.Location = new System.Drawing.Point(75, 42);
            this.txtMensajeChofer.MaxLength = 250;
            this.txtMensajeChofer.Name = "txtMensajeChofer";
            this.txtMensajeChofer.Size = new System.Drawing.Size(297, 20);
            this.txtMensajeChofer.TabIndex = 4;
            // 
            // cmdSendMessageChofer
            // 
            this.cmdSendMessageChofer.Location = new System.Drawing.Point(297, 72);
            this.cmdSendMessageChofer.Name = "cmdSendMessageChofer";
            this.cmdSendMessageChofer.Size = new System.Drawing.Size(75, 23);
            this.cmdSendMessageChofer.TabIndex = 5;
            this.cmdSendMessageChofer.Text = "Send";
            this.cmdSendMessageChofer.UseVisualStyleBackColor = true;
            // 
            // frmChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 107);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comChoferChat);
            this.Controls.Add(this.comEmailChoferChat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMensajeChofer);
            this.Controls.Add(this.cmdSendMessageChofer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chat";
            this.Load += new System.EventHandler(this.frmChat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comChoferChat;
        public System.Windows.Forms.ComboBox comEmailChoferChat;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtMensajeChofer;
        public System.Windows.Forms.Button cmdSendMessageChofer;
    }
}
