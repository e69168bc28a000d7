/*
 * User-facing errors and warnings go through the journalled message box, so replay skips them.
 * Debug messages go to CEAResultsCtrl.DebugWarn: debugWarning passes false as the last argument
 * and debugInfo passes true.
 */
namespace CEAResultsCtrlLibrary
{
    public class ErrorReporting
    {
        public static void userError(string errorMsg, string errorTitle)
        {
            DashboardCommonUtilities.JournalledShowMessageBox(errorMsg, errorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public static void userWarning(string warningMsg, string warningTitle)
        {
            DashboardCommonUtilities.JournalledShowMessageBox(warningMsg, warningTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        public static void debugWarning(string warnMsg, string developerName, string date)
        {
            CEAResultsCtrl.DebugWarn(warnMsg, developerName, date, false);
        }

        public static void debugInfo(string infoMsg, string developerName, string date)
        {
            CEAResultsCtrl.DebugWarn(infoMsg, developerName, date, true);
        }

        /// <summary>
        /// Builds the text for an in-house run failure. For project P and run R, the plain form is
        /// "Analysis Run P.R failed with this ERROR", two CRLF breaks, the message and a trailing
        /// space. The HTML form uses &lt;BR&gt; breaks instead.
        /// </summary>
        public static string formatInHouseInfoMessage(string projectName, string runName, string originalMessage, bool bHtml)
        {
            string formatStr;

            if (bHtml)
            {
                formatStr = "<DIV><CENTER>IN-HOUSE MESSAGE<BR> Run {0}.{1} failed with this error:<BR><BR>{2}";
            }
            else
            {
                formatStr = "Analysis Run {0}.{1} failed with this ERROR\r\n\r\n{2} ";
            }

            return string.Format(formatStr, projectName, runName, originalMessage);
        }
    }
}
