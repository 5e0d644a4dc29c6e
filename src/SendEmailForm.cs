using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace PerfectFrame
{
    /// <summary>
    /// Mails the picture as a JPEG attachment. The mail server, its port and the sender come from
    /// system.net/mailSettings/smtp in the program's App.config.
    /// </summary>
    internal class SendEmailForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label toLabel;
        private TextBox toTextBox;
        private Label subjectLabel;
        private TextBox subjectTextBox;
        private Label messageLabel;
        private TextBox messageTextBox;
        private Button sendButton;
        private Button cancelButton;

        /// <summary>
        /// The canvas whose picture is sent.
        /// </summary>
        public ContentForm _contentForm = null;

        public SendEmailForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.toLabel = new System.Windows.Forms.Label();
            this.toTextBox = new System.Windows.Forms.TextBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(12, 15);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(60, 13);
            this.toLabel.TabIndex = 5;
            this.toLabel.Text = "To:";
            // 
            // toTextBox
            // 
            this.toTextBox.Location = new System.Drawing.Point(78, 12);
            this.toTextBox.Name = "toTextBox";
            this.toTextBox.Size = new System.Drawing.Size(294, 20);
            this.toTextBox.TabIndex = 0;
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.Location = new System.Drawing.Point(12, 41);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(60, 13);
            this.subjectLabel.TabIndex = 6;
            this.subjectLabel.Text = "Subject:";
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Location = new System.Drawing.Point(78, 38);
            this.subjectTextBox.Name = "subjectTextBox";
            this.subjectTextBox.Size = new System.Drawing.Size(294, 20);
            this.subjectTextBox.TabIndex = 1;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(12, 67);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(60, 13);
            this.messageLabel.TabIndex = 7;
            this.messageLabel.Text = "Message:";
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(78, 64);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(294, 120);
            this.messageTextBox.TabIndex = 2;
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(216, 194);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 3;
            this.sendButton.Text = "Send";
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 194);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // SendEmailForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 229);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.subjectTextBox);
            this.Controls.Add(this.subjectLabel);
            this.Controls.Add(this.toTextBox);
            this.Controls.Add(this.toLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendEmailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send by email";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Renders the picture into a temporary JPEG and mails it. A failure, an empty To among
        /// them, is reported and the dialog stays open.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Path.GetTempPath(), "PerfectFrame.jpg");

            try
            {
                _contentForm.saveContent(path, "jpg");

                using (MailMessage message = new MailMessage())
                using (SmtpClient client = new SmtpClient())
                {
                    message.To.Add(toTextBox.Text);
                    message.Subject = subjectTextBox.Text;
                    message.Body = messageTextBox.Text;
                    message.Attachments.Add(new Attachment(path, System.Net.Mime.MediaTypeNames.Image.Jpeg));
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
