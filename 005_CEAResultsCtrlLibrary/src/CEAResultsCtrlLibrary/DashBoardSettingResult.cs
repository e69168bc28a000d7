/*
 * Holds one dashboard settings XML document in memory and reads or rewrites its single-analysis,
 * compare-analysis and project/run-tree sort sections. LoadResultFileName must succeed first.
 * Until then the getters fall back to null, a default enum value or an empty string, logging a
 * debug warning instead of throwing. Save methods change the in-memory document and then write the
 * whole document back to the loaded path through SaveResult. The header and footer picture setters
 * only change memory and reach disk with the next save. Merging copies chart lists and the sort
 * method from another loaded instance into this one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// Reads and writes the dashboard setting result xml file.
    /// </summary>
    internal class DashBoardSettingResult
    {
        /// <summary>
        /// Null until a load succeeds, and again after a failed load. Getters and the chart-list
        /// saves return null, a default or false then, while the header and footer methods
        /// dereference it and fail.
        /// </summary>
        private XmlDocument m_SettingResult;
        /// <summary>
        /// Cached on first lookup and cleared whenever a file is loaded, so it always points into
        /// the current document.
        /// </summary>
        private XmlElement m_singleSettingElement;
        /// <summary>
        /// Cached and cleared by the same rules as the single-analysis element.
        /// </summary>
        private XmlElement m_compareSettingElement;
        /// <summary>
        /// Not used as a cache: GetSortMethodElement queries the document again on every call and
        /// overwrites this field, and SaveSortMethod sets it when it creates the element.
        /// </summary>
        private XmlElement m_sortMethodElement;
        /// <summary>
        /// Path of the loaded file, used both for saving and for locating the default header and
        /// footer images; stays empty until a path passes both checks in LoadResultFileName.
        /// </summary>
        private string m_settingResultFileName = "";

        /// <summary>
        /// Passed as the owner argument of every debug warning in this class.
        /// </summary>
        private const string DebugOwner = "Sam Porter";

        /// <summary>
        /// Does nothing; all state comes from LoadResultFileName.
        /// </summary>
        public DashBoardSettingResult()
        {
        }

        /// <summary>
        /// The suffix check is case-insensitive and needs no dot, so "Dash.XML" and "dashxml" pass
        /// while "dash.txt" is rejected with a message box and false.
        /// </summary>
        public bool LoadResultFileName(string resultFileName)
        {
            if (!resultFileName.ToLower().EndsWith("xml"))
            {
                DashboardCommonUtilities.JournalledShowMessageBox(
                    Properties.Resources.STRING_MSG_SETTING_WRONG_SETTING_RESULT_FILE + "\r\n" + resultFileName,
                    Properties.Resources.STRING_MSG_SETTING_LOAD_SETTING_RESULT_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!File.Exists(resultFileName))
            {
                DashboardCommonUtilities.JournalledShowMessageBox(
                    Properties.Resources.STRING_MSG_SETTING_CANNOT_FIND_SETTING_FILE_CONTENT + "\r\n" + resultFileName,
                    Properties.Resources.STRING_MSG_SETTING_LOAD_SETTING_RESULT_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Stored only after both checks pass, so a rejected path leaves the previously loaded
            // file name and document in place.
            m_settingResultFileName = resultFileName;
            return LoadDashboardSettingFile();
        }

        /// <summary>
        /// Returns false after showing an error when the file cannot be parsed; the instance then
        /// has no document until a later load succeeds.
        /// </summary>
        private bool LoadDashboardSettingFile()
        {
            try
            {
                // A fresh document and cleared element caches come before Load, so no cached
                // element from an earlier file can be returned for the new one.
                m_SettingResult = new XmlDocument();
                m_singleSettingElement = null;
                m_compareSettingElement = null;
                m_sortMethodElement = null;
                // With a null resolver, external resources referenced by the file are not fetched
                // while it loads.
                m_SettingResult.XmlResolver = null;
                m_SettingResult.Load(m_settingResultFileName);
                return true;
            }
            catch (Exception ex)
            {
                // Dropping the half-loaded document makes the null checks in the getters and chart
                // saves take their fallback path.
                m_SettingResult = null;
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-26-2010");
                ErrorReporting.userError(
                    Properties.Resources.STRING_MSG_SETTING_WRONG_SETTING_RESULT_FILE + "\r\n" + m_settingResultFileName,
                    Properties.Resources.STRING_MSG_SETTING_LOAD_SETTING_RESULT_CAPTION);
                return false;
            }
        }

        /// <summary>
        /// Returns the cached element when set; otherwise it queries once and caches the result. A
        /// missing node yields null and is queried again next time, and with no document the
        /// exception is caught and null returned.
        /// </summary>
        public XmlElement GetSingleSettingElment()
        {
            try
            {
                if (m_singleSettingElement != null)
                {
                    return m_singleSettingElement;
                }
                // The path starts at the document node, so the root element must be named
                // SettingResult.
                m_singleSettingElement = (XmlElement)m_SettingResult.SelectSingleNode("SettingResult/SingleAnalysisSetting");
                return m_singleSettingElement;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return null;
            }
        }

        public XmlElement GetCompareSettingElment()
        {
            try
            {
                if (m_compareSettingElement != null)
                {
                    return m_compareSettingElement;
                }
                m_compareSettingElement = (XmlElement)m_SettingResult.SelectSingleNode("SettingResult/CompareAnalysisSetting");
                return m_compareSettingElement;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return null;
            }
        }

        /// <summary>
        /// Returns null when no file is loaded or when the file has no ProjectRunTree/SortMethod
        /// element.
        /// </summary>
        public XmlElement GetSortMethodElement()
        {
            try
            {
                if (m_SettingResult == null)
                {
                    return null;
                }
                m_sortMethodElement = (XmlElement)m_SettingResult.SelectSingleNode("SettingResult/ProjectRunTree/SortMethod");
                return m_sortMethodElement;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return null;
            }
        }

        /// <summary>
        /// Any ReportStyle value other than singleReport reads the compare section. A missing
        /// Charts element throws inside the try and the method returns null.
        /// </summary>
        public XmlNodeList GetReportNodeList(ReportStyle reportStyle)
        {
            try
            {
                if (m_SettingResult == null)
                {
                    return null;
                }
                if (reportStyle == ReportStyle.singleReport)
                {
                    return m_SettingResult.SelectSingleNode("SettingResult/SingleAnalysisSetting/Charts").ChildNodes;
                }
                return m_SettingResult.SelectSingleNode("SettingResult/CompareAnalysisSetting/Charts").ChildNodes;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return null;
            }
        }

        /// <summary>
        /// Builds one DashboardChart per child of the chosen Charts element, in document order; the
        /// index attribute written by the save methods is not read back.
        /// </summary>
        public List<DashboardChart> GetDashboardChartList(ReportStyle reportStyle)
        {
            try
            {
                XmlNodeList nodeList = GetReportNodeList(reportStyle);
                if (nodeList == null)
                {
                    return null;
                }
                List<DashboardChart> chartList = new List<DashboardChart>();
                for (int i = 0; i < nodeList.Count; i++)
                {
                    // Any child that is not an element, such as a comment, makes this cast throw,
                    // and the method then returns null rather than a partial list.
                    XmlElement chartElement = (XmlElement)nodeList[i];
                    string chartName = chartElement.GetAttribute("chartName");
                    string picName = chartElement.GetAttribute("picName");
                    // Trimmed and compared case-insensitively, so " True " gives true while "yes"
                    // or a missing attribute (read as "") gives false.
                    bool isVisible = chartElement.GetAttribute("visible").Trim().ToLower().Equals("true");
                    chartList.Add(new DashboardChart(chartName, picName, isVisible));
                }
                return chartList;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return null;
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive text "vertical" gives vertical; "Vertical", a missing
        /// attribute or any other text gives horizontal. With no compare element or no document,
        /// the exception path returns vertical.
        /// </summary>
        public CompareStyle GetCompareStyle()
        {
            try
            {
                return GetCompareSettingElment().GetAttribute("displayStyle").Equals("vertical")
                    ? CompareStyle.vertical
                    : CompareStyle.horizontal;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return CompareStyle.vertical;
            }
        }

        /// <summary>
        /// For a settings file in directory D, a single report gives D, a separator and
        /// "ReportHeaderSingle.png". When no path is set, FileInfo throws and the bare file name is
        /// returned instead.
        /// </summary>
        public string GetDefaultHeadrFile(ReportStyle reportStyle)
        {
            try
            {
                string directory = new FileInfo(m_settingResultFileName).DirectoryName;
                if (reportStyle == ReportStyle.singleReport)
                {
                    return directory + Path.DirectorySeparatorChar + "ReportHeaderSingle.png";
                }
                return directory + Path.DirectorySeparatorChar + "ReportHeaderCompare.png";
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                if (reportStyle == ReportStyle.singleReport)
                {
                    return "ReportHeaderSingle.png";
                }
                return "ReportHeaderCompare.png";
            }
        }

        /// <summary>
        /// Same directory rule as GetDefaultHeadrFile, but for the footer images.
        /// </summary>
        public string GetDefaultFooterFile(ReportStyle reportStyle)
        {
            try
            {
                string directory = new FileInfo(m_settingResultFileName).DirectoryName;
                if (reportStyle == ReportStyle.singleReport)
                {
                    return directory + Path.DirectorySeparatorChar + "ReportFooterSingle.png";
                }
                return directory + Path.DirectorySeparatorChar + "ReportFooterCompare.png";
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                if (reportStyle == ReportStyle.singleReport)
                {
                    return "ReportFooterSingle.png";
                }
                return "ReportFooterCompare.png";
            }
        }

        /// <summary>
        /// Returns the stored attribute text, or "" when the attribute is absent. When the section
        /// element cannot be found, the exception path also returns "".
        /// </summary>
        public string GetHeaderFile(ReportStyle reportStyle)
        {
            try
            {
                if (reportStyle == ReportStyle.singleReport)
                {
                    return GetSingleSettingElment().GetAttribute("headerPic");
                }
                return GetCompareSettingElment().GetAttribute("headerPic");
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return "";
            }
        }

        /// <summary>
        /// Same lookup as GetHeaderFile, for the footerPic attribute.
        /// </summary>
        public string GetFooterFile(ReportStyle reportStyle)
        {
            try
            {
                if (reportStyle == ReportStyle.singleReport)
                {
                    return GetSingleSettingElment().GetAttribute("footerPic");
                }
                return GetCompareSettingElment().GetAttribute("footerPic");
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return "";
            }
        }

        /// <summary>
        /// Returns the id unchanged; neither the document nor reportStyle is consulted.
        /// </summary>
        public string GetPicNameByChartID(string chartId, ReportStyle reportStyle)
        {
            return chartId;
        }

        /// <summary>
        /// Exact text "ByName" gives ByName and any other text gives ByDate; a missing element, no
        /// document or an exception gives ByName.
        /// </summary>
        public ProjectsAndRunsSortMethod GetSortMethod()
        {
            try
            {
                XmlElement sortElement = GetSortMethodElement();
                if (sortElement != null)
                {
                    return sortElement.InnerText.Equals("ByName")
                        ? ProjectsAndRunsSortMethod.ByName
                        : ProjectsAndRunsSortMethod.ByDate;
                }
                return ProjectsAndRunsSortMethod.ByName;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return ProjectsAndRunsSortMethod.ByName;
            }
        }

        /// <summary>
        /// Writes the enum name, "ByName" or "ByDate", which is the text GetSortMethod parses back.
        /// With no document loaded, the else branch throws and the method returns false.
        /// </summary>
        public bool SaveSortMethod(ProjectsAndRunsSortMethod newSortMethod)
        {
            try
            {
                if (GetSortMethodElement() != null)
                {
                    GetSortMethodElement().InnerText = newSortMethod.ToString();
                }
                else
                {
                    // When the sort element is missing, a new ProjectRunTree holding a SortMethod
                    // is appended under the root element.
                    XmlElement treeElement = m_SettingResult.CreateElement("ProjectRunTree");
                    m_sortMethodElement = m_SettingResult.CreateElement("SortMethod");
                    m_sortMethodElement.InnerText = newSortMethod.ToString();
                    treeElement.AppendChild(m_sortMethodElement);
                    m_SettingResult.SelectSingleNode("SettingResult").AppendChild(treeElement);
                }
                // Writes the whole document, so earlier unsaved header or footer picture changes
                // are written too.
                return SaveResult();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return false;
            }
        }

        /// <summary>
        /// Always writes displayStyle. A null chartList keeps the stored charts and saves only the
        /// style. Unlike the getters there is no catch here, so a missing compare element or Charts
        /// child throws to the caller.
        /// </summary>
        public bool SaveCompareSettingResult(CompareStyle compareStyle, List<DashboardChart> chartList)
        {
            if (m_SettingResult == null)
            {
                return false;
            }
            string displayStyle = compareStyle == CompareStyle.vertical ? "vertical" : "horizontal";
            GetCompareSettingElment().SetAttribute("displayStyle", displayStyle);
            if (chartList != null)
            {
                XmlElement chartsElement = (XmlElement)GetCompareSettingElment().SelectSingleNode("Charts");
                // RemoveAll clears both the children and the attributes of Charts before the list
                // is rewritten.
                chartsElement.RemoveAll();
                for (int i = 0; i < chartList.Count; i++)
                {
                    XmlElement chartElement = m_SettingResult.CreateElement("Chart");
                    chartElement.SetAttribute("chartName", chartList[i].ChartName);
                    chartElement.SetAttribute("picName", chartList[i].PicFileName);
                    // bool.ToString writes "True" or "False", which GetDashboardChartList matches
                    // case-insensitively.
                    chartElement.SetAttribute("visible", chartList[i].IsVisible.ToString());
                    // Zero-based position in the given list: three charts get index 0, 1 and 2.
                    chartElement.SetAttribute("index", i.ToString());
                    chartsElement.AppendChild(chartElement);
                }
                // Charts is already a child here, so appending moves it to the last position under
                // the section element instead of duplicating it.
                GetCompareSettingElment().AppendChild(chartsElement);
            }
            return SaveResult();
        }

        /// <summary>
        /// Changes memory only; the value reaches disk with the next call that runs SaveResult.
        /// </summary>
        public void SaveCompareHeaderPic(string headerSrc)
        {
            GetCompareSettingElment().SetAttribute("headerPic", headerSrc);
        }

        /// <summary>
        /// Memory-only, like SaveCompareHeaderPic.
        /// </summary>
        public void saveCompareFooterPic(string footerSrc)
        {
            GetCompareSettingElment().SetAttribute("footerPic", footerSrc);
        }

        /// <summary>
        /// Only XmlException and UnauthorizedAccessException are turned into a user error and
        /// false; any other exception from saving reaches the caller.
        /// </summary>
        private bool SaveResult()
        {
            try
            {
                // Clearing the read-only flag first lets Save overwrite a file that was marked
                // read-only.
                new FileInfo(m_settingResultFileName).IsReadOnly = false;
                m_SettingResult.Save(m_settingResultFileName);
                return true;
            }
            catch (XmlException ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "5-24-2010");
                ErrorReporting.userError(
                    Properties.Resources.STRING_MSG_SETTING_RESULT_CANNOT_FIND_SAVE,
                    Properties.Resources.STRING_MSG_SETTING_SAVING_ANALYSIS_RESULT_CAPTION);
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "5-24-2010");
                ErrorReporting.userError(
                    Properties.Resources.STRING_MSG_SETTING_RESULT_CANNOT_FIND_SAVE,
                    Properties.Resources.STRING_MSG_SETTING_SAVING_ANALYSIS_RESULT_CAPTION);
                return false;
            }
        }

        /// <summary>
        /// Mirrors SaveCompareSettingResult for the single-analysis section, without a display
        /// style, and likewise lets exceptions from a missing element or Charts child reach the
        /// caller.
        /// </summary>
        public bool SaveSingleSettingResult(List<DashboardChart> chartList)
        {
            if (m_SettingResult == null)
            {
                return false;
            }
            if (chartList != null)
            {
                XmlElement chartsElement = (XmlElement)GetSingleSettingElment().SelectSingleNode("Charts");
                chartsElement.RemoveAll();
                for (int i = 0; i < chartList.Count; i++)
                {
                    XmlElement chartElement = m_SettingResult.CreateElement("Chart");
                    chartElement.SetAttribute("chartName", chartList[i].ChartName);
                    chartElement.SetAttribute("picName", chartList[i].PicFileName);
                    chartElement.SetAttribute("visible", chartList[i].IsVisible.ToString());
                    chartElement.SetAttribute("index", i.ToString());
                    chartsElement.AppendChild(chartElement);
                }
                GetSingleSettingElment().AppendChild(chartsElement);
            }
            return SaveResult();
        }

        /// <summary>
        /// Memory-only, persisted by the next save.
        /// </summary>
        public void SaveSingleHeaderPic(string headerPicSrc)
        {
            GetSingleSettingElment().SetAttribute("headerPic", headerPicSrc);
        }

        public void SaveSingleFooterPic(string footerPicSrc)
        {
            GetSingleSettingElment().SetAttribute("footerPic", footerPicSrc);
        }

        /// <summary>
        /// Resets a section's header and footer to the defaults under rootDir when its isNewFile
        /// attribute is absent or, trimmed and case-insensitive, "yes". The compare section is
        /// handled first, and an exception there skips the single section because one catch covers
        /// both.
        /// </summary>
        public void SetDefaultHeaderAndFooter(string rootDir)
        {
            try
            {
                if (!GetCompareSettingElment().HasAttribute("isNewFile"))
                {
                    // The "yes" written here lasts only until the helper sets the attribute to
                    // "no", so after a successful call the file records "no" and later calls leave
                    // the pictures alone.
                    XmlAttribute attribute = m_SettingResult.CreateAttribute("isNewFile");
                    attribute.Value = "yes";
                    GetCompareSettingElment().Attributes.Append(attribute);
                    SetDefaultHeaderAndFooter_compare(rootDir);
                }
                else if (GetCompareSettingElment().GetAttribute("isNewFile").Trim().ToLower().Equals("yes"))
                {
                    SetDefaultHeaderAndFooter_compare(rootDir);
                }

                if (!GetSingleSettingElment().HasAttribute("isNewFile"))
                {
                    XmlAttribute attribute = m_SettingResult.CreateAttribute("isNewFile");
                    attribute.Value = "yes";
                    GetSingleSettingElment().Attributes.Append(attribute);
                    SetDefaultHeaderAndFooter_single(rootDir);
                }
                else if (GetSingleSettingElment().GetAttribute("isNewFile").Trim().ToLower().Equals("yes"))
                {
                    SetDefaultHeaderAndFooter_single(rootDir);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in SetDefaultHeaderAndFooter(): " + ex.Message, DebugOwner, "05-24-2010");
            }
        }

        /// <summary>
        /// Each call saves the file, so one SetDefaultHeaderAndFooter call may write it twice; the
        /// helper ignores SaveResult's return value.
        /// </summary>
        private void SetDefaultHeaderAndFooter_compare(string rootDir)
        {
            GetCompareSettingElment().SetAttribute("headerPic", rootDir + Path.DirectorySeparatorChar + "ReportHeaderCompare.png");
            GetCompareSettingElment().SetAttribute("footerPic", rootDir + Path.DirectorySeparatorChar + "ReportFooterCompare.png");
            GetCompareSettingElment().SetAttribute("isNewFile", "no");
            SaveResult();
        }

        /// <summary>
        /// Single-analysis twin of the compare helper, with the same save behaviour.
        /// </summary>
        private void SetDefaultHeaderAndFooter_single(string rootDir)
        {
            GetSingleSettingElment().SetAttribute("headerPic", rootDir + Path.DirectorySeparatorChar + "ReportHeaderSingle.png");
            GetSingleSettingElment().SetAttribute("footerPic", rootDir + Path.DirectorySeparatorChar + "ReportFooterSingle.png");
            GetSingleSettingElment().SetAttribute("isNewFile", "no");
            SaveResult();
        }

        /// <summary>
        /// The &amp; operator does not short-circuit, so all three merges run even after one fails.
        /// The result is true only if all three succeed: an empty single chart list gives false,
        /// yet the compare charts and sort method are still merged.
        /// </summary>
        public bool MergeWithNewResultFile(DashBoardSettingResult newSettingResult)
        {
            bool result = true;
            result &= MergeSingleReportSettingResult(newSettingResult);
            result &= MergeCompareReportSettingResult(newSettingResult);
            result &= MergeProjectRunTreeSettingResult(newSettingResult);
            return result;
        }

        /// <summary>
        /// Takes the other instance's single-report chart list; a null or empty list returns false
        /// and leaves this file unchanged. Returns true even if the save itself fails.
        /// </summary>
        private bool MergeSingleReportSettingResult(DashBoardSettingResult newSettingResult)
        {
            try
            {
                List<DashboardChart> chartList = newSettingResult.GetDashboardChartList(ReportStyle.singleReport);
                if (chartList == null || chartList.Count == 0)
                {
                    return false;
                }
                // An absent isNewFile would make SetDefaultHeaderAndFooter treat the section as
                // new and overwrite its pictures, so "no" is added before the merged charts are
                // saved.
                if (!GetSingleSettingElment().HasAttribute("isNewFile"))
                {
                    XmlAttribute attribute = m_SettingResult.CreateAttribute("isNewFile");
                    attribute.Value = "no";
                    GetSingleSettingElment().Attributes.Append(attribute);
                }
                SaveSingleSettingResult(chartList);
                return true;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return false;
            }
        }

        /// <summary>
        /// Keeps this file's display style and takes only the other instance's compare chart list;
        /// the empty-list and isNewFile handling match the single merge.
        /// </summary>
        private bool MergeCompareReportSettingResult(DashBoardSettingResult newSettingResult)
        {
            try
            {
                CompareStyle compareStyle = GetCompareStyle();
                List<DashboardChart> chartList = newSettingResult.GetDashboardChartList(ReportStyle.compareReport);
                if (chartList == null || chartList.Count == 0)
                {
                    return false;
                }
                if (!GetCompareSettingElment().HasAttribute("isNewFile"))
                {
                    XmlAttribute attribute = m_SettingResult.CreateAttribute("isNewFile");
                    attribute.Value = "no";
                    GetCompareSettingElment().Attributes.Append(attribute);
                }
                SaveCompareSettingResult(compareStyle, chartList);
                return true;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return false;
            }
        }

        /// <summary>
        /// This file's sort method wins; the other instance's is used only when this file has none,
        /// and ByName is the default when neither has one. The save always runs, so a missing sort
        /// element is created.
        /// </summary>
        private bool MergeProjectRunTreeSettingResult(DashBoardSettingResult newSettingResult)
        {
            try
            {
                XmlElement sortElement = GetSortMethodElement();
                if (sortElement == null)
                {
                    sortElement = newSettingResult.GetSortMethodElement();
                }
                ProjectsAndRunsSortMethod sortMethod = ProjectsAndRunsSortMethod.ByName;
                if (sortElement != null)
                {
                    sortMethod = sortElement.InnerText.Equals("ByName")
                        ? ProjectsAndRunsSortMethod.ByName
                        : ProjectsAndRunsSortMethod.ByDate;
                }
                return SaveSortMethod(sortMethod);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, DebugOwner, "05-24-2010");
                return false;
            }
        }

        /// <summary>
        /// SaveCompareSettingResult stores these as the strings "vertical" and "horizontal", not as
        /// their numbers.
        /// </summary>
        public enum CompareStyle
        {
            vertical = 0,
            horizontal = 1,
        }

        /// <summary>
        /// The member names are written to the file as text through ToString, so renaming them
        /// changes what is stored and what GetSortMethod recognises.
        /// </summary>
        public enum ProjectsAndRunsSortMethod
        {
            ByName = 0,
            ByDate = 1,
        }

        /// <summary>
        /// Only singleReport is tested anywhere in this class; every other value selects the
        /// compare section.
        /// </summary>
        public enum ReportStyle
        {
            singleReport = 0,
            compareReport = 1,
        }
    }
}
