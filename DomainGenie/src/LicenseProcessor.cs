/*
 * Checks a software license and shows the result on a form. StartLicenseProcessing runs
 * ProcessLicense on a thread-pool thread, then marshals UpdateUI back to the form's thread with
 * Invoke. ProcessLicense joins the license fields with pipes, hex-encodes and encrypts them, and
 * saves them to lic.lic next to the executable. It then reads the file back, decrypts and splits
 * it, and grants access only when the first field equals the disk serial and the second equals the
 * license email.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using BlackBox;

public class LicenseProcessor
{
    private readonly LicenseInfo _license;
    private readonly string _AppID;
    private readonly string _DiskSerial;
    private readonly Label _labelAuth;
    private readonly TextBox _txtEmail;
    private readonly Form _form;

    public LicenseProcessor(Form form, LicenseInfo license, string appID, string diskSerial, Label labelAuth, TextBox txtEmail)
    {
        _form = form;
        _license = license;
        _AppID = appID;
        _DiskSerial = diskSerial;
        _labelAuth = labelAuth;
        _txtEmail = txtEmail;
    }

    public void StartLicenseProcessing()
    {
        Task.Run(() =>
        {
            try
            {
                bool isAuthorized = ProcessLicense();

                // The result is dropped when the form is disposed or has no handle, because Invoke
                // needs a live window handle.
                if (_form != null && !_form.IsDisposed && _form.IsHandleCreated)
                {
                    _form.Invoke((MethodInvoker)(() => UpdateUI(isAuthorized)));
                }
            }
            catch (Exception ex)
            {
                // This message box is shown from the worker thread, not the form's thread.
                MessageBox.Show("Error during license processing: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        });
    }

    public bool ProcessLicense()
    {
        string rAuthInfo = $"{_license.SerialNumber}|{_license.Email}|{_license.AuthCode}|{_license.Options}";
        Hex_Converter.HexConverter txtHex = new Hex_Converter.HexConverter();
        string encryptHex = DataProtection.DataProtectionForRDPWrapper.Encrypt(txtHex.StringToHexadecimal(rAuthInfo));

        string licFilePath = Path.Combine(Application.StartupPath, "lic.lic");
        SoftwareLock sMarkReg = new SoftwareLock { AppID = _AppID };
        sMarkReg.SaveStream(licFilePath, encryptHex);

        if (File.Exists(licFilePath))
        {
            encryptHex = sMarkReg.ReadStream(licFilePath);
            string decryptAuthInfo = DataProtection.DataProtectionForRDPWrapper.Decrypt(encryptHex);
            string[] strItem = txtHex.HexadecimalToString(decryptAuthInfo).Split('|');

            // At least four fields are required, or the check fails; a pipe inside any license
            // field adds extra splits and shifts the later fields.
            if (strItem.Length > 3)
            {
                return strItem[0] == _DiskSerial && strItem[1] == _license.Email;
            }
        }

        return false;
    }

    private void UpdateUI(bool isAuthorized)
    {
        if (isAuthorized)
        {
            _labelAuth.Text = "AUTHORIZED!";
            MessageBox.Show("Software Authorized Successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult lets a ShowDialog caller see OK; Close then ends the dialog.
            _form.DialogResult = DialogResult.OK;
            _form.Close();
        }
        else
        {
            _txtEmail.Text = string.Empty;
            _labelAuth.Text = "NOT AUTHORIZED!";
            MessageBox.Show("Software is NOT Authorized!", "Authorization Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
