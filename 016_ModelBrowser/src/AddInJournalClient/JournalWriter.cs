using UIFrameworkServices;

namespace AddInJournalClient
{
    /// <summary>
    /// Writes add-in journal entries into the host's journal.
    /// </summary>
    public static class JournalWriter
    {
        /// <summary>
        /// Prefix of the journal lines that hold a recorded control action.
        /// </summary>
        public const string ActionPrefix = "Jrn.AddInControl";

        public static void WriteComment(string comment)
        {
            JournalService.outputComment(comment);
        }

        /// <summary>
        /// Writes one recorded action: the control's name followed by the quoted values.
        /// </summary>
        public static void WriteAction(string controlName, string[] values)
        {
            var line = new System.Text.StringBuilder(ActionPrefix + " \"" + controlName + "\"");
            foreach (string value in values)
            {
                line.Append(" , \"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"");
            }
            JournalService.outputData(line.ToString());
        }
    }
}
