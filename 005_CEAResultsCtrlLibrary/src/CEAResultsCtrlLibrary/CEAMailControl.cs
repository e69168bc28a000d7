/*
 * Lets the user mail the content of a given web browser from a small panel holding From, To and
 * Subject fields plus a send, cancel and settings button. On send, the body and image attachments
 * are pulled from the browser, both addresses are checked against a single-address pattern, and
 * the message goes out through a shared SMTP helper. SMTP host, port, user name and password live
 * in fields of this control. They are filled only when the settings dialog closes, so a send
 * before any settings visit uses an empty host and port 25.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Web;
using System.Runtime.InteropServices;
using EnergyAnalysis;
using System.Text.RegularExpressions;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// Summary description for the CEAMailControl class.
    /// </summary>
    public partial class CEAMailControl : UserControl
    {
        // the web browser used for stroring mail content.
        public readonly WebBrowser m_WebBrowserRef;

        // to store mail content.
        private String m_from = "";
        private String m_to = "";
        private String m_subject = "";
        private String m_body = "";

        private String m_SMTPHost = "";
        /// <summary>
        /// Starts at 25, the same default the settings dialog shows when built without arguments.
        /// </summary>
        private int m_SMTPPort = 25;
        private String m_Username = "";
        private String m_Password = "";

        /// <summary>
        /// Stays null until PrepareMailContent runs, which replaces it with a fresh list on every
        /// send attempt.
        /// </summary>
        List<Attachment> m_attachImages = null;

        /// <summary>
        /// The From text seen at the last send attempt. The settings button compares against it to
        /// decide whether the stored credentials still belong to the current sender.
        /// </summary>
        private String m_lastFromAddress = "";

        CEAMailSettingDialog mailSettingDialog = null;


        /// <summary>
        /// The CEAMailControl class contructor
        /// </summary>
        /// <param name="webBrowser">the web browser which stores the content to mail.</param>
        public CEAMailControl(WebBrowser webBrowser)
        {
            InitializeComponent();

            SetVisualStyle();


            m_WebBrowserRef = webBrowser;
        }

        private void SetVisualStyle()
        {
            // 95 is the shown height; button_cancel_Click hides the panel by setting the height to
            // 0.
            this.Height = 95;
            textBox_subject.Text = Properties.Resources.STRING_LABEL_PDFEXPORTER_PDF_TITLE;
        }

        /// <summary>
        /// Prepare the content for sending.
        /// </summary>
        /// <returns>true - no problem during preparing process. false - problem occurred.</returns>
        private bool PrepareMailContent()
        {
            try
            {

                // These parameters will be prepared
                // 1. mail's subject
                // 2. mail's content (plain/attached streams)
                // 3. mail's from and to

                // load the parameters
                m_attachImages = new List<Attachment>();

                // The body and attachments are collected before any address check, so they are
                // refreshed even when validation then fails.
                DashboardWebBrowserUtilities dashboardWebBrowserUtilities = new DashboardWebBrowserUtilities(m_WebBrowserRef);
                dashboardWebBrowserUtilities.GetMailContent(ref m_body, ref m_attachImages);


                m_from = textBox_from.Text;

                // Recorded before validation, so an invalid From address still becomes the
                // last-used one.
                m_lastFromAddress = textBox_from.Text;

                if (!isValidEmailAddress(m_from, false))
                {
                    DashboardCommonUtilities.JournalledShowMessageBox(Properties.Resources.STRING_MSG_EMAIL_INVALID_FROM_ADDRESS, 
                        Properties.Resources.STRING_MSG_ALERT_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_from.Focus();
                    return false;
                }



                m_to = textBox_to.Text.Replace(" ", "");

                if (!isValidEmailAddress(m_to, false))
                {
                    DashboardCommonUtilities.JournalledShowMessageBox(Properties.Resources.STRING_MSG_EMAIL_INVALID_TO_ADDRESS, 
                        Properties.Resources.STRING_MSG_ALERT_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_to.Focus();
                    return false;
                }

                m_subject = textBox_subject.Text;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from reading the browser content, ends up as a
                // logged warning and a false result, so no mail is sent.
                ErrorReporting.debugWarning(ex.Message, "Jordan Reed", "05-24-2010");
                return false;
            }
        }

        /// <summary>
        /// Send an email using prepared content.
        /// </summary>
        /// <param name="sender">the event sender</param>
        /// <param name="e">the event argument</param>
        private void button_sendmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (PrepareMailContent())
                {
                    // Uses whatever SMTP settings were copied back by GetSetting at the last
                    // dialog close.
                    DashboardCommonUtilities.SendEmailInHTMLFormatWithSMTPClient(m_from, m_to, m_subject, m_body,
                                m_attachImages, m_SMTPHost, m_SMTPPort, m_Username, m_Password);
                }

            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error in sending email button_sendmail_Click():" + ex.Message, "Jordan reed", "06-23-2010");
            }
        }


        /// <summary>
        /// Check if the email address is valid
        /// </summary>
        /// <param name="inputString">the inputed email address</param>
        private bool isValidEmailAddress(String inputString, bool multipleEnabled)
        {
            String regexSingle = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            String regexMultiple = @"^(\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)(;(\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$";

            if (multipleEnabled)
            {
                return (Regex.IsMatch(inputString, regexMultiple));
            }
            else
            {
                // A ';' at index 0 passes this test, but the pattern then fails because it needs a
                // word character first.
                if (inputString.IndexOf(";") > 0)
                {
                    return false;
                }
                else
                {
                    return (Regex.IsMatch(inputString, regexSingle));
                }
            }

        }

        /// <summary>
        /// Get the server name of email address
        /// </summary>
        /// <param name="emailAddress">A valid email address</param>
        /// <returns>the server name part of email address</returns>
        private string GetMailAddressServerName(string emailAddress)
        {
            try
            {
                return emailAddress.Substring(emailAddress.LastIndexOf('@') + 1);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Jordan Reed", "05-24-2010");
                return "";
            }
        }

        /// <summary>
        /// To open email setting dialog.
        /// </summary>
        /// <param name="sender">the event sender</param>
        /// <param name="e">event argument</param>
        private void button_settings_Click(object sender, EventArgs e)
        {
            // If the sender is unchanged since the last send attempt, the stored credentials are
            // reused. Otherwise the user name is prefilled with the new From text and the password
            // is left blank.
            if (textBox_from.Text.Equals(m_lastFromAddress))
            {
                mailSettingDialog = new CEAMailSettingDialog(m_SMTPHost, m_SMTPPort, m_Username, m_Password);
            }
            else
            {
                mailSettingDialog = new CEAMailSettingDialog(m_SMTPHost, m_SMTPPort, textBox_from.Text, "");
            }

            // This must run before ShowDialog, because it both places the dialog and hooks
            // FormClosing to GetSetting.
            SetSettingDialogLoc();

            mailSettingDialog.ShowDialog();
            // ShowDialog blocks until the dialog has closed, so FormClosing has already copied the
            // settings before the field is cleared.
            mailSettingDialog = null;
        }

        private void SetSettingDialogLoc()
        {
            mailSettingDialog.StartPosition = FormStartPosition.Manual;
            // Right-aligns the dialog with the button, 8 pixels below it. For example, a button at
            // screen X 500 with width 80 and a dialog width of 300 gives posX 280.
            int posX = button_settings.PointToScreen(new Point(0, 0)).X + button_settings.Width - mailSettingDialog.Width;
            int posY = button_settings.PointToScreen(new Point(0, 0)).Y + button_settings.Height + 8;

            // The position is clamped to the primary screen's working area first, and then to 0,
            // so the top-left corner wins when the dialog is larger than the screen.
            if ((posY + mailSettingDialog.Height) > Screen.PrimaryScreen.WorkingArea.Bottom)
            {

                posY = Screen.PrimaryScreen.WorkingArea.Bottom - mailSettingDialog.Height;
            }

            if ((posX + mailSettingDialog.Width) > Screen.PrimaryScreen.WorkingArea.Right)
            {
                posX = Screen.PrimaryScreen.WorkingArea.Right - mailSettingDialog.Width;
            }

            if (posX < 0) posX = 0;
            if (posY < 0) posY = 0;

            mailSettingDialog.Location = new Point(posX, posY);

            // to get setting
            mailSettingDialog.FormClosing += new FormClosingEventHandler(GetSetting);
        }

        private void GetSetting(object sender, FormClosingEventArgs e)
        {
            // Reads through the mailSettingDialog field, which is still set while the dialog is
            // closing. An unparsable port falls back to 25 inside SMTPPort.
            m_SMTPHost = mailSettingDialog.SMTPHost;
            m_SMTPPort = mailSettingDialog.SMTPPort;
            m_Username = mailSettingDialog.Username;
            m_Password = mailSettingDialog.Password;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Height = 0;
        }

        private void textBox_from_TextChanged(object sender, EventArgs e)
        {
            listBox_Addresser.BringToFront();
            listBox_Addresser.Visible = true;

            listBox_Addresser.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                listBox_Addresser.Items.Add(textBox_from.Text + "_" + (i+1).ToString() + "@test.com");
            }

            // Selecting the first entry makes SelectedItem non-null for listBox_Addresser_Click.
            listBox_Addresser.SelectedIndex = 0;
        }

        private void textBox_from_Leave(object sender, EventArgs e)
        {
            // Leaving the From box hides and empties the list, so a later click only works after
            // new text has refilled it.
            listBox_Addresser.Visible = false;
            listBox_Addresser.Items.Clear();
        }

        private void listBox_Addresser_Click(object sender, EventArgs e)
        {
            textBox_from.Text = listBox_Addresser.SelectedItem.ToString();
        }
    }
}
