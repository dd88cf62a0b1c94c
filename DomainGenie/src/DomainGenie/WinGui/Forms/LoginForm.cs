/*
 * Collects a serial number, an email and an authorization code. On Authorize it passes them, with
 * the app ID and a disk serial, to LicenseProcessor, which also receives the form, the result
 * label and the email box. AddField places each caption and text box pair at a given vertical
 * offset.
 */
using BlackBox;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DomainGenie.WinGui.Forms
{
    /// <summary>
    /// Asks for the licence details and hands them to LicenseProcessor with this disk's serial.
    /// </summary>
    public class LoginForm : Form
    {
        private TextBox txtSerial;
        private TextBox txtEmail;
        private TextBox txtAuthCode;
        private Label labelAuth;
        private Button btnAuthorize;

        public string AppID { get; set; }

        public LoginForm()
        {
            // The fields sit 40 pixels apart at tops 20, 60 and 100, which leaves room for the
            // button at 140 and the result label at 180.
            txtSerial = AddField("Serial number", 20);
            txtEmail = AddField("Email", 60);
            txtAuthCode = AddField("Authorization code", 100);
            labelAuth = new Label { Name = "labelAuth", Location = new Point(20, 180), AutoSize = true };
            btnAuthorize = new Button { Name = "btnAuthorize", Text = "Authorize", Location = new Point(150, 140), Size = new Size(120, 30) };
            btnAuthorize.Click += BtnAuthorize_Click;

            Text = "DomainGenie - Authorize";
            ClientSize = new Size(420, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(labelAuth);
            Controls.Add(btnAuthorize);
        }

        private TextBox AddField(string caption, int top)
        {
            TextBox textBox = new TextBox { Location = new Point(150, top), Size = new Size(250, 24) };
            Controls.Add(new Label { Text = caption, Location = new Point(20, top + 3), AutoSize = true });
            Controls.Add(textBox);
            return textBox;
        }

        private void BtnAuthorize_Click(object sender, EventArgs e)
        {
            LicenseInfo license = new LicenseInfo { SerialNumber = txtSerial.Text, Email = txtEmail.Text, AuthCode = txtAuthCode.Text };
            // AppID must be set before the click, because it feeds both LicenseProcessor and
            // HDDSerial.GetSerial. The processor object is not kept, so any outcome reaches the
            // user only through the form, label and email box passed to it.
            new LicenseProcessor(this, license, AppID, HDDSerial.GetSerial(AppID), labelAuth, txtEmail).StartLicenseProcessing();
        }
    }
}
