namespace CEAResultsCtrlLibrary {
    /// <summary>
    /// Encapsulates a chart's name, picture file name and whether it is visible.
    /// </summary>
    public class DashboardChart {
        /// <summary>
        /// Values are stored as given, and null names are not replaced with empty strings.
        /// </summary>
        public DashboardChart(string chartName, string picFileName, bool isVisible) {
            m_chartName = chartName;
            m_picFileName = picFileName;
            m_isVisible = isVisible;
        }

        #region attributes
        private string m_chartName = "";
        private string m_picFileName = "";
        private bool m_isVisible = true;

        /// <summary>
        /// In xml element chart, the chart name should be defined as a
        /// constant FIELD IN SETTING XML SCHEMA
        /// </summary>
        public string ChartName {
            get {
                return m_chartName;
            }
        }

        /// <summary>
        /// In xml element chart, every chart has a pic field that points to the 
        /// picture file name
        /// </summary>
        public string PicFileName {
            get {
                return m_picFileName;
            }
        }

        /// <summary>
        /// In xml element chart, the a field named isVisible is defined to declare
        /// wthether a chart should be visible in html report
        /// </summary>
        public bool IsVisible {
            get {
                return m_isVisible;
            }
        }
        #endregion attributes
    }
}
