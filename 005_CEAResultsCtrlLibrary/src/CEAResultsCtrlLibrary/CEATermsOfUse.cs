/*
 * Tracks whether the user accepted the terms of use for the version named in the application
 * settings. It keeps one accept flag per version as XML in the file given to the constructor.
 * IsTOUAccepted reads or creates that file and caches the answer; TOUIsAccepted records the user's
 * choice and rewrites the file. Both find the current version's entry by scanning from the end of
 * the list, so the last matching entry wins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CEAResultsCtrlLibrary.Properties;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// One persisted entry: a version string and whether that version was accepted.
    /// </summary>
    public class RecommitmentLevel
    {
        public string Version;
        public bool IsRecommitmentAccepted; //true - user select Agree; false - user select Disagree;
    }

    public class RecommitmentLevels
    {
        public List<RecommitmentLevel> Levels;
    }


    public class CEATermsOfUse
    {
        /// <summary>
        /// Last known answer. It starts false, so a version seen for the first time is recorded as
        /// not accepted.
        /// </summary>
        private bool m_isTOUAccepted = false;
        /// <summary>
        /// Set once the current version's answer has been read from the file. After that,
        /// IsTOUAccepted returns the cached value without touching the file.
        /// </summary>
        private bool m_isReadFromFile = false;
        private string m_filePath = string.Empty;

        public CEATermsOfUse(string filePath)
        {
            this.m_filePath = filePath;
        }

        //Initially, read from file.
        public bool IsTOUAccepted()
        {
            // During journal replay, acceptance is assumed and the file is neither read nor
            // created.
            if (CEAResultsCtrl.IsJournalReplaying())
            {
                return true;
            }
            if (m_isReadFromFile)
            {
                return m_isTOUAccepted;
            }

            string TOUVersion = Settings.Default.TOUVersion;

            // With no file yet, writes a one-entry list for the current version holding the
            // in-memory flag (false on a fresh instance) and returns false at the end. The cache
            // flag stays unset, so the next call reads the new file.
            if (!File.Exists(m_filePath))
            {

                RecommitmentLevels recommitmentLevels = new RecommitmentLevels();
                recommitmentLevels.Levels = new List<RecommitmentLevel>();
                RecommitmentLevel recommitmentLevel = new RecommitmentLevel();
                recommitmentLevel.Version = TOUVersion;
                recommitmentLevel.IsRecommitmentAccepted = m_isTOUAccepted;
                recommitmentLevels.Levels.Add(recommitmentLevel);

                WriteToFile(recommitmentLevels);

            }
            else //File exists
            {
                RecommitmentLevels recommitmentLevels = ReadFromFile();

                int recommitmentCount = recommitmentLevels.Levels.Count;

                // Example: entries [1.0 true, 2.0 false] with TOUVersion 2.0 return false from the
                // last entry.
                for (int j = recommitmentCount - 1; j >= 0; j--)
                {
                    RecommitmentLevel thisRecommitmentLevel = recommitmentLevels.Levels[j];
                    if (thisRecommitmentLevel.Version == TOUVersion)
                    {   
                        m_isTOUAccepted = thisRecommitmentLevel.IsRecommitmentAccepted;
                        m_isReadFromFile = true;
                        return m_isTOUAccepted;
                    }
                }
                //At this point, otherwise recommitment - TOU does not exist
                RecommitmentLevel thisNewRecommitmentLevel = new RecommitmentLevel();
                thisNewRecommitmentLevel.Version = TOUVersion;
                thisNewRecommitmentLevel.IsRecommitmentAccepted = m_isTOUAccepted;
                recommitmentLevels.Levels.Add(thisNewRecommitmentLevel);
                WriteToFile(recommitmentLevels);

                m_isReadFromFile = true;

                return m_isTOUAccepted;

            }
            return false;
        }

        /// <summary>
        /// The file must already exist, because FileMode.Open throws otherwise; an earlier
        /// IsTOUAccepted call creates it. If no entry matches, the file is rewritten unchanged.
        /// </summary>
        public void TOUIsAccepted(bool isAccepted)
        {
            m_isTOUAccepted = isAccepted;
            string TOUVersion = Settings.Default.TOUVersion;

            RecommitmentLevels recommitmentLevels = ReadFromFile();

            int recommitmentCount = recommitmentLevels.Levels.Count;
            for (int i = recommitmentCount - 1; i >= 0; i--)
            {
                RecommitmentLevel thisRecommitmentLevel = recommitmentLevels.Levels[i];
                if (thisRecommitmentLevel.Version == TOUVersion)
                {
                    thisRecommitmentLevel.IsRecommitmentAccepted = m_isTOUAccepted;
                    break;
                }
            }

            WriteToFile(recommitmentLevels);
        }


        private RecommitmentLevels ReadFromFile()
        {
            RecommitmentLevels recommitmentLevels = null;

            using (FileStream fileStream = new FileStream(m_filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                XmlSerializer xmlSerialzer = new XmlSerializer(typeof(RecommitmentLevels));
                recommitmentLevels = (RecommitmentLevels)xmlSerialzer.Deserialize(fileStream);
            }
            return recommitmentLevels;
        }

        private void WriteToFile(RecommitmentLevels recommitmentLevels)
        {
            // StreamWriter creates or truncates the file, so each write replaces the whole list.
            using (TextWriter textWriter = new StreamWriter(m_filePath))
            {
                XmlSerializer xmlSerialzer = new XmlSerializer(typeof(RecommitmentLevels));
                xmlSerialzer.Serialize(textWriter, recommitmentLevels);
            }
        }
    }
}
