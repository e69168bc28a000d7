using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using EnergyAnalysis;

namespace CEAResultsCtrlLibrary
{
    public partial class CEAMailSettingDialog : Form
    {

        /// <summary>
        /// Window message and hit-test code used to make the borderless dialog draggable by posing
        /// a click on a caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();


        /// <summary>
        /// Without prior settings the port box starts at 25, matching the default port of the mail
        /// control.
        /// </summary>
        public CEAMailSettingDialog()
        {
            InitializeComponent();

            SetVisualStyle();

            textBox_smtpPort.Text = "25";
        }


        /// <summary>
        /// Prefills the boxes from the caller's stored settings; the port is shown as text and
        /// parsed back by SMTPPort.
        /// </summary>
        public CEAMailSettingDialog(string host, int port, string username, string password)
        {
            InitializeComponent();

            SetVisualStyle();

            textBox_smtpHost.Text = host;
            textBox_smtpPort.Text = port.ToString();
            textBox_userName.Text = username;
            textBox_password.Text = password;
        }

        private void SetVisualStyle()
        {
            // Set after InitializeComponent, so this color replaces the designer's BackColor.
            this.BackColor = Color.FromArgb(224, 224, 224);
        }



        /// <summary>
        /// close the mail setting dialog.
        /// </summary>
        /// <param name="sender">the event sender.</param>
        /// <param name="e">the evenent arguments.</param>
        private void pictureBox_closeButton_Click(object sender, EventArgs e)
        {
            closeSettingDialog();
        }

        /// <summary>
        /// change the picture of close button while mouse hovered on it.
        /// </summary>
        /// <param name="sender">the event sender.</param>
        /// <param name="e">the evenent arguments.</param>
        private void pictureBox_closeButton_MouseHover(object sender, EventArgs e)
        {
            pictureBox_closeButton.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete_hover;
        }

        /// <summary>
        /// change the picture of close button while mouse leaves it.
        /// </summary>
        /// <param name="sender">the event sender.</param>
        /// <param name="e">the evenent arguments.</param>
        private void pictureBox_closeButton_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_closeButton.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete; ;
        }

        /// <summary>
        /// close the mail setting dialog.
        /// </summary>
        /// <param name="sender">the event sender.</param>
        /// <param name="e">the evenent arguments.</param>
        private void button_close_Click(object sender, EventArgs e)
        {
            closeSettingDialog();
        }

        /// <summary>
        /// check input parameters and close the dialog.
        /// </summary>
        private void closeSettingDialog()
        {
            // Both the close picture and the close button go through validation; the dialog stays
            // open when the user declines.
            if(!ConfirmedToClose()) return;
            Close();
        }

        /// <summary>
        /// check input parameters.
        /// </summary>
        /// <returns>true - everything is fine.  false - something wrong</returns>
        private bool ConfirmedToClose()
        {
            // check smtp host
            if (!isValidSMTPHost(textBox_smtpHost.Text))
            {
                // Answering Yes closes the dialog anyway, keeping the invalid host and skipping
                // the port check.
                DialogResult result = DashboardCommonUtilities.JournalledShowMessageBox(Properties.Resources.STRING_MSG_EMAIL_INVALID_SMTPHOST ,
                    Properties.Resources.STRING_MSG_ALERT_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result.Equals(DialogResult.Yes))
                {
                    return true;
                }
                else
                {
                    textBox_smtpHost.Focus();
                    return false;
                }
            }


            // check smtp port
            if (!isValidSMTPPort(textBox_smtpPort.Text))
            {
                // Answering Yes accepts the port text as it is; SMTPPort later falls back to 25 if
                // it cannot be parsed.
                DialogResult result = DashboardCommonUtilities.JournalledShowMessageBox(Properties.Resources.STRING_MSG_EMAIL_INVALID_SMTPPORT,
                    Properties.Resources.STRING_MSG_ALERT_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result.Equals(DialogResult.Yes))
                {
                    return true;
                }
                else
                {
                    textBox_smtpPort.Focus();
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Check if given SMTP Host is valid
        /// </summary>
        /// <param name="inputString">the inputed SMTP Host</param>
        private bool isValidSMTPHost(string inputString)
        {
            // Labels of 1 to 63 letters, digits or hyphens, not starting with a hyphen, with at
            // least one dot, e.g. "smtp.example.com"; only the start is anchored.
            String regex = @"^[a-zA-Z0-9][-a-zA-Z0-9]{0,62}(\.[a-zA-Z0-9][-a-zA-Z0-9]{0,62})+\.?";
            return (Regex.IsMatch(inputString, regex));
        }

        /// <summary>
        /// Check if given SMTP Port is valid
        /// </summary>
        /// <param name="inputString">the inputed SMTP Port</param>
        private bool isValidSMTPPort(string inputString)
        {
            // Positive integer with no leading zero and no sign, so "0" and "025" are rejected;
            // there is no upper bound here.
            String regex = @"^[1-9]\d*$";
            return (Regex.IsMatch(inputString, regex));
        }

        /// <summary>
        /// Moves form when user drags mouse across the title bar panel.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Mouse event args used to hold mouse down and move across components.</param>
        private void panel_titlebar_MouseDown(object sender, MouseEventArgs e)
        {
            // Sends drag and drop capture to form.
            ReleaseCapture();
            // Released capture plus a caption-click message lets Windows run its normal move loop
            // for the whole form.
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }


        /// <summary>
        /// get the SMTP Host.
        /// </summary>
        public string SMTPHost
        {
            get { return textBox_smtpHost.Text; }
        }

        /// <summary>
        /// get the SMTP Port.
        /// </summary>
        public int SMTPPort
        {
            get 
            {
                try
                {
                    // Parsed as a 16-bit signed value, so text above 32767, or not numeric, throws
                    // and falls into the fallback.
                    return Convert.ToInt16(textBox_smtpPort.Text);
                }
                catch (Exception ex)
                {
                    ErrorReporting.debugWarning(ex.Message, "Jordan Reed", "05-24-2010");
                    // On failure the box is reset to "25" as well, so the dialog and the returned
                    // value agree.
                    textBox_smtpPort.Text = "25";
                    return 25;
                }
               
               
            }
        }

        /// <summary>
        /// get the user name for authentication.
        /// </summary>
        public string Username
        {
            get { return textBox_userName.Text; }
        }

        /// <summary>
        /// get the password for authentication.
        /// </summary>
        public string Password
        {
            get { return textBox_password.Text; }
        }
    }
}
