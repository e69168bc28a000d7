/*
 * Shared dashboard helpers: message boxes that are skipped during journal replay, an HTML mail
 * sent over SMTP, a mailto link handed to the default mail client, and a file copy that overwrites
 * the target. The mail and copy helpers catch every exception raised by their work. They log it
 * through ErrorReporting.debugWarning and tell the user through the journalled message box or
 * ErrorReporting.userError, so the caller gets no exception back.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CEAResultsCtrlLibrary.Properties;

namespace CEAResultsCtrlLibrary
{
    public class DashboardCommonUtilities
    {

        #region JournalablePopUps

        /// <summary>
        /// Makes Button2 (Cancel) the default for RetryCancel and Button1 for every other button
        /// set.
        /// </summary>
        public static DialogResult JournalledShowMessageBox(string text, string caption, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon)
        {
            MessageBoxDefaultButton messageBoxDefaultButton = MessageBoxDefaultButton.Button1;

            if (MessageBoxButtons.RetryCancel == messageBoxButtons)
            {
                messageBoxDefaultButton = MessageBoxDefaultButton.Button2;
            }

            return JournalledShowMessageBox(text, caption, messageBoxButtons, messageBoxIcon, messageBoxDefaultButton);
        }


        /// <summary>
        /// During journal replay no box is shown, and a fixed answer is returned for each button
        /// set. For RetryCancel that answer is Cancel, matching the default chosen by the shorter
        /// overload. A button set not in the switch leaves the result as None.
        /// </summary>
        public static DialogResult JournalledShowMessageBox(string text, string caption, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton defaultButton)
        {
            DialogResult result = DialogResult.None;

            if (CEAResultsCtrl.IsJournalReplaying())
            {
                switch (messageBoxButtons)
                {
                    case MessageBoxButtons.OK:
                        result = DialogResult.OK;
                        break;
                    case MessageBoxButtons.OKCancel:
                        result = DialogResult.OK;
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        result = DialogResult.Yes;
                        break;
                    case MessageBoxButtons.YesNo:
                        result = DialogResult.Yes;
                        break;
                    case MessageBoxButtons.AbortRetryIgnore:
                        result = DialogResult.Abort;            //DialogResult.Retry is invalid option
                        break;
                    case MessageBoxButtons.RetryCancel:
                        result = DialogResult.Cancel;
                        break;
                }
            }
            else
            {
                result = MessageBox.Show(text, caption, messageBoxButtons, messageBoxIcon, defaultButton);
            }
            return result;
        }

        #endregion //JournalablePopUps

        /// <summary>
        /// Sends one message with an HTML body over an SSL SMTP connection using the given
        /// credentials, then reports the outcome in a journalled message box. A malformed address,
        /// a connection error or an authentication error all end in the failure box.
        /// </summary>
        public static void SendEmailInHTMLFormatWithSMTPClient(string from,
                                                        string to,
                                                        string subject,
                                                        string body,
                                                        List<Attachment> attachments,
                                                        string smtpHost,
                                                        int smtpport,
                                                        string userName,
                                                        string password)
        {


            try
            {
                MailAddress m_from = new MailAddress(from);
                MailAddress m_to = new MailAddress(to);

                MailMessage mail = new MailMessage(m_from, m_to);
                mail.Subject = subject;
                mail.Body = body;


                // A null attachment list is allowed, and the mail is sent without attachments.
                if (attachments != null)
                {
                    foreach (Attachment attachment in attachments)
                    {
                        mail.Attachments.Add(attachment);
                    }
                }
                mail.IsBodyHtml = true;

                SmtpClient smtpClient = new SmtpClient(smtpHost, smtpport);
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.Credentials = new NetworkCredential(userName, password);

                smtpClient.EnableSsl = true;
                // Send blocks until the server accepts the message or the attempt fails.
                smtpClient.Send(mail);

                DashboardCommonUtilities.JournalledShowMessageBox(Resources.STRING_MSG_COMMONUTILITIES_MAIL_WAS_SENT
                    + " " + to,
                    Resources.STRING_MSG_ALERT_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                ErrorReporting.debugWarning(exception.Message, "Alex Morgan", "05-24-2010");
                DashboardCommonUtilities.JournalledShowMessageBox(Resources.STRING_MSG_COMMONUTILITIES_MAIL_WAS_NOT_SENT,
                    Resources.STRING_MSG_ALERT_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Hands a mailto URI to the shell, which opens the registered mail client. The address,
        /// subject and body are inserted as given with string.Format, without URI escaping.
        /// </summary>
        public static void OpenDefaultEmailClient(string to, string subject, string body)
        {
            try
            {
                var process = new System.Diagnostics.Process();
                process.StartInfo.FileName = string.Format("mailto:{0}?subject={1}&body={2}", to, subject, body);
                process.Start();
            }
            catch (Exception exception)
            {
                ErrorReporting.debugWarning(exception.Message, "Sam Rivera", "06-22-2014");
                DashboardCommonUtilities.JournalledShowMessageBox(Resources.STRING_MSG_COMMONUTILITIES_MAIL_WAS_NOT_SENT,
                    Resources.STRING_MSG_ALERT_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Replaces toFileName with a copy of fromFileName. An existing target first has its
        /// read-only flag cleared, because File.Delete fails on read-only files.
        /// </summary>
        public static void CopyFile(string fromFileName, string toFileName)
        {
            try
            {
                if (File.Exists(toFileName))
                {
                    FileInfo fileInfo = new FileInfo(toFileName);
                    fileInfo.IsReadOnly = false;
                    File.Delete(toFileName);
                }
                File.Copy(fromFileName, toFileName, true);       //overWrite is true
            }
            catch (Exception exception)
            {
                // Any failure, such as a missing source or denied access, is logged and shown with
                // the export-report error text. Nothing is rethrown.
                ErrorReporting.debugWarning(exception.Message, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(Resources.STRING_MSG_EXPORT_REPORT_ERROR_CONTENT, Resources.STRING_MSG_EXPORT_ANALYSIS_REPORT_CAPTION);
            }

        }
    }
}
