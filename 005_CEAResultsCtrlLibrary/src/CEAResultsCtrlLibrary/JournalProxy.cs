/*
 * Wraps journal functions exported by RevitDB.dll through P/Invoke. The public append and report
 * helpers call the native functions only while the static flag m_bInRevit is true; it starts true
 * and SetInRevit changes it. The comment and error calls pass their text as unmanaged pointers
 * from Marshal.StringToHGlobalAuto, while the journal-record call takes a managed string
 * marshalled by CharSet.Auto.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace CEAResultsCtrlLibrary
{
    class JournalProxy 
    {
        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]     
        public static extern void APIJrnEventRecordJournal(string addInName, string eventStr);

        public static void SetInRevit(bool bInRevit)
        {
            JournalProxy.m_bInRevit = bInRevit;
        }   

        /// <summary>
        /// Records the entry under the add-in name AutoJournal.
        /// </summary>
        public static void AppendJournalToRevit(string apiJrn)
        {
            if (JournalProxy.m_bInRevit)
            {
                JournalProxy.APIJrnEventRecordJournal("AutoJournal", apiJrn);
            }
        }

        public static void AppendCommentToRevit(string jrnComment)
        {
            if (JournalProxy.m_bInRevit)
            {
                JournalProxy.APIJrnEventRecordComment(System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(jrnComment));
            }
        }

        public static void ReportJournalError(string error)
        {
            if (JournalProxy.m_bInRevit)
            {
                // Every error reported through this helper uses the fatal severity.
                JournalProxy.APIJrnEventReportError(System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(error), JournalProxy.JournalErrorSeverity.JES_FATAL_ERROR);
            }
        }

        //check if Revit is in 64bit mode.
        private static bool IsRevit64()
        {
            Process thisProc = System.Diagnostics.Process.GetCurrentProcess();
            string fullPath = thisProc.MainModule.FileName;

            string manifestFilePath = fullPath + ".manifest";

            if (!File.Exists(manifestFilePath))
            {
                return false;
            }

            string manifestFileContent = File.ReadAllText(manifestFilePath);
            if (manifestFileContent.ToLower().Contains("processorarchitecture=\"amd64\""))
            {
                return true;
            }
            return false;
        }


        public delegate void ApiJournalPlaybackHandler(IntPtr addInName, IntPtr func);

        public delegate void ApiJournalReplayStopHandler();

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern void APIJrnEventSetReplayCallback(IntPtr func);

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern void APIJrnEventReplayNextJournal();

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern bool APIJrnEventSetReplayStopCallback(IntPtr func);

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern bool APIJrnEventGetReplayStatus();

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern void APIJrnEventRecordComment(IntPtr eventStr);

        /// <summary>
        /// Values follow declaration order, from 0 for JES_FYI to 3 for JES_FATAL_ERROR, and reach
        /// the native function as those integers.
        /// </summary>
        public enum JournalErrorSeverity
        {
            JES_FYI,
            JES_WARNING,
            JES_ERROR,
            JES_FATAL_ERROR
        };

        [DllImport("RevitDB.dll", CharSet = CharSet.Auto)]
        public static extern void APIJrnEventReportError(IntPtr errorStr, JournalErrorSeverity jes);

        /// <summary>
        /// Defaults to true, so the native calls are attempted unless SetInRevit(false) runs first.
        /// In a process that cannot load RevitDB.dll, such a call throws DllNotFoundException.
        /// </summary>
        static bool m_bInRevit = true;
    }
}
