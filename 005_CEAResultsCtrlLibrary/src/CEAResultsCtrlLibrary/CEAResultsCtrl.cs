using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using CEACustomizedCtrls;
using CEAResultsCtrlLibrary.Properties;
using EnergyAnalysis;
using EnergyAnalysis.Exceptions;

namespace CEAResultsCtrlLibrary
{
    public class CEAResultsCtrl : ICEAResultsCtrl
    {
        /// <summary>
        /// Root of the on-disk cache that every path in this class is built from. Because it is
        /// static, an assignment from any instance, or from SetCacheDir, changes the directory for
        /// all instances and for GetCacheDirectory. It stays empty until a setter runs, and
        /// InitializeResultTreeView scans it only when it is non-empty and the folder exists.
        /// </summary>
        private static String m_cacheDir = "";
        /// <summary>
        /// Server endpoint, replaced by setGBSServerURL and SetSessionInvariants.
        /// GreenBuildingStudioHomeURL and RecordAnalyticsTrackingEvent cut it at the first
        /// "/gbs/SOAP" to get a site root. It is also written verbatim into every new
        /// CEAProject.xml and CEARun.xml, and IsIdenticalProject compares against it when in-house
        /// features are on.
        /// </summary>
        private static String m_serverURL = "http://localhost/cea_api_soap/eam.asmx";
        /// <summary>
        /// Current user id from SetUserIdentity. getProjectCreater's result is compared with it by
        /// ordinal, case-sensitive Equals to decide italic fonts and whether delete and rename stay
        /// enabled. A project whose CEAProject.xml or UserID element is missing has creator "", so
        /// it counts as owned only while no identity has been set.
        /// </summary>
        private static String m_userName = "";

        private static String m_serverSSOURL = "http://localhost/cea_api_soap/service.svc&wsdl";

        // User & GBS credentials information
        private static int m_PICultureInfoIdentifier = 1033;

        /// <summary>
        /// Unit-system flag set by SetSIUnitType and read statically through IsSIUnitType.
        /// createCEARunXML uses it to choose square meters or square feet for the area factors, and
        /// its ToString text ("True" or "False") is what createCEAProjectXML writes and
        /// IsIdenticalProject compares.
        /// </summary>
        private static Boolean m_PIIsSIUnitType = true;
        /// <summary>
        /// When true, IsIdenticalProject also requires the project's stored ServerURL to equal
        /// m_serverURL, ignoring case. When false, projects made against another server still count
        /// as identical.
        /// </summary>
        private static Boolean m_bInHouseFeatures = false;
        /// <summary>
        /// Set through JournalReplaying and exposed through the static IsJournalReplaying, so code
        /// outside this class can tell whether a recorded journal is being replayed.
        /// </summary>
        private static Boolean m_bJournalReplaying = false;
        private static Boolean m_bNotifiDialogVisible = false;
        /// <summary>
        /// Null until SetCustomerSupportString is called. Once it holds any non-null value,
        /// GetCustomerSupportString returns it instead of the default resource text in error
        /// messages, and IsTOUToBeSuppressed returns true, so both the restore path and
        /// initializeGBSAnalysisRunImpl skip the terms-of-use check.
        /// </summary>
        private static String s_CustomerSupportString = null;

        // Track if restore is available
        private delegate void ChangeRestoreAvailabilityDelegate();

        /// <summary>
        /// Raised only by SetRestoreAvailability. The constructor subscribes setMenuItemStyle once,
        /// so each change in restore availability re-evaluates every menu item, not just Restore.
        /// SetRestoreAvailability invokes the event with no null check, which works only because
        /// that subscription happens during construction.
        /// </summary>
        private event ChangeRestoreAvailabilityDelegate ChangeRestoreAvailabilityEvent;
        /// <summary>
        /// Read by setMenuItemStyle as the Enabled value of the Restore menu item. It is written
        /// only through SetRestoreAvailability, so the menu is refreshed whenever it changes.
        /// </summary>
        private bool m_IsRestoreAvailable;

        /// <summary>
        /// Non-null only while the mail panel is shown above the browser. ShowMailPanel uses it as
        /// a toggle: it creates the panel when null and removes it otherwise.
        /// CEAMailControl_SizeChanged clears it when the panel collapses to zero height, so the
        /// next toggle builds a fresh panel.
        /// </summary>
        private CEAMailControl m_CEAMailControl;
        private String m_priorTreeNodeLabel;
        /// <summary>
        /// Run ids of nodes that were deleted while IsDuringAnalysis was true. Those runs' folders
        /// are not removed at once; they get shouldDelete tags, and ClearInvalidFolders removes
        /// tagged folders later.
        /// </summary>
        private ArrayList m_deletedExecutingRuns;
        /// <summary>
        /// Set after refreshTreeList has armed SettingFileWatcher, so later refreshes do not re-arm
        /// it. If arming throws, the flag stays false and the next refresh tries again.
        /// </summary>
        private bool m_isFileWatcherInitilized;
        private AnalysisSettingPanel m_analysisSettingPanel;
        private CompareSettingPanel m_compareSettingPanel;
        /// <summary>
        /// Node whose content the browser is showing or was last asked to show. The display methods
        /// assign it before their null and project-node checks, so it can hold null or a project
        /// node. BeforeSelect un-bolds it, setMenuItemStyle checks the run it names, and GbsRunURL
        /// and GBStudioButton_Click build GBS links from it.
        /// </summary>
        private TreeNode m_DisplayingAnalysisNode;
        /// <summary>
        /// Settings wrapper kept for the control's lifetime. refreshTreeList and both sort buttons
        /// reuse it to load settingResult.xml and to read or save the project/run sort order.
        /// </summary>
        private DashBoardSettingResult m_dashboardSettingResult;
        /// <summary>
        /// Sort order applied to both trees. It keeps its previous value whenever settingResult.xml
        /// cannot be loaded. refreshTreeList sorts by date only for ByDate and by name for anything
        /// else, and UpdateTreeNode re-sorts after a rename only when it is ByName.
        /// </summary>
        private DashBoardSettingResult.ProjectsAndRunsSortMethod m_currentSortMethod;

        private const string SERVER_URL_REGEX_PATTERN = "^(http(s)?://)?[^/]+";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList_resultTree;
        private System.Windows.Forms.ImageList imageList_tabControl;
        /// <summary>
        /// InitializeComponent creates this timer with a 2500 ms interval and enables it. The
        /// constructor then disables it, so it ticks only after
        /// StartUpdateExecutingRunStatusTimerCallback turns it back on.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateStauts;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.SplitContainer splitContainer_Setting;
        private System.Windows.Forms.TabPage TabPageResults;
        private System.Windows.Forms.TabPage tabPageSolon;
        private CEACustomizedCtrls.CEATabControl TabControl_main;
        private System.Windows.Forms.Panel panelSettingTree;
        private CEACustomizedCtrls.TransparentButton btnCompareSetting;
        private CEACustomizedCtrls.TransparentButton btnAnalysisSetting;
        /// <summary>
        /// Watches settingResult.xml in the cache directory once SetSettingFileWatcher has set Path
        /// and Filter. SynchronizingObject is this control, so the Changed handler runs on the UI
        /// thread and can call webBrowser_result.Navigate directly.
        /// </summary>
        private System.IO.FileSystemWatcher SettingFileWatcher;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripResultTree;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemRename;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemEmail;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemSort;
        private CEACustomizedCtrls.TransparentButton m_HelpButtonResults;
        private System.Windows.Forms.SplitContainer splitContainer_analysis;
        internal CEACustomizedCtrls.MultiSelectTreeview treeViewProjects;
        private CEACustomizedCtrls.MultiSelectTreeview treeViewSolonProjects;
        private System.Windows.Forms.WebBrowser webBrowser_result;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_resultpage;
        private System.Windows.Forms.SplitContainer splitContainer_solon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_solonPage;
        private System.Windows.Forms.SplitContainer splitContainer_solonPageTop;
        private System.Windows.Forms.SplitContainer splitContainer_resultsTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_settingPage;
        private System.Windows.Forms.SplitContainer splitContainer_settingPageTop;
        private CEACustomizedCtrls.TransparentButton m_HelpButtonSettings;
        private CEACustomizedCtrls.TransparentButton m_HelpButtonSolon;
        private CEACustomizedCtrls.TransparentButton m_EditDashButtonSolon;
        private System.Windows.Forms.StatusStrip statusStripResultPage;
        private System.Windows.Forms.StatusStrip statusStripSettingPage;
        private System.Windows.Forms.StatusStrip statusStripSolonPage;
        private System.Windows.Forms.MenuStrip menuStrip_result;
        private System.Windows.Forms.MenuStrip menuStrip_help;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_compare;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_email;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_export;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_print;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemCompare;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_restore;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_open;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_gbStudio;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_designReview;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_sortByDate;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_sortByName;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_helpMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_help;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_forum;
        private System.Windows.Forms.ToolStripMenuItem ToolStripItem_feedback;

        // Google Analytics related stuff
        private enum googleAnalyticsTrackingCode
        {
            /// <summary>
            /// Each member is cast to int and sent as the track query value by
            /// RecordAnalyticsTrackingEvent, so the numbers themselves are what the server records.
            /// For example, a delete from the menu strip sends 4 and a delete from the context menu
            /// sends 13. Renumbering or reordering members changes the recorded events.
            /// </summary>
            Analyze = 0,
            Compare = 1,
            Dashboard = 2,
            CompareButton = 3,
            DeleteButton = 4,
            EmailButton = 5,
            ExportButton = 6,
            PrintButton = 7,
            RestoreButton = 8,
            EditDashboardButton = 9,
            OpenDesignReview = 10,
            OpenGBS = 11,
            CompareContext = 12,
            DeleteContext = 13,
            EmailContext = 14,
            ExportContext = 15,
            PrintContext = 16,
            ResultsTab = 17,
            SolonTab = 18,
            SettingsTab = 19,
            SolonHelp = 20
        }

        /// <summary>
        /// Lock object used only in SetNodeSelectedTag around the create-or-delete of a selection
        /// marker file. It serializes those marker writes among callers of that method; no other
        /// file access in this class takes it.
        /// </summary>
        private object lockerTag = new object();
        /// <summary>
        /// Full path of settingResult.xml. It stays empty until SetSettingFileWatcher or
        /// SetSessionInvariants fills it. The constructor's InitailizeSettingPanel therefore
        /// normally finds no file (File.Exists("") is false) and leaves loading the settings to
        /// SetSessionInvariants.
        /// </summary>
        private String m_settingResultFile = "";

        // For storing the oauth access token and oauth secret key
        private String m_oAuthAccessToken = "";

        private String m_oAuthConsumerSecretKey = "";
        /// <summary>
        /// Separator used by GetPathway and GetFullFileName, which join paths by plain string
        /// concatenation. A trailing separator on m_cacheDir therefore produces a doubled separator
        /// rather than being normalized.
        /// </summary>
        private char m_dirSeparator = Path.DirectorySeparatorChar;
        /// <summary>
        /// Last report URL built by DisplaySingleAnalysisResult, DisplaySolonResult or
        /// DisplayCompareReport. SettingFileWatcher_Changed navigates back to it so the open report
        /// is rebuilt with new settings, and DisplayCompareReport checks its length before
        /// navigating.
        /// </summary>
        private String m_currentNavURL = "";
        private const int MAX_WINDOWS_PATH = 256;
        private const int MAX_FILE_IN_RUN = 33;
        private const int DIRECTORY_SEPERATORS = 3;
        private const int MIN_TREE_NODE_NAME = 7;
        private const int MAX_GBS_PROJECT_NAME = 42;
        private const int MAX_GBS_RUN_NAME = 100;
        /// <summary>
        /// Click count of the latest mouse-down if it landed on a node label, otherwise 1. A value
        /// above 1, meaning a double-click on a label, makes BeforeExpand and BeforeCollapse cancel
        /// and makes DoubleClick start label editing instead.
        /// </summary>
        private int m_consecutiveMouseClickOnOneNodeLabel = 1;

        // For notifying tracking analytic events to the server
        private WebBrowser m_googleAnalyticsBrowser = new WebBrowser();

        /// <summary>
        /// Names of the two query parameters in the tracking URL: this one carries the event code,
        /// and m_googleAnalyticsUniqueUserId names the parameter that carries m_userIdHash.
        /// </summary>
        private String m_googleAnalyticsTrackingKey = "track";
        private String m_googleAnalyticsUniqueUserId = "uh";
        private String m_userIdHash = "";

        /// <summary>
        /// Written into CEAProject.xml as ProjectID. Its encrypted form also goes into the
        /// ProjectURL element that createCEAProjectXML writes.
        /// </summary>
        private int m_projectID = 2782;
        /// <summary>
        /// Written as the RunID element of CEARun.xml by createCEARunXML. getRunIDfromXML reads it
        /// back, returning -1 when the file is missing or the text is not an integer.
        /// </summary>
        private int m_runID = -1;
        /// <summary>
        /// Set through SetPIRevitFileName, which trims it. initializeGBSAnalysisRunImpl removes a
        /// trailing four-character ".rvt" or ".rte" to form the project name. IsIdenticalProject
        /// compares this full text exactly against the stored RevitFileName.
        /// </summary>
        private String m_PIRevitFileName = "CEATestProject.rvt";
        /// <summary>
        /// Combined "id_year" text that SetPIWeatherStation keeps in step with the two parsed
        /// fields below. For example, "53158_2004" gives id 53158 and year 2004. The combined text
        /// goes into CEAProject.xml, while the id and year go to the run XML and to the analysis
        /// request.
        /// </summary>
        private String m_PIWeatherStation = "53158_2004";
        private int m_PIWeatherStationId = 53158;
        private int m_PIWeatherStationYear = 2004;
        /// <summary>
        /// Longitude and latitude are written with the round-trip "R" format in
        /// createCEAProjectXML. IsIdenticalProject can then parse them back and compare them within
        /// Single.Epsilon, which is effectively exact equality.
        /// </summary>
        private float m_PILongitude = -71.25F;
        private float m_PILatitude = 42.4F;
        /// <summary>
        /// Holds the id taken from m_BuildingTypeIDs, not the index that was passed to
        /// SetPIBuildingTypeId. The default 19 is the id stored for index 18.
        /// </summary>
        private int m_PIBuildingTypeId = 19;
        private int m_PIBuildingOperatingScheduleId = 7;
        private String m_PIBuildingType = "Office";
        private String m_PIBuildingOperatingSchedule = "12/5 Facility";
        private String m_BAProjectAddress = "";

        /// <summary>
        /// Building geometry as supplied by the host, in the unit that m_PIIsSIUnitType names.
        /// createCEARunXML prints floor and wall area with "N0" under the culture it sets, so in an
        /// en-US culture 1234.6 becomes "1,235" followed by the unit label.
        /// </summary>
        private double m_BAFloorArea = 0.0;
        private double m_BAExternalWallArea = 0.0;
        private double m_BARoofArea = 0.0;
        private float m_BAExteriorWindowWallRatio = 0.0f;
        private float m_BAFuelCost;
        private float m_BAElectricCost;
        /// <summary>
        /// Converted to text and sent as the HVAC argument by the seven-parameter
        /// RequestGBSAnalysisRun.
        /// </summary>
        private int m_BAHVACSystemId;
        private String m_BAHVACSystem = "Default";

        /// <summary>
        /// Turns the first line of a run's StartedBy file back into the enum. ReadRunStartedBy
        /// catches only FileNotFoundException. Text that is not a key here throws
        /// KeyNotFoundException, and an empty file yields a null line, which throws
        /// ArgumentNullException; both reach the caller.
        /// </summary>
        internal readonly Dictionary<String, StartedBy> _StringToStartedBy = new Dictionary<String, StartedBy>
        {
            {"User", StartedBy.USER },
            {"Restore", StartedBy.RESTORE },
        };

        /// <summary>
        /// Reverse of _StringToStartedBy, used by SetRunStartedBy when writing the file. Both maps
        /// must list the same pairs, or a value written through this map will not read back through
        /// the other.
        /// </summary>
        internal readonly Dictionary<StartedBy, String > _StartedByToString = new Dictionary<StartedBy, String>
        {
            {StartedBy.USER, "User" },
            {StartedBy.RESTORE, "Restore" },
        };

        /// <summary>
        /// Records whether a run was started by the user or by a restore. The value is stored as
        /// "User" or "Restore" in the run's StartedBy file through the two maps above, and a
        /// missing file reads back as USER.
        /// </summary>
        internal enum StartedBy
        {
            USER,
            RESTORE,
        }

        /// <summary>
        /// Maps the index the host passes to SetPIBuildingTypeId to the id that is stored and sent.
        /// Indices 0-26 hold index+1, but later positions are out of order: index 27 gives 34, 28
        /// gives 28, 31 gives 33 and 34 gives 35. Entries must not be re-sorted, or the host's
        /// indices would map to different ids.
        /// </summary>
        private int[] m_BuildingTypeIDs = {
			1, // Art Gallery - Unavailable due to lack of Actual Bld Types
			2, // Auditorium/Performing Arts Center
			3, // Bank/Financial Institution
			4, // Big Box Retail
			5, // Courthouse
			6, // Differentiated Retail
			7, // Dormitory/Barracks
			8, // Entertainment
			9, // Exhibition Center  - Unavailable due to lack of Actaual Bld Types
			10, // Fire Station
			11, // Health Club/Fitness Center
			12, // Hotel
			13, // House/Mansion - Unavailable due to lack of Actual Building Types
			14, // Library
			15, // Manufacturing Center - Unavailable due to lack of Actual Bld Types
			16, // Worker Residence - Unavailable due to lack of Actual Bld Types
			17, // Motion Picture Theater
			18, // MultiFamily Medium
			19, // Office
			20, // Other - Unavailable due to lack of Actual Building Types
			21, // Parking Garage
			22, // Post Office
			23, // Religious Worship
			24, // Service - Unavailable due to lack of Actual Building Types
			25, // Town Hall/Court House
			26, // Transportation Center - Unavailable due to lack of Actual Building Types
			27, // University
			34, // Library
			28, // Fire Station
			29, // Courthouse
			30, // Educational Facility
			33, // Educational Facility
			31, // Municipal Recreation Center
			32, // Restaurant
			35, // Hotel
        };

        /// <summary>
        /// Reads the UI culture's LCID before anything else, because createCEARunXML later resets
        /// both thread cultures from this value. It then builds the controls, hooks
        /// restore-availability updates, applies the colors and scans the cache. The scan happens
        /// only when m_cacheDir is already set and exists, which for this static field can be from
        /// an earlier instance. Finally it creates the settings panels.
        /// </summary>
        public CEAResultsCtrl()
        {
            m_PICultureInfoIdentifier = Thread.CurrentThread.CurrentUICulture.LCID;

            // Must be called first on constructor (only uses Common functions).
            InitializeComponent();
            // Must come after InitializeComponent, because the handler it subscribes reads menu
            // items and trees created there.
            SubscribeChangeRestoreAvailabilityEvent();
            SetVisualStyle();
            // The scan runs refreshTreeList, which fills the controls built above and enables or
            // disables their menu items, so it has to follow InitializeComponent and
            // SetVisualStyle.
            InitializeResultTreeView();
            InitailizeSettingPanel();

            // InitializeComponent leaves this timer enabled; switching it off here means status
            // ticks start only when StartUpdateExecutingRunStatusTimerCallback asks for them.
            timerUpdateStauts.Enabled = false;
            m_dashboardSettingResult = new DashBoardSettingResult();
        }

        /// <summary>
        /// Forwards a developer warning to the handler registered on ICEAResultsCtrl. With no
        /// handler registered, the warning is dropped silently.
        /// </summary>
        public static void DebugWarn(string warning, string contactPerson, string date, bool bNoPopup)
        {
            if (ICEAResultsCtrl.debugWarningHandler != null)
            {
                ICEAResultsCtrl.debugWarningHandler(warning, contactPerson, date, bNoPopup);
            }
        }

        /// <summary>
        /// Called once from the constructor. A second call would subscribe setMenuItemStyle again
        /// and run it twice per notification.
        /// </summary>
        private void SubscribeChangeRestoreAvailabilityEvent()
        {
            ChangeRestoreAvailabilityEvent += setMenuItemStyle;
        }

        /// <summary>
        /// Stores the flag, then raises the event so the Restore item's Enabled state follows it.
        /// The event is invoked without a null check, so this must not run before the constructor's
        /// subscription.
        /// </summary>
        private void SetRestoreAvailability(bool isRestoreAvailable)
        {
            m_IsRestoreAvailable = isRestoreAvailable;
            ChangeRestoreAvailabilityEvent();
        }

        /// <summary>
        /// Installs the animated busy image and starts an empty list of deleted executing runs. It
        /// fills the tree only when a cache directory is already known and present; otherwise the
        /// tree stays empty until RefreshTreeList or a later refresh.
        /// </summary>
        private void InitializeResultTreeView()
        {
            treeViewProjects.WaitImage = Resources.update_animated_16;
            m_deletedExecutingRuns = new ArrayList();

            if (m_cacheDir.Length > 0)
            {
                DirectoryInfo cacheDirInfo = new DirectoryInfo(m_cacheDir);
                if (cacheDirInfo.Exists)
                {
                    refreshTreeList();
                }
            }
        }

        /// <summary>
        /// Applies the fixed gray palette, the painted gradients and the splitter widths. It starts
        /// every selection-dependent menu item disabled, and setMenuItemStyle enables them once
        /// something is selected.
        /// </summary>
        private void SetVisualStyle()
        {
            Color pageBackColor = Color.FromArgb(224, 224, 224);
            this.BackColor = Color.FromArgb(93, 93, 93);
            tabPageSettings.BackColor = pageBackColor;
            TabPageResults.BackColor = pageBackColor;
            tabPageSolon.BackColor = pageBackColor;

            Color gradientFrom = Color.FromArgb(230, 230, 230);
            Color gradientTo = Color.FromArgb(255, 255, 255);
            SetVerticalGradientColor(splitContainer_resultsTop, gradientFrom, gradientTo);
            SetVerticalGradientColor(splitContainer_settingPageTop, gradientFrom, gradientTo);
            SetVerticalGradientColor(splitContainer_solonPageTop, gradientFrom, gradientTo);

            gradientFrom = Color.FromArgb(232, 232, 232);
            gradientTo = Color.FromArgb(187, 187, 187);
            SetVerticalGradientColor(statusStripResultPage, gradientFrom, gradientTo);
            SetVerticalGradientColor(statusStripSettingPage, gradientFrom, gradientTo);
            SetVerticalGradientColor(statusStripSolonPage, gradientFrom, gradientTo);

            splitContainer_analysis.BackColor = pageBackColor;
            splitContainer_analysis.SplitterDistance = 170;
            splitContainer_solon.BackColor = pageBackColor;
            splitContainer_solon.SplitterDistance = 170;
            splitContainer_Setting.BackColor = pageBackColor;
            splitContainer_Setting.SplitterDistance = 141;

            Color treeBackColor = Color.FromArgb(251, 251, 251);
            panelSettingTree.BackColor = treeBackColor;
            treeViewProjects.BackColor = treeBackColor;
            treeViewSolonProjects.BackColor = treeBackColor;

            ToolStripMenuItem_compare.Enabled = false;
            ToolStripMenuItem_delete.Enabled = false;
            toolStripMenuItem_email.Enabled = false;
            ToolStripMenuItem_export.Enabled = false;
            ToolStripMenuItem_print.Enabled = false;
            ToolStripMenuItem_open.Enabled = false;

            // Hides the image margin of each drop-down on the help strip, so its entries show text
            // only, aligned to the left.
            foreach (ToolStripMenuItem menuItem in menuStrip_help.Items)
            {
                ToolStripDropDownMenu dropDownMenu = (ToolStripDropDownMenu)menuItem.DropDown;
                if (dropDownMenu != null)
                {
                    dropDownMenu.ShowImageMargin = false;
                }
            }
        }

        /// <summary>
        /// Paints a one-off vertical gradient bitmap at the control's current client size and sets
        /// it as the background image, so the gradient is fixed at the size seen at call time. The
        /// control needs a non-empty client area, because a Bitmap cannot have zero width or
        /// height.
        /// </summary>
        private void SetVerticalGradientColor(Control control, Color colorFrom, Color colorTo)
        {
            Rectangle rect = control.ClientRectangle;
            Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            LinearGradientBrush brush = new LinearGradientBrush(rect, colorFrom, colorTo, LinearGradientMode.Vertical);
            graphics.FillRectangle(brush, rect);
            control.BackgroundImage = bitmap;
        }

        /// <summary>
        /// Public entry point that runs the private refresh and discards its constant return value.
        /// </summary>
        public void RefreshTreeList()
        {
            refreshTreeList();
        }

        /// <summary>
        /// Only records the path. Unlike SetSessionInvariants, it does not set the settings file
        /// path, lock the directory or reload anything, and because the field is static the change
        /// applies to every instance.
        /// </summary>
        public void SetCacheDir(String path)
        {
            m_cacheDir = path;
        }

        /// <summary>
        /// Rebuilds the Results tree from the cache folders and restores the previous selection
        /// from selected_results markers, then adds Solon nodes for runs that have solon.data.js. A
        /// project folder is listed only if it has at least one subfolder and no resTag file.
        /// Afterwards it applies the saved sort, expands both trees and chooses what the browser
        /// shows. It returns 1 on every path, including the missing-directory error.
        /// </summary>
        private int refreshTreeList()
        {
            int analyzedCount = 0;
            int selectedCount = 0;

            TreeNode firstSelectedAnalysis = null;
            TreeNode firstSelectedAnalysisForSolon = null;

            // A missing cache directory is reported both to developers and to the user, and the
            // refresh ends there with the trees left as they were.
            if (!Directory.Exists(m_cacheDir))
            {
                ErrorReporting.debugWarning(Resources.STRING_MSG_DIRECTORY_ERROR + "\r\n" + m_cacheDir, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(Resources.STRING_MSG_DIRECTORY_ERROR + "\r\n" + m_cacheDir, Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);

                return 1;
            }

            try
            {
                // Arms the settings watcher only once. A failure is only logged and leaves the
                // flag unset, so the next refresh retries.
                if (!m_isFileWatcherInitilized)
                {
                    SetSettingFileWatcher();
                    m_isFileWatcherInitilized = true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }

            try
            {
                // Both the node list and the selection list are cleared, so the markers read below
                // fully define the new selection. The Solon tree is not cleared; the ContainsKey
                // checks further down keep it from gaining duplicate project or run nodes.
                treeViewProjects.Nodes.Clear();
                treeViewProjects.SelectedNodes.Clear();

                string[] stringsFromTestProjectDirectory = Directory.GetDirectories(m_cacheDir);

                foreach (string projectDirString in stringsFromTestProjectDirectory)
                {
                    DirectoryInfo projectDir = new DirectoryInfo(@projectDirString);

                    if (projectDir.GetDirectories().Length != 0 && !HasResourceTag(@projectDirString))
                    {
                        CustomSortTreeNode projectNode = treeViewProjects.AddCustomSortTreeNode(projectDir.Name, projectDir.Name, 0, 1);
                        // Projects created by another user, and every run under them, are drawn in
                        // italics. The same test later limits rename and delete in
                        // setMenuItemStyle.
                        bool isUserNameMatched = IsUserNameMatchedGivenProject(projectDir.Name);
                        if (!isUserNameMatched)
                        {
                            projectNode.NodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                        }

                        // A selected_results file directly inside the project folder means the
                        // project node itself was selected last time, so it is toggled back on and
                        // counted in selectedCount.
                        FileInfo projectChecked = new FileInfo(GetFullFileName(GetPathway(projectNode), "selected_results"));
                        if (projectChecked.Exists)
                        {
                            if (selectedCount == 0)
                            {
                                firstSelectedAnalysisForSolon = projectNode;
                            }

                            ++selectedCount;
                            treeViewProjects.ToggleNode(projectNode, true);
                        }

                        String[] analysisDirs = Directory.GetDirectories(@projectDirString);
                        foreach (String analysisDirStr in analysisDirs)
                        {
                            DirectoryInfo analysisDir = new DirectoryInfo(analysisDirStr);
                            CustomSortTreeNode analysisNode = null;

                            // A run with any failure, unfinished or unauthorized marker, or with
                            // no CEARun.xml, gets image 3 (the error icon by InitializeComponent's
                            // key names); every other run gets image 2. The last argument is the
                            // run's create time from CEARun.xml, which date sorting uses.
                            if (!IsAnalysisInProgress(@analysisDirStr) &&
                                (IsAnalysisFailed(@analysisDirStr) || IsAnalysisUnfinished(@analysisDirStr) || IsAnalysisNotAuthorized(@analysisDirStr) || IsAnalysisNotFound(@analysisDirStr)))
                            {
                                analysisNode = projectNode.AddSubCustomSortTreeNode(analysisDir.Name, analysisDir.Name, 3, 3, GetRunCreateTime(projectDir.Name, analysisDir.Name));
                            }
                            else
                            {
                                analysisNode = projectNode.AddSubCustomSortTreeNode(analysisDir.Name, analysisDir.Name, 2, 2, GetRunCreateTime(projectDir.Name, analysisDir.Name));
                            }

                            if (!isUserNameMatched)
                            {
                                analysisNode.NodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                            }

                            // Unfinished runs show their progress from the first line of the
                            // unfinished file. For example, a file holding "40" turns "Run1" into
                            // "Run1 [40%]". Only Text changes, so Name still matches the folder
                            // that GetPathway builds paths from.
                            if (IsAnalysisUnfinished(@analysisDirStr))
                            {
                                analysisNode.Text = analysisDir.Name + " [" + ReadRunStatus(@analysisDirStr) + "%]";
                            }

                            // A run-level selected_results marker counts toward analyzedCount. The
                            // first such run is remembered in case it turns out to be the only
                            // one.
                            String analysisResultFile = GetFullFileName(@analysisDirStr, "selected_results");
                            if (File.Exists(analysisResultFile))
                            {
                                if (analyzedCount == 0)
                                {
                                    firstSelectedAnalysis = analysisNode;
                                }
                                analyzedCount++;

                                treeViewProjects.ToggleNode(analysisNode, true);
                            }

                            // Get solon file for current run.
                            var solonFile = GetFullFileName(
                                    @analysisDirStr, "solon.data.js");
                            // The Solon tree mirrors only runs that have solon.data.js. Its
                            // project node is created with the first such run, so projects without
                            // Solon data never appear there.
                            if (File.Exists(solonFile))
                            {
                                CustomSortTreeNode solonProjectNode = null;

                                // if project node doesn't exist, create
                                if (!treeViewSolonProjects.Nodes.ContainsKey(projectDir.Name))
                                {
                                    solonProjectNode = treeViewSolonProjects.AddCustomSortTreeNode(
                                        projectDir.Name,
                                        projectDir.Name,
                                        0, 1);
                                }
                                else // reuse project node
                                {
                                    solonProjectNode = treeViewSolonProjects.GetSubCustomSortTreeNode(projectDir.Name);
                                }

                                // Create child node for project (run)
                                CustomSortTreeNode solonRunNode = null;
                                // An existing Solon run node is left as it is, so solonRunNode
                                // stays null and the selected_solon check below is skipped for it
                                // on later refreshes.
                                if (solonProjectNode != null && !solonProjectNode.Nodes.ContainsKey(analysisDir.Name))
                                {
                                    solonRunNode = solonProjectNode.AddSubCustomSortTreeNode(
                                        analysisDir.Name,
                                        analysisDir.Name,
                                        2, 2,
                                        GetRunCreateTime(projectDir.Name, analysisDir.Name));
                                }

                                analysisResultFile = GetFullFileName(@analysisDirStr, "selected_solon");

                                if (File.Exists(analysisResultFile) && solonRunNode != null)
                                {
                                    treeViewSolonProjects.ToggleNode(solonRunNode, true);
                                    // Replaces the whole Solon selection with this run, so when
                                    // several runs carry selected_solon, the last one scanned ends
                                    // up selected.
                                    treeViewSolonProjects.SelectedNodes = new List<TreeNode>
                                        {
                                            solonRunNode
                                        };
                                }
                            }

                        }
                    }
                }

                //Load sort setting
                if (m_dashboardSettingResult.LoadResultFileName(m_settingResultFile))
                {
                    m_currentSortMethod = m_dashboardSettingResult.GetSortMethod();
                }

                // Anything other than ByDate, including the field's initial value, sorts both
                // trees by name.
                if (m_currentSortMethod == DashBoardSettingResult.ProjectsAndRunsSortMethod.ByDate)
                {
                    DoSortByDate();
                }
                else
                {
                    DoSortByName();
                }


                treeViewProjects.ExpandAll();
                treeViewSolonProjects.ExpandAll();

                // Display choice: exactly one tagged run shows that run's report, and two or more
                // open the comparison. Otherwise a tagged project, or failing that the first
                // project, shows its most recently written run, and a project with no runs blanks
                // the browser. The tagged-project branch reads SelectedNodes[0] after the toggles
                // above.
                if (analyzedCount == 1 && firstSelectedAnalysis != null)
                {
                    DisplaySingleAnalysisResult(firstSelectedAnalysis);
                }
                else if (analyzedCount > 1)
                {
                    DisplayCompareReport();
                }
                else if (selectedCount > 0)
                {
                    if (treeViewProjects.SelectedNodes[0].Nodes.Count > 0)
                    {
                        ShowLastSelectedAnalysisInProject(treeViewProjects.SelectedNodes[0]);
                    }
                    else
                    {
                        WriteWebBrowserContent("");
                    }
                }
                else if (treeViewProjects.Nodes.Count > 0)
                {
                    // Selects the first project so that the menus, and the SelectedNodes[0] read
                    // just below, have something to act on.
                    treeViewProjects.ToggleNode(treeViewProjects.Nodes[0], true); // Select the first project in the result tree
                    if (treeViewProjects.Nodes[0].Nodes.Count > 0)
                    {
                        ShowLastSelectedAnalysisInProject(treeViewProjects.SelectedNodes[0]);
                    }
                    else
                    {
                        WriteWebBrowserContent("");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(Resources.STRING_MSG_DIRECTORY_ERROR + "\r\n" + m_cacheDir, Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);
            }

            return 1;
        }

        /// <summary>
        /// Finds the run folder with the newest LastWriteTime under the project and the node whose
        /// Text equals that folder's name. It displays that node in whichever report tab is active,
        /// falling back to the first child when no name matches. The chosen node is bolded (bold
        /// italic for another user's project) and becomes m_DisplayingAnalysisNode.
        /// </summary>
        private void ShowLastSelectedAnalysisInProject(TreeNode projectNode)
        {
            if (projectNode == null)
            {
                return;
            }

            try
            {
                DirectoryInfo projectDir = new DirectoryInfo(GetPathway(projectNode));
                DirectoryInfo[] analysisDirs = projectDir.GetDirectories();

                // Baseline for the newest-folder search. A folder not written after it is never
                // chosen, which leaves lastRunName empty and sends the method to the first-child
                // fallback.
                DateTime lastWriteTime = DateTime.Parse("2001-01-01");
                String lastRunName = "";
                TreeNode lastWrittenNode = null;

                foreach (DirectoryInfo analysisDir in analysisDirs)//get the recent written analysisNode
                {
                    if (analysisDir.LastWriteTime > lastWriteTime)
                    {
                        lastWriteTime = analysisDir.LastWriteTime;
                        lastRunName = analysisDir.Name;
                    }
                }

                // Matching uses Text, not Name. A run shown as "Run1 [40%]" never equals the
                // folder name "Run1", so an unfinished newest run falls back to the first child.
                foreach (TreeNode analysisNode in projectNode.Nodes)
                {
                    if (analysisNode.Text.Equals(lastRunName))
                    {
                        lastWrittenNode = analysisNode;
                        break;
                    }
                }

                if (lastWrittenNode != null)
                {
                    // On the Settings tab neither display method runs, but the node is still
                    // bolded and stored below.
                    if (TabControl_main.SelectedTab == TabPageResults)
                    {
                        DisplaySingleAnalysisResult(lastWrittenNode);
                    }
                    else if (TabControl_main.SelectedTab == tabPageSolon)
                    {
                        DisplaySolonResult(lastWrittenNode);
                    }

                }
                else if (projectNode.Nodes.Count > 0)//if no  node's name matched with the an existed directory
                {
                    lastWrittenNode = projectNode.Nodes[0];

                    if (TabControl_main.SelectedTab == TabPageResults)
                    {
                        DisplaySingleAnalysisResult(lastWrittenNode);
                    }
                    else if (TabControl_main.SelectedTab == tabPageSolon)
                    {
                        DisplaySolonResult(lastWrittenNode);
                    }
                }
                else//if there is no analysis under current project node
                {
                    WriteWebBrowserContent("");
                }
                if (lastWrittenNode != null)
                {
                    // The bold font marks the run being shown. BeforeSelect later restores it to
                    // the tree font, or to italic for another user's project.
                    FontStyle fontStyle = FontStyle.Bold;

                    bool isUserNameMatched = IsUserNameMatchedGivenProject(projectNode.Name);
                    if (!isUserNameMatched)
                    {
                        fontStyle = FontStyle.Bold | FontStyle.Italic;
                    }

                    lastWrittenNode.NodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, fontStyle);
                }

                // Assigned even when no run was found, so an empty project clears the displaying
                // node.
                m_DisplayingAnalysisNode = lastWrittenNode;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// A run counts as failed if it has a FAILED marker or an errorInfo.htm written by
        /// WriteErrorInfo; either file alone is enough.
        /// </summary>
        private bool IsAnalysisFailed(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "FAILED");
            if (File.Exists(fileStr) || IsAnalysisErrorInfoFound(analysisDir))
            {
                return true;
            }

            return false;
        }

        private bool IsAnalysisInProgress(String analysisDir)
        {
            return false;
        }

        /// <summary>
        /// The unfinished file is both the status flag and the progress store: WriteRunStatus fills
        /// it and ReadRunStatus reads its first line. Its existence alone makes this return true,
        /// whatever it contains.
        /// </summary>
        private bool IsAnalysisUnfinished(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "unfinished");
            if (File.Exists(fileStr))
            {
                return true;
            }

            return false;
        }

        private bool IsAnalysisNotAuthorized(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "unauthorized");
            if (File.Exists(fileStr))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reverse test: a run folder without CEARun.xml counts as not found. ClearInvalidFolders
        /// deletes such run folders outright.
        /// </summary>
        private bool IsAnalysisNotFound(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "CEARun.xml");
            if (!File.Exists(fileStr))
            {
                return true;
            }

            return false;
        }

        private bool IsAnalysisErrorInfoFound(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "errorInfo.htm");
            if (File.Exists(fileStr))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same test that refreshTreeList makes inline to decide whether a run belongs in the Solon
        /// tree.
        /// </summary>
        private bool IsSolonDataFound(String analysisDir)
        {
            String fileStr = GetFullFileName(analysisDir, "solon.data.js");
            if (!File.Exists(fileStr))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates or overwrites the unfinished file with the status text, which marks the run
        /// unfinished and stores its progress at once. Failures are only logged, so the run may
        /// keep its previous status.
        /// </summary>
        private void WriteRunStatus(String dirStr, String status)
        {
            try
            {
                String unfinishedStr = GetFullFileName(dirStr, "unfinished");
                StreamWriter fileout = File.CreateText(unfinishedStr);
                fileout.Write(status);
                fileout.Close();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Returns the first line of the unfinished file, or "0" when the file is missing or cannot
        /// be read. An empty file makes ReadLine return null, which the tree label shows as "[%]".
        /// </summary>
        private String ReadRunStatus(String dirStr)
        {
            try
            {
                String status;
                String filenameStr = GetFullFileName(dirStr, "unfinished");
                if (!File.Exists(filenameStr))
                {
                    return "0";
                }

                StreamReader filein = new StreamReader(filenameStr);
                status = filein.ReadLine();
                filein.Close();
                return status;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
                return "0";
            }
        }

        /// <summary>
        /// Writes "User" or "Restore" to the StartedBy file, replacing any earlier value. Unlike
        /// the other marker writers, it has no catch, so IO errors reach the caller.
        /// </summary>
        internal void SetRunStartedBy(String runPath, StartedBy startedBy)
        {

            StreamWriter fileout =
                File.CreateText(runPath + Path.DirectorySeparatorChar + "StartedBy");
            fileout.Write(_StartedByToString[startedBy]);
            fileout.Close();

        }

        /// <summary>
        /// A run with no StartedBy file counts as user-started. A missing run folder raises
        /// DirectoryNotFoundException, which is not a FileNotFoundException, so it reaches the
        /// caller along with every other failure.
        /// </summary>
        internal StartedBy ReadRunStartedBy(String dirStr)
        {
            try
            {
                String startedBy;
                String filenameStr = GetFullFileName(dirStr, "StartedBy");

                StreamReader filein = new StreamReader(filenameStr);
                startedBy = filein.ReadLine();
                filein.Close();

                return _StringToStartedBy[startedBy];
            }
            catch (FileNotFoundException)
            {
                return StartedBy.USER;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The presence of errorInfo.htm alone makes IsAnalysisFailed true, so writing any message,
        /// however short, switches the run to the failure view.
        /// </summary>
        private void WriteErrorInfo(String dirStr, String issueMsg)
        {
            try
            {
                String errInfoStr = GetFullFileName(dirStr, "errorInfo.htm");
                StreamWriter fileout = File.CreateText(errInfoStr);
                fileout.Write(issueMsg);
                fileout.Close();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Creates an empty FAILED marker in the run folder. The path is joined with
        /// Path.DirectorySeparatorChar, the same character m_dirSeparator holds.
        /// </summary>
        private void setRunFailed(String runPath)
        {
            try
            {
                StreamWriter fileout = File.CreateText(runPath + Path.DirectorySeparatorChar + "FAILED");
                fileout.Close();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("error in setRunFailed():" + ex.Message, "alex morgan", "01-28-2011");
            }
        }

        /// <summary>
        /// Each marker-deleting helper clears the read-only bit first, because File.Delete throws
        /// on a read-only file. Failures are only logged, and the marker then stays in place.
        /// </summary>
        private void DeleteErrorInfoFile(String dirStr)
        {
            try
            {
                String fileStr = GetFullFileName(dirStr, "errorInfo.htm");
                if (File.Exists(fileStr))
                {
                    new FileInfo(fileStr).IsReadOnly = false;
                    File.Delete(fileStr);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void DeleteUnauthorizedTagFile(String dirStr)
        {
            try
            {
                String fileStr = GetFullFileName(dirStr, "unauthorized");
                if (File.Exists(fileStr))
                {
                    new FileInfo(fileStr).IsReadOnly = false;
                    File.Delete(fileStr);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void DeleteFailedTagFile(String dirStr)
        {
            try
            {
                String fileStr = GetFullFileName(dirStr, "FAILED");
                if (File.Exists(fileStr))
                {
                    new FileInfo(fileStr).IsReadOnly = false;
                    File.Delete(fileStr);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void DeleteUnfinshedTagFile(String dirStr)
        {
            try
            {
                String fileStr = GetFullFileName(dirStr, "unfinished");
                if (File.Exists(fileStr))
                {
                    new FileInfo(fileStr).IsReadOnly = false;
                    File.Delete(fileStr);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Indicate that a run is being restored.
        /// </summary>
        /// <param name="runPathway">The cached run directory.</param>
        private void CreateRestoringTagFile(String runPathway)
        {
            try
            {
                // While this IsRestoring file exists, DisplaySingleAnalysisResult shows the
                // processing page for the run before checking any other status marker.
                String restoringTagPathway = runPathway + Path.DirectorySeparatorChar + "IsRestoring";

                StreamWriter fileout = File.CreateText(restoringTagPathway);
                fileout.Close();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occured in CreateRestoringTagFile()" + ex.Message, "Alex Morgan", "03-14-2011");
            }
        }

        /// <summary>
        /// Removing the marker lets the run's own status files decide its view again.
        /// </summary>
        private void DeleteRestoringTagFile(String runPathway)
        {
            try
            {
                String fileStr = GetFullFileName(runPathway, "IsRestoring");
                if (File.Exists(fileStr))
                {
                    new FileInfo(fileStr).IsReadOnly = false;
                    File.Delete(fileStr);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occured in DeleteRestoringTagFile()" + ex.Message, "Alex Morgan", "03-14-2011");
            }
        }

        /// <summary>
        /// Checked first in DisplaySingleAnalysisResult, so a restoring run shows as processing
        /// even when it also carries failure markers.
        /// </summary>
        private bool HasRestoringTag(String runPathway)
        {
            String restoringTag = runPathway + Path.DirectorySeparatorChar + "IsRestoring";
            return File.Exists(restoringTag);
        }

        /// <summary>
        /// Return true when the selected project and runs belong to the current user, vice versa.
        /// </summary>
        /// <returns>True, or False</returns>
        private bool IsUserNameMatchedAllSelectedNodes()
        {
            // Maps each selected node to its project and checks each distinct project once. It
            // stops at the first project whose recorded creator differs from m_userName under a
            // case-sensitive comparison. An empty selection returns true.
            bool isMatched = true;

            List<String> projectNameList = new List<string>();
            foreach (TreeNode selectedNode in treeViewProjects.SelectedNodes)
            {
                TreeNode projectNode = selectedNode;
                if (projectNode.Parent != null)
                {
                    projectNode = projectNode.Parent;
                }

                if (!projectNameList.Contains(projectNode.Name))
                {
                    projectNameList.Add(projectNode.Name);

                    if (!m_userName.Equals(getProjectCreater(projectNode.Name)))
                    {
                        return false;
                    }
                }
            }

            return isMatched;
        }

        /// <summary>
        /// Exact, case-sensitive comparison, unlike IsIdenticalProject, which lowercases both
        /// sides. A project without a readable creator matches only while m_userName is empty.
        /// </summary>
        private bool IsUserNameMatchedGivenProject(String projectName)
        {
            if (m_userName.Equals(getProjectCreater(projectName)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Whethere there is an invalid analysis node in the selected tree nodes.
        /// </summary>
        /// <returns></returns>
        private bool HasInvalidAnalysisNode()
        {
            // Project nodes are skipped. The first selected run that is failed, unfinished,
            // unauthorized, missing CEARun.xml or still analysing makes the result true, and the
            // loop stops there.
            bool hasInvalidNode = false;

            foreach (TreeNode analysisNode in treeViewProjects.SelectedNodes)
            {
                if (analysisNode.Parent != null)
                {
                    String analysisDir = GetPathway(analysisNode.Parent.Name, analysisNode.Name);
                    if (IsAnalysisFailed(analysisDir) || IsAnalysisUnfinished(analysisDir) || IsAnalysisNotAuthorized(analysisDir) || IsAnalysisNotFound(analysisDir)
                        || analysisNode.GetExtendData().IsDuringAnalysis)
                    {
                        hasInvalidNode = true;
                        break;
                    }
                }
            }

            return hasInvalidNode;
        }

        /// <summary>
        /// Marks a folder for removal by ClearInvalidFolders. It writes shouldDelete and FINISHED,
        /// then drops any unfinished marker so the run no longer reports progress.
        /// </summary>
        private void CreateDeleteTagFile(String dirStr)
        {
            try
            {
                String fileStr = GetFullFileName(dirStr, "shouldDelete");
                StreamWriter fileout = File.CreateText(fileStr);
                fileout.Close();

                String finishedFileStr = GetFullFileName(dirStr, "FINISHED");
                StreamWriter finishedFileOut = File.CreateText(finishedFileStr);
                finishedFileOut.Close();

                if (IsAnalysisUnfinished(dirStr)) { DeleteUnfinshedTagFile(dirStr); }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private bool HasDeleteTag(String dirStr)
        {
            String deleteTag = GetFullFileName(dirStr, "shouldDelete");
            if (File.Exists(deleteTag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A resTag file excludes the folder both from the Results tree in refreshTreeList and from
        /// ClearInvalidFolders.
        /// </summary>
        private bool HasResourceTag(String dirStr)
        {
            String deleteTag = GetFullFileName(dirStr, "resTag");
            if (File.Exists(deleteTag))
            {
                return true;
            }

            return false;
        }

        public override string ReadBoilerplate()
        {
            try
            {
                String filenameStr = GetFullFileName(m_cacheDir, "CopyRight.xml");

                if (!File.Exists(filenameStr))
                {
                    return "";
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filenameStr);
                XmlNode rootNode = xmlDoc.DocumentElement;

                String legalBoilerplate = "";

                XmlElement LegalBoilerplateElem = (XmlElement)rootNode.SelectSingleNode("LegalBoilerplate");
                if (LegalBoilerplateElem != null)
                {
                    legalBoilerplate = LegalBoilerplateElem.InnerText;
                }

                rootNode = null;
                xmlDoc = null;

                return legalBoilerplate;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in ReadLegalNoticeInfo():\r\n" + ex.Message, "Alex Morgan", "2010-08-11");
                return "";
            }
        }

        /// <summary>
        /// Builds "cache/project" for a top-level node and "cache/project/run" for a child, using
        /// node Names, which match folder names, not Text, which may carry a progress suffix. A
        /// null node gives "".
        /// </summary>
        private String GetPathway(TreeNode ceaTreeNode)
        {
            if (ceaTreeNode == null)
            {
                return "";
            }

            if (ceaTreeNode.Parent != null)
            {
                return GetPathway(ceaTreeNode.Parent.Name, ceaTreeNode.Name);
            }

            return GetPathway(ceaTreeNode.Name);
        }

        /// <summary>
        /// Plain concatenation: cache "C:\cache" and project "P" give "C:\cache\P". An empty
        /// m_cacheDir gives a path that starts with the separator.
        /// </summary>
        private String GetPathway(String prjName)
        {
            return m_cacheDir + m_dirSeparator + prjName;
        }

        private String GetPathway(String prjName, String runName)
        {
            return GetPathway(prjName) + m_dirSeparator + runName;
        }

        private String GetFullFileName(String dir, String fileName)
        {
            return dir + m_dirSeparator + fileName;
        }

        /// <summary>
        /// Replaces the page with raw HTML and is skipped when the browser or its DocumentText is
        /// null. Callers pass "" to blank the view.
        /// </summary>
        private void WriteWebBrowserContent(String htmlContent)
        {
            if (webBrowser_result == null || webBrowser_result.DocumentText == null)
            {
                return;
            }

            webBrowser_result.DocumentText = htmlContent;
        }

        /// <summary>
        /// Shared by both trees' AfterSelect handlers. Menu state is refreshed first. A project
        /// shows its newest run, or a blank page when it has none, and a run is shown in whichever
        /// report tab is active; on the Settings tab a run click changes nothing else.
        /// </summary>
        private void HandleMouseClickOnTreeNode(TreeViewEventArgs e)
        {
            setMenuItemStyle();

            TreeNode analysisNode = e.Node;
            if (analysisNode == null)
            {
                return;
            }

            if (analysisNode.Parent == null)
            {
                if (analysisNode.Nodes.Count != 0)
                {
                    ShowLastSelectedAnalysisInProject(analysisNode);
                }
                else
                {
                    WriteWebBrowserContent("");
                }

                return;
            }
            if (TabControl_main.SelectedTab == TabPageResults)
            {
                DisplaySingleAnalysisResult(analysisNode);
            }
            else if (TabControl_main.SelectedTab == tabPageSolon)
            {
                DisplaySolonResult(analysisNode);
            }
        }

        /// <summary>
        /// Chooses the browser content for one run by checking in order: restoring or running,
        /// unauthorized, unfinished, failed, missing CEARun.xml, and otherwise the report. The
        /// order matters: a run with both unfinished and FAILED markers shows the processing page,
        /// not the failure page. The report is AnalysisTemplate.htm opened as a file URL whose
        /// query is "loc=project|run"; project "P" with run "R" gives "?loc=P|R".
        /// </summary>
        private void DisplaySingleAnalysisResult(TreeNode analysisNode)
        {
            m_DisplayingAnalysisNode = analysisNode;
            if (analysisNode == null)
            {
                return;
            }

            if (analysisNode.Parent == null)
            {
                return;
            }

            setMenuItemStyle();

            // GetExtendData can be null here, so it is tested before IsDuringAnalysis is read.
            if (HasRestoringTag(GetPathway(analysisNode)) || (analysisNode.GetExtendData() != null && analysisNode.GetExtendData().IsDuringAnalysis))
            {
                SetMenuStyleForInvalidAnanlysiNode();

                String legalBoilerplate = ReadBoilerplate();
                WriteWebBrowserContent(DashboardWebBrowserUtilities.CreateProcessingRunContent(legalBoilerplate));
            }
            else if (IsAnalysisNotAuthorized(GetPathway(analysisNode.Parent.Name, analysisNode.Name)))
            {
                SetMenuStyleForInvalidAnanlysiNode();
                WriteWebBrowserContent(DashboardWebBrowserUtilities.CreateWarningHtmlContent(DashboardWebBrowserUtilities.AnalysisErrorType.UnauthorizedAccess, m_cacheDir));
            }
            else if (IsAnalysisUnfinished(GetPathway(analysisNode.Parent.Name, analysisNode.Name)))
            {
                SetMenuStyleForInvalidAnanlysiNode();

                String legalBoilerplate = ReadBoilerplate();
                WriteWebBrowserContent(DashboardWebBrowserUtilities.CreateProcessingRunContent(legalBoilerplate));
            }
            else if (IsAnalysisFailed(GetPathway(analysisNode.Parent.Name, analysisNode.Name)))
            {
                SetMenuStyleForInvalidAnanlysiNode();
                WriteWebBrowserContent(DashboardWebBrowserUtilities.CreateWarningHtmlContent(DashboardWebBrowserUtilities.AnalysisErrorType.AnalysisCannotBeCompleted, m_cacheDir));
            }
            else if (IsAnalysisNotFound(GetPathway(analysisNode.Parent.Name, analysisNode.Name)))
            {
                SetMenuStyleForInvalidAnanlysiNode();
                WriteWebBrowserContent(DashboardWebBrowserUtilities.CreateWarningHtmlContent(DashboardWebBrowserUtilities.AnalysisErrorType.CannotFindAnalysis, m_cacheDir));
            }
            else
            {
                // Project and run names go into the query as they are, with no URL encoding.
                String tempStr = "loc=" + analysisNode.Parent.Name + "|" + analysisNode.Name;
                String navURL = "File://" + GetFullFileName(m_cacheDir, "AnalysisTemplate.htm") + "?" + tempStr;
                // Stored before the template check, so the settings watcher can still reload this
                // URL after AnalysisTemplate.htm appears.
                m_currentNavURL = navURL;

                if (File.Exists(GetFullFileName(@m_cacheDir, "AnalysisTemplate.htm")))
                {
                    webBrowser_result.Navigate(navURL);
                }
                else
                {
                    webBrowser_result.Navigate("about:blank");
                }
            }
        }

        /// <summary>
        /// Records the node and builds the SolonTemplate.htm URL in the same "loc=project|run"
        /// form. It does not call Navigate; m_currentNavURL is what SettingFileWatcher_Changed
        /// loads later.
        /// </summary>
        private void DisplaySolonResult(TreeNode analysisNode)
        {
            m_DisplayingAnalysisNode = analysisNode;
            if (analysisNode == null)
            {
                return;
            }

            if (analysisNode.Parent == null)
            {
                return;
            }

            setMenuItemStyle();

            string tempStr = "loc=" + analysisNode.Parent.Name + "|" +
                             analysisNode.Name;
            //That means the file is on the local machine and don't need to get it from server each time.
            var navURL = "File://" + GetFullFileName(m_cacheDir, "SolonTemplate.htm") + "?" + tempStr;
            m_currentNavURL = navURL;
        }

        /// <summary>
        /// Finds the node in the given tree by its parent's key and its old name, then sets both
        /// Name and Text to the new label so Name keeps matching the renamed folder. A tree that
        /// lacks the node is left unchanged. Only by-name order is re-applied, since a rename does
        /// not change create times.
        /// </summary>
        private void UpdateTreeNode(MultiSelectTreeview treeView, TreeNode treeNode, String oldNodeLabel, String newNodeLabel)
        {
            if (treeNode.Parent != null)
            {
                string parentKey = treeNode.Parent.Name;
                CustomSortTreeNode parentNode = treeView.GetSubCustomSortTreeNode(parentKey);
                if (parentNode != null)
                {
                    CustomSortTreeNode node = parentNode.GetSubCustomSortTreeNode(oldNodeLabel);
                    if (node != null)
                    {
                        node.Name = newNodeLabel;
                        node.Text = newNodeLabel;
                    }
                }
            }
            else
            {
                CustomSortTreeNode node = treeView.GetSubCustomSortTreeNode(oldNodeLabel);
                if (node != null)
                {
                    node.Name = newNodeLabel;
                    node.Text = newNodeLabel;
                }
            }

            if (m_currentSortMethod == DashBoardSettingResult.ProjectsAndRunsSortMethod.ByName)
            {
                treeView.SortByName();
            }
        }

        /// <summary>
        /// Update the cached renderer in the given analysis run directory
        /// by going to where files are being reported to live and seeing
        /// if a new version of the renderer is live
        /// </summary>
        /// <param name="analysisRunDir">The path to the analysis run directory</param>
        private void UpdateCachedRenderer(string analysisRunDir)
        {
            UpdateCachedAsset(analysisRunDir,
                "assets\\js\\solon.renderer.full.js",
                "JavaScriptFiles/JavaScriptFile");
        }

        /// <summary>
        /// Same update as UpdateCachedRenderer, but for the stylesheet, tracked under its own
        /// CssFiles/CssFile version entry.
        /// </summary>
        private void UpdateCachedStyleSheet(string analysisRunDir)
        {
            UpdateCachedAsset(analysisRunDir,
               "assets\\css\\specific\\solon.renderer.full.css",
               "CssFiles/CssFile");
        }

        /// <summary>
        /// Compares the asset version in the cache's SolonSetting.xml with the one in the run's
        /// copy. It downloads from the URL the run's file lists into the cache when the run's
        /// version is higher or either version reads as -1, then records the run's version in the
        /// cache file. For example, cache 3 and run 5 download and record 5, while 5 and 5 do
        /// nothing.
        /// </summary>
        private void UpdateCachedAsset(string analysisRunDir, string fileName, string xpath)
        {
            string currentFile = GetFullFileName(m_cacheDir,
                            "SolonSetting.xml");
            string potentialUpdateFile = GetFullFileName(analysisRunDir,
                                "SolonSetting.xml");

            int currentVersion = SolonUtilities.GetVersion(currentFile, xpath);
            int potentialNewVersion = SolonUtilities.GetVersion(potentialUpdateFile, xpath);

            if (potentialNewVersion == -1 || currentVersion == -1 ||
                potentialNewVersion > currentVersion)
            {
                var webClient = new WebClient();

                var localFileUrl = GetFullFileName(m_cacheDir, fileName);
                var url = SolonUtilities.GetFileUrl(potentialUpdateFile, xpath);

                // An empty URL ends the update before any download, so the cache keeps both its
                // file and its version.
                if (url == string.Empty) return;
                webClient.DownloadFile(url, localFileUrl);

                SolonUtilities.SetVersion(currentFile, potentialNewVersion, xpath);
            }
        }

        /// <summary>
        /// Orders nodes by "project run" text: the parent's trimmed Text, a space, then the node's
        /// own trimmed Text. Nulls sort first, and string.CompareTo uses the current culture. For
        /// example, "A R2" sorts before "B R1", and project "B" sorts before its run "B R1".
        /// </summary>
        private int CompareResultNode(TreeNode nodeA, TreeNode nodeB)
        {
            if (nodeA == null)
            {
                if (nodeB == null)
                    return 0;
                return -1;
            }
            if (nodeB == null)
                return 1;

            string nodeNameA = nodeA.Text.Trim();
            string nodeNameB = nodeB.Text.Trim();

            if (nodeA.Parent != null)
            {
                nodeNameA = nodeA.Parent.Text.Trim() + " " + nodeNameA;
            }

            if (nodeB.Parent != null)
            {
                nodeNameB = nodeB.Parent.Text.Trim() + " " + nodeNameB;
            }

            return nodeNameA.CompareTo(nodeNameB);
        }

        /// <summary>
        /// Compares every selected run. Nodes are sorted with CompareResultNode and joined as
        /// "project^run" pairs separated by "|", for example "P^R1|P^R2", then passed as compItems
        /// to CompareTemplate.htm. A selected project node, or fewer than two runs, shows the
        /// explanatory message and returns false. A URL over 2083 characters is not navigated; a
        /// message appears, the first selected node is shown alone, and the method still returns
        /// true.
        /// </summary>
        private bool DisplayCompareReport()
        {
            int analysisCount = 0;
            String analysisNameList = "";

            setMenuItemStyle();

            var compNodes = new List<TreeNode>();
            foreach (TreeNode analysisNode in treeViewProjects.SelectedNodes)
            {
                compNodes.Add(analysisNode);
            }

            compNodes.Sort(CompareResultNode);

            foreach (TreeNode analysisNode in compNodes)
            {
                if (analysisNode.Parent == null)
                {
                    DialogResult result = DashboardCommonUtilities.JournalledShowMessageBox(
                        Resources.STRING_MSG_COMPARE_ANALYSIS_CONTENT,
                        Resources.STRING_MSG_COMPARE_ANALYSIS_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else
                {
                    analysisCount++;
                    analysisNameList += analysisNode.Parent.Name + "^" + analysisNode.Name + "|";
                }
            }

            if (analysisCount < 2)
            {
                DialogResult result = DashboardCommonUtilities.JournalledShowMessageBox(
                    Resources.STRING_MSG_COMPARE_ANALYSIS_CONTENT,
                    Resources.STRING_MSG_COMPARE_ANALYSIS_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Drops the trailing "|" left by the loop. analysisCount of at least 2 guarantees the
            // string is not empty.
            analysisNameList = analysisNameList.Substring(0, analysisNameList.Length - 1);
            analysisNameList = "compItems=" + analysisNameList;
            String navURL = "File://" + GetFullFileName(m_cacheDir, "CompareTemplate.htm") + "?" + analysisNameList;
            m_currentNavURL = navURL;

            // Longer URLs fall through to the message and single-run display below.
            if (m_currentNavURL.Length <= 2083)
            {
                if (File.Exists(GetFullFileName(m_cacheDir, "CompareTemplate.htm")))
                {
                    webBrowser_result.Navigate(m_currentNavURL);
                }
                else
                {
                    webBrowser_result.Navigate("about:blank");
                }
            }
            else
            {
                DashboardCommonUtilities.JournalledShowMessageBox(
                    Resources.STRING_MSG_COMPARE_ANALYSIS_TOO_MANY_NODES_CONTENT,
                    Resources.STRING_MSG_COMPARE_ANALYSIS_CAPTION,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);

                DisplaySingleAnalysisResult(treeViewProjects.SelectedNodes[0]);
            }

            return true;
        }

        /// <summary>
        /// Adds or removes selected_results for each node whose folder still exists; nodes with
        /// vanished folders are skipped. Each marker write catches its own errors, so one failure
        /// does not stop the rest.
        /// </summary>
        private void SetNodesSelectedTag(List<TreeNode> nodes, bool isSelected)
        {
            if (nodes == null)
            {
                return;
            }

            try
            {
                foreach (TreeNode analysisNode in nodes)
                {
                    DirectoryInfo analysisDir = new DirectoryInfo(GetPathway(analysisNode));
                    if (analysisDir.Exists)
                    {
                        SetNodeSelectedTag(analysisNode, "selected_results", isSelected);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Exceptions in SetNodesSelectedTag():" + ex.Message, "Alex Morgan", "07-12-2010");
            }
        }

        /// <summary>
        /// Creates the empty marker when selecting and deletes it when deselecting, and repeating
        /// either call is harmless. tagName selects which view the marker belongs to:
        /// selected_results for Results, selected_solon for Solon.
        /// </summary>
        private void SetNodeSelectedTag(TreeNode node, String tagName, bool isSelected)
        {
            if (node == null)
            {
                return;
            }

            try
            {
                String resFileName = GetFullFileName(GetPathway(node), tagName);
                FileInfo resFile = new FileInfo(resFileName);
                lock (lockerTag)
                {
                    if (isSelected)
                    {
                        if (!resFile.Exists)
                        {
                            StreamWriter writer = resFile.CreateText();
                            writer.Close();
                        }
                    }
                    else
                    {
                        if (resFile.Exists)
                        {
                            resFile.IsReadOnly = false;
                            resFile.Delete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in SetNodeSelectedTag():" + ex.Message, "Alex Morgan", "07-20-2010");
            }
        }

        /// <summary>
        /// Counts selected nodes without a parent, which are project nodes.
        /// </summary>
        private int GetSelectedProjectNodesNumber()
        {
            int projectCount = 0;
            foreach (TreeNode analysisNode in treeViewProjects.SelectedNodes)
            {
                if (analysisNode.Parent == null)
                {
                    projectCount++;
                }
            }

            return projectCount;
        }

        /// <summary>
        /// Every selected node that is not a project counts as a run.
        /// </summary>
        private int GetSelectedRunNodesNumber()
        {
            return treeViewProjects.SelectedNodes.Count - GetSelectedProjectNodesNumber();
        }

        /// <summary>
        /// Chooses what to show once deletingNode is gone: the next sibling if there is one,
        /// otherwise the previous sibling, otherwise the parent, or null for a lone project. With
        /// three runs at indices 0-2, deleting index 1 gives index 2 and deleting index 2 gives
        /// index 1. A null argument gives the first project, and any exception gives null.
        /// </summary>
        private TreeNode GetDisplayingNodeAfterDelete(TreeNode deletingNode)
        {
            TreeNode displayingNode;
            try
            {
                if (deletingNode != null)
                {
                    if (deletingNode.Parent == null)
                    {
                        int deletingNodeIndex = deletingNode.Index;
                        if (treeViewProjects.Nodes.Count - deletingNodeIndex > 1)
                        {
                            displayingNode = treeViewProjects.Nodes[deletingNodeIndex + 1];
                        }
                        else if (treeViewProjects.Nodes.Count - deletingNodeIndex > 0 && deletingNodeIndex >= 1)
                        {
                            displayingNode = treeViewProjects.Nodes[deletingNodeIndex - 1];
                        }
                        else
                        {
                            displayingNode = null;
                        }
                    }
                    else
                    {
                        int deletingNodeIndex = deletingNode.Index;
                        TreeNode parentNode = deletingNode.Parent;

                        if (parentNode.Nodes.Count - deletingNodeIndex > 1)
                        {
                            displayingNode = parentNode.Nodes[deletingNodeIndex + 1];
                        }
                        else if (parentNode.Nodes.Count - deletingNodeIndex > 0 && deletingNodeIndex >= 1)
                        {
                            displayingNode = parentNode.Nodes[deletingNodeIndex - 1];
                        }
                        else
                        {
                            displayingNode = parentNode;
                        }
                    }
                }
                else if (treeViewProjects.Nodes.Count > 0)
                {
                    displayingNode = treeViewProjects.Nodes[0];
                }
                else
                {
                    displayingNode = null;
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
                displayingNode = null;
            }

            return displayingNode;
        }

        /// <summary>
        /// Confirms with the user, deletes each selected node, then selects a neighbour. The
        /// neighbour is computed before each deletion, and only the one from the last processed
        /// node is used. If a deletion fails, entries not found among the top-level nodes are
        /// dropped from the selection, which includes every run. If anything is still selected
        /// after that, the method stops without reselecting.
        /// </summary>
        private void DeleteAllSelectedTreeNodes()
        {
            if (treeViewProjects.SelectedNodes.Count == 0)
            {
                return;
            }

            // The stronger prompt appears when the last-selected run is its project's only run,
            // because deleting it deletes the project too. Button2 (No) is the default in both
            // prompts, so pressing Enter cancels.
            if (treeViewProjects.LastSelectedNode.Parent != null &&
                treeViewProjects.LastSelectedNode.Parent.Nodes.Count == 1)
            {
                if (DialogResult.No.Equals(
                    DashboardCommonUtilities.JournalledShowMessageBox(
                        Resources.STRING_MSG_DELETE_LAST_ANALYSIS_CONTENT,
                        Resources.STRING_MSG_DELETE_ANALYSIS_CAPTION,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2)))
                {
                    return;
                }
            }
            else
            {
                if (DialogResult.No.Equals(
                   DashboardCommonUtilities.JournalledShowMessageBox(
                       Resources.STRING_MSG_DELETE_ANALYSIS_CONTENT,
                       Resources.STRING_MSG_DELETE_ANALYSIS_CAPTION,
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)))
                {
                    return;
                }
            }

            try
            {
                TreeNode displayingNodeAfterDelete = null;
                bool isAllDeleted = true;

                foreach (TreeNode analysisNode in treeViewProjects.SelectedNodes)
                {
                    // Deleting a project's only run removes the whole project (see
                    // DeleteATreeNode), so the neighbour is taken at project level in that case.
                    if (analysisNode.Parent != null && analysisNode.Parent.Nodes.Count == 1)
                    {
                        displayingNodeAfterDelete = GetDisplayingNodeAfterDelete(analysisNode.Parent);
                    }
                    else
                    {
                        displayingNodeAfterDelete = GetDisplayingNodeAfterDelete(analysisNode);
                    }

                    // Stops at the first failure, and nodes after it are not attempted.
                    isAllDeleted = DeleteATreeNode(analysisNode);
                    if (!isAllDeleted)
                    {
                        break;
                    }
                }

                // Recovery after a partial failure: what remains selected decides whether to stop
                // here or fall through to select the neighbour.
                if (!isAllDeleted)
                {
                    for (int j = treeViewProjects.SelectedNodes.Count, i = 0; i < j; i++)
                    {
                        if (treeViewProjects.SelectedNodes.Count <= i)
                        {
                            break;
                        }

                        if (!treeViewProjects.Nodes.Contains(treeViewProjects.SelectedNodes[i]))
                        {
                            treeViewProjects.SelectedNodes.RemoveAt(i);
                        }
                    }

                    if (treeViewProjects.SelectedNodes.Count > 0)
                    {
                        return;
                    }
                }

                treeViewProjects.SelectedNodes.Clear();
                List<TreeNode> selectingNodes = new List<TreeNode>();

                if (displayingNodeAfterDelete != null)
                {
                    if (displayingNodeAfterDelete.Parent == null)
                    {
                        if (treeViewProjects.Nodes.Contains(displayingNodeAfterDelete))
                        {
                            selectingNodes.Add(displayingNodeAfterDelete);
                        }
                        else if (treeViewProjects.Nodes.Count > 0)
                        {
                            selectingNodes.Add(treeViewProjects.Nodes[0]);
                        }
                    }
                    else
                    {
                        if (treeViewProjects.Nodes.Contains(displayingNodeAfterDelete.Parent))
                        {
                            selectingNodes.Add(displayingNodeAfterDelete);
                        }
                        else if (treeViewProjects.Nodes.Count > 0)
                        {
                            selectingNodes.Add(treeViewProjects.Nodes[0]);
                        }
                    }
                }
                else if (treeViewProjects.Nodes.Count > 0)
                {
                    selectingNodes.Add(treeViewProjects.Nodes[0]);
                }

                if (selectingNodes.Count > 0)
                {
                    treeViewProjects.SelectedNodes = selectingNodes;
                }
                else
                {
                    WriteWebBrowserContent("");
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(
                    Resources.STRING_MSG_UNEXPECTED_PROBLEM + "  "
                    + Resources.STRING_MSG_UNABLE_TO_DELETE + "  "
                    + GetCustomerSupportString(),
                    Resources.STRING_MSG_DELETE_ANALYSIS_CAPTION);
            }
        }

        /// <summary>
        /// Sends a project, or a run that is its project's only child, to DeleteProjectNode, and
        /// every other run to DeleteAnalysisNode. It returns false for null or when the chosen
        /// deletion fails.
        /// </summary>
        private bool DeleteATreeNode(TreeNode treeNode)
        {
            if (treeNode == null)
            {
                return false;
            }

            if (treeNode.Parent == null)
            {
                return DeleteProjectNode(treeNode);
            }
            if (treeNode.Parent.Nodes.Count == 1)
            {
                return DeleteProjectNode(treeNode.Parent);
            }

            return DeleteAnalysisNode(treeNode);
        }

        /// <summary>
        /// Removes the project node and its Solon counterpart. Folders are deleted only when no run
        /// under the project is still analysing. Otherwise each running run's id is queued in
        /// m_deletedExecutingRuns, and the project folder gets shouldDelete and FINISHED markers
        /// for ClearInvalidFolders to clear later.
        /// </summary>
        private bool DeleteProjectNode(TreeNode prjNode)
        {
            if (prjNode == null)
            {
                return false;
            }

            string projPath = GetPathway(prjNode);

            bool isProjectBeingProcessed = false;
            foreach (TreeNode analysisNode in prjNode.Nodes)
            {
                if (analysisNode.GetExtendData() != null && analysisNode.GetExtendData().IsDuringAnalysis)
                {
                    isProjectBeingProcessed = true;
                    m_deletedExecutingRuns.Add(analysisNode.GetExtendData().RunId);

                    // Runs once per executing run, but CreateDeleteTagFile overwrites the same
                    // project-level markers, so repeats only rewrite them.
                    CreateDeleteTagFile(projPath);
                }
            }

            try
            {
                treeViewProjects.Nodes.Remove(prjNode);

                if (Directory.Exists(projPath) && !isProjectBeingProcessed)
                {
                    DirectoryInfo projDir = new DirectoryInfo(projPath);
                    DirectoryInfo[] analysisDirs = projDir.GetDirectories();
                    foreach (DirectoryInfo analysisDir in analysisDirs)
                    {
                        analysisDir.Delete(true);
                    }
                    projDir.Delete(true);
                }

                if (treeViewSolonProjects.Nodes.ContainsKey(prjNode.Name))
                {
                    treeViewSolonProjects.Nodes.RemoveByKey(prjNode.Name);
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in DeleteAnalysisNode()" + ex.Message, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(Resources.STRING_MSG_DIRECTORY_BUSY, Resources.STRING_MSG_DELETE_ANALYSIS_CAPTION);

                return false;
            }
        }

        /// <summary>
        /// isBeingProcessed starts true and turns false for a run still under analysis. Only while
        /// it is true is the folder deleted now; a running run instead gets deletion markers for
        /// ClearInvalidFolders. The matching Solon run node is removed in both cases.
        /// </summary>
        private bool DeleteAnalysisNode(TreeNode analysisNode)
        {
            if (analysisNode == null || analysisNode.Parent == null)
            {
                return false;
            }

            String analysisDir = "";
            bool isBeingProcessed = true;
            TreeNode projectNode = analysisNode.Parent;

            if (analysisNode.GetExtendData() != null && analysisNode.GetExtendData().IsDuringAnalysis)
            {
                m_deletedExecutingRuns.Add(analysisNode.GetExtendData().RunId);

                isBeingProcessed = false;

                CreateDeleteTagFile(GetPathway(analysisNode));
            }

            analysisDir = GetPathway(analysisNode);
            // The node is removed before the folder. If deleting the folder then throws, the tree
            // no longer shows the run while its folder remains, and false is returned.
            projectNode.Nodes.Remove(analysisNode);

            try
            {
                if (Directory.Exists(analysisDir) & isBeingProcessed)
                {
                    DirectoryInfo analysisDirInfo = new DirectoryInfo(analysisDir);
                    analysisDirInfo.Delete(true);
                }

                CustomSortTreeNode solonProjectNode = treeViewSolonProjects.GetSubCustomSortTreeNode(projectNode.Name);

                if (solonProjectNode != null)
                {
                    CustomSortTreeNode solonRunNode = solonProjectNode.GetSubCustomSortTreeNode(analysisNode.Name);
                    if (solonRunNode != null)
                    {
                        solonRunNode.Remove();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in DeleteAnalysisNode()" + ex.Message, "Alex Morgan", "05-26-2010");
                ErrorReporting.userError(Resources.STRING_MSG_DIRECTORY_BUSY, Resources.STRING_MSG_DELETE_ANALYSIS_CAPTION);

                return false;
            }
        }

        /// <summary>
        /// Cache cleanup. It skips resTag folders, deletes whole projects tagged shouldDelete, and
        /// deletes runs that lack CEARun.xml or are tagged shouldDelete. It then deletes projects
        /// left with no run folders, including folders that never had any. Each project has its own
        /// try, so one locked folder does not stop the rest.
        /// </summary>
        private void ClearInvalidFolders()
        {
            String[] stringsFromTestProjectDirectory = Directory.GetDirectories(m_cacheDir);
            foreach (String prjDirStr in stringsFromTestProjectDirectory)
            {
                try
                {
                    if (HasResourceTag(@prjDirStr))
                    {
                        continue;
                    }

                    if (HasDeleteTag(@prjDirStr))
                    {
                        DirectoryInfo projectDir = new DirectoryInfo(prjDirStr);
                        DirectoryInfo[] projectAnalysisDirs = projectDir.GetDirectories();
                        foreach (DirectoryInfo analysisDir in projectAnalysisDirs)
                        {
                            analysisDir.Delete(true);
                        }
                        projectDir.Delete(true);

                        continue;
                    }

                    DirectoryInfo dirInfo = new DirectoryInfo(@prjDirStr);
                    string[] analysisDirs = Directory.GetDirectories(@prjDirStr);
                    foreach (String analysisDirStr in analysisDirs)
                    {
                        String fileStr = GetFullFileName(@analysisDirStr, "CEARun.xml");
                        if (!File.Exists(fileStr) || HasDeleteTag(@analysisDirStr))
                        {
                            DirectoryInfo analysisDir = new DirectoryInfo(@analysisDirStr);
                            analysisDir.Delete(true);
                        }
                    }

                    // Checked after the run cleanup above, so a project whose last runs were just
                    // removed goes in the same pass.
                    if (Directory.GetDirectories(@prjDirStr).Length == 0)
                    {
                        DirectoryInfo projectDir = new DirectoryInfo(@prjDirStr);
                        projectDir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    ErrorReporting.debugWarning("ClearInvalidFolders():\r\n" + ex.Message, "Alex-morgan", "06-11-2010");
                }
            }
        }

        private void EmailAnalysisReport()
        {
            ShowMailPanel();
        }

        /// <summary>
        /// Toggles the mail panel. The first call docks a CEAMailControl at the top of the
        /// browser's panel, 95 px high; the next call removes it and lets the browser fill the
        /// panel again.
        /// </summary>
        private void ShowMailPanel()
        {
            if (m_CEAMailControl == null)
            {
                m_CEAMailControl = new CEAMailControl(webBrowser_result);

                this.splitContainer_analysis.Panel2.Controls.Add(m_CEAMailControl);
                m_CEAMailControl.Dock = DockStyle.Top;
                m_CEAMailControl.Location = new System.Drawing.Point(0, 0);
                m_CEAMailControl.Size = new System.Drawing.Size(662, 95);
                m_CEAMailControl.AutoSize = false;
                m_CEAMailControl.SizeChanged += new System.EventHandler(CEAMailControl_SizeChanged);

                webBrowser_result.Location = new System.Drawing.Point(0, m_CEAMailControl.Height);
                webBrowser_result.Dock = DockStyle.Fill;
            }
            else
            {
                splitContainer_analysis.Panel2.Controls.Remove(m_CEAMailControl);
                m_CEAMailControl = null;

                webBrowser_result.Dock = DockStyle.Fill;
            }
        }

        private void CEAMailControl_SizeChanged(object sender, EventArgs e)
        {
            if (m_CEAMailControl == null)
            {
                return;
            }

            if (m_CEAMailControl.Parent != null)
            {
                if (m_CEAMailControl.Parent.Contains(webBrowser_result))
                {
                    webBrowser_result.Location = new Point(0, m_CEAMailControl.Height);
                }
            }

            // A panel collapsed to zero height is forgotten, so the next toggle creates a fresh
            // one instead of trying to remove this one.
            if (m_CEAMailControl.Height == 0)
            {
                m_CEAMailControl = null;
            }
        }

        /// <summary>
        /// Prints whatever page the browser is showing, through its print preview dialog.
        /// </summary>
        private void PrintAnalysisReport()
        {
            webBrowser_result.ShowPrintPreviewDialog();
        }

        private void StartUpdateExecutingRunStatusTimerCallback()
        {
            timerUpdateStauts.Enabled = true;
        }

        private void UpdateExecutingRunStatus()
        {
            // removed - gbs integration
        }

        /// <summary>
        /// Reads the page state through DashboardWebBrowserUtilities. A detail chart view exports
        /// one chart in single or compare style, the normal compare view goes to
        /// ExportCompareReport, and the normal single view offers the run's model files.
        /// </summary>
        private void ExportAnalysisReport()
        {
            // To get current state
            DashboardWebBrowserUtilities util = new DashboardWebBrowserUtilities(webBrowser_result);
            var isCompareMode = !util.IsSingleMode;
            var isDetailView = !util.IsInNormalView;
            if (isDetailView)
            {
                ExportDetailReport(util, isCompareMode);
            }
            else
            {
                if (isCompareMode)
                {
                    ExportCompareReport();
                }
                else
                {
                    ExportSingleReport(util);
                }
            }
        }

        /// <summary>
        /// Starts the filter list with PDF as entry 1 and appends an entry for each of the run's
        /// model files that exists, recording its 1-based position. For example, with only
        /// Analyzed.xml and analyzed.dwfx present, gbXML is entry 2, the geometry is entry 3, and
        /// the other two indices stay -1. A chosen model entry copies that file to the chosen name.
        /// </summary>
        private void ExportSingleReport(DashboardWebBrowserUtilities dashboardWebBrowserUtility)
        {
            var projName = dashboardWebBrowserUtility.GetProjectName();
            var runName = dashboardWebBrowserUtility.GetRunName();
            // Default file name is "project run", or "CEAReport" when both names are empty.
            var defaultFileName = (projName + runName).Equals("") ? "CEAReport" : projName + " " + runName;
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "PDF file(*.pdf)|*.pdf";

            var gbXMLFile = GetFullFileName(GetPathway(projName, runName), "Analyzed.xml");
            var doe2Standard = GetFullFileName(GetPathway(projName, runName), "Doe2Standard.inp");
            var ePlusStandard = GetFullFileName(GetPathway(projName, runName), "EPlus2Standard.idf");
            var gbXMLGeometry = GetFullFileName(GetPathway(projName, runName), "analyzed.dwfx");
            int nextFilterIndex = 2;
            int gbXMLIndex = -1, doe2Index = -1, ePlusIndex = -1, gbXMLGeometryIndex = -1;

            if (File.Exists(gbXMLFile))
            {
                fileDialog.Filter += "|GBXml file(*.xml)|*.xml";
                gbXMLIndex = nextFilterIndex++;
            }
            if (File.Exists(doe2Standard))
            {
                fileDialog.Filter += "|DOE2 file(*.inp)|*.inp";
                doe2Index = nextFilterIndex++;
            }
            if (File.Exists(ePlusStandard))
            {
                fileDialog.Filter += "|Energy Plus file(*.idf)|*.idf";
                ePlusIndex = nextFilterIndex++;
            }
            if (File.Exists(gbXMLGeometry))
            {
                fileDialog.Filter += "|GBXml Geometry(*.dwfx)|*.dwfx";
                gbXMLGeometryIndex = nextFilterIndex++;
            }
            fileDialog.FilterIndex = 0;
            fileDialog.Title = Resources.STRING_MSG_EXPORT_ANALYSIS_REPORT_CAPTION;
            fileDialog.RestoreDirectory = true;
            fileDialog.AddExtension = true;
            fileDialog.FileName = defaultFileName;

            // The selected entry is matched against the recorded indices. An index left at -1
            // never equals FilterIndex, so absent files cannot be chosen.
            if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FilterIndex != 1)
            {
                if (fileDialog.FilterIndex == gbXMLIndex)
                {
                    DashboardCommonUtilities.CopyFile(gbXMLFile, fileDialog.FileName);
                }
                else if (fileDialog.FilterIndex == doe2Index)
                {
                    DashboardCommonUtilities.CopyFile(doe2Standard, fileDialog.FileName);
                }
                else if (fileDialog.FilterIndex == ePlusIndex)
                {
                    DashboardCommonUtilities.CopyFile(ePlusStandard, fileDialog.FileName);
                }
                else if (fileDialog.FilterIndex == gbXMLGeometryIndex)
                {
                    DashboardCommonUtilities.CopyFile(gbXMLGeometry, fileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Looks up the chart's image name in the settings by chart id and report style. If the run
        /// folder has no "&lt;name&gt;_export.png" yet, the chart is captured there, and the dialog
        /// offers that PNG and/or the "&lt;name&gt;.csv" beside it. For example, picName "eui.jpg"
        /// gives "eui_export.png" and "eui.csv". A picName without a dot makes Substring throw; the
        /// catch logs it and nothing is exported.
        /// </summary>
        private void ExportDetailReport(DashboardWebBrowserUtilities dashboardWebBrowserUtility, bool isCompareMode)
        {
            try
            {
                var projName = dashboardWebBrowserUtility.GetProjectName();
                var runName = dashboardWebBrowserUtility.GetRunName();
                var chartId = dashboardWebBrowserUtility.GetDetailChartID();
                String picName = "";
                String path = "";
                var csvpath = "";
                var filter = "";

                var dashboardSettingResult = new DashBoardSettingResult();
                // Returns silently when settingResult.xml cannot be loaded, because chart names
                // come from it.
                if (!dashboardSettingResult.LoadResultFileName(m_settingResultFile))
                {
                    return;
                }
                var style = isCompareMode ? DashBoardSettingResult.ReportStyle.compareReport : DashBoardSettingResult.ReportStyle.singleReport;
                picName = dashboardSettingResult.GetPicNameByChartID(chartId, style);
                path = GetPathway(projName, runName) + m_dirSeparator
                    + picName.Substring(0, picName.LastIndexOf('.')) + "_export" + ".png";
                csvpath = GetPathway(projName, runName) + m_dirSeparator
                              + picName.Substring(0, picName.LastIndexOf('.')) + ".csv";

                // Capturing once and reusing the file means a later export of the same chart
                // copies the earlier image.
                if (!File.Exists(path))
                {
                    dashboardWebBrowserUtility.CaptureDetailIntoImage(path);
                }
                if (File.Exists(path))
                {
                    filter = "PNG file(*.png)|*.png";
                }
                else
                {
                    ErrorReporting.debugWarning("Failed to get the single chart with legal boilerplate.", "Alex Morgan", "08-10-2010");
                }

                if (File.Exists(csvpath))
                {
                    if (filter.Equals(""))
                    {
                        filter = "Excel file(*.csv)|*.csv";
                    }
                    else
                    {
                        filter += "|Excel file(*.csv)|*.csv";
                    }
                }

                if (filter.Equals(""))
                {
                    return;
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = filter;
                fileDialog.FileName = projName + " " + runName + " " + picName.Substring(0, picName.LastIndexOf('.'));
                fileDialog.Title = Resources.STRING_MSG_EXPORT_ANALYSIS_REPORT_CAPTION;
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = true;
                fileDialog.AddExtension = true;
                fileDialog.AutoUpgradeEnabled = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Maps the chosen entry back to a file. With the PNG present, entry 1 is the
                    // PNG and entry 2 the CSV; without it, the CSV is entry 1.
                    int csvIndex = File.Exists(path) ? 2 : 1;
                    if (fileDialog.FilterIndex == 1 && csvIndex == 2)
                    {
                        DashboardCommonUtilities.CopyFile(path, fileDialog.FileName);
                    }
                    else if (fileDialog.FilterIndex == csvIndex)
                    {
                        DashboardCommonUtilities.CopyFile(csvpath, fileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void ExportCompareReport()
        {
            String fileName = "";
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "pdf file(*.pdf)|*.pdf";
            fileDialog.Title = Resources.STRING_MSG_EXPORT_ANALYSIS_REPORT_CAPTION;
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = "Energy Analysis Compare Report";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = fileDialog.FileName;
                int fileFormat = fileDialog.FilterIndex;
            }
        }

        /// <summary>
        /// Adds the analysis panel first and the compare panel second. ShowAnalysisSettingPanel and
        /// ShowCompareSettingPanel switch them by index 0 and 1, so this order is required.
        /// Settings load here only if the file already exists, which at construction normally means
        /// SetSessionInvariants loads them later.
        /// </summary>
        private void InitailizeSettingPanel()
        {
            try
            {
                this.splitContainer_Setting.Panel2.Controls.Clear();

                m_analysisSettingPanel = new AnalysisSettingPanel();
                m_analysisSettingPanel.Location = new Point(0, 0);
                m_analysisSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.splitContainer_Setting.Panel2.Controls.Add(m_analysisSettingPanel);

                m_compareSettingPanel = new CompareSettingPanel();
                m_compareSettingPanel.Location = new Point(0, 0);
                m_compareSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.splitContainer_Setting.Panel2.Controls.Add(m_compareSettingPanel);

                m_analysisSettingPanel.Visible = true;
                btnAnalysisSetting.BackColor = Color.FromArgb(224, 224, 224);
                btnCompareSetting.BackColor = Color.FromArgb(251, 251, 251);

                if (File.Exists(m_settingResultFile))
                {
                    LoadSettingResult();
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Gives both panels the same settings path.
        /// </summary>
        private void LoadSettingResult()
        {
            m_analysisSettingPanel.SetResultFileName(m_settingResultFile);
            m_compareSettingPanel.SetResultFileName(m_settingResultFile);
        }

        /// <summary>
        /// Relies on Panel2 holding the two setting panels in creation order. With fewer than two
        /// controls present, nothing changes.
        /// </summary>
        private void ShowAnalysisSettingPanel()
        {
            if (this.splitContainer_Setting.Panel2.Controls.Count >= 2)
            {
                this.splitContainer_Setting.Panel2.Controls[0].Visible = true;
                this.splitContainer_Setting.Panel2.Controls[1].Visible = false;
            }
        }

        private void ShowCompareSettingPanel()
        {
            if (this.splitContainer_Setting.Panel2.Controls.Count >= 2)
            {
                this.splitContainer_Setting.Panel2.Controls[0].Visible = false;
                this.splitContainer_Setting.Panel2.Controls[1].Visible = true;
            }
        }

        /// <summary>
        /// Points the watcher at settingResult.xml and fills m_settingResultFile as a side effect.
        /// Nothing happens when the cache directory is missing, which leaves both unset.
        /// </summary>
        private void SetSettingFileWatcher()
        {
            if (Directory.Exists(m_cacheDir))
            {
                m_settingResultFile = GetFullFileName(m_cacheDir, "settingResult.xml");
                this.SettingFileWatcher.Path = m_cacheDir;
                this.SettingFileWatcher.Filter = "settingResult.xml";
                this.SettingFileWatcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Decides whether a CEAProject.xml describes the current project inputs. It checks, in
        /// order: user id (ignoring case), file name, weather station text, longitude and latitude,
        /// building type id, schedule id, culture LCID, server URL (only with in-house features on)
        /// and the unit flag. The first missing or different value returns false, as does a missing
        /// file. The "descendant::" axis finds each element anywhere below the root.
        /// </summary>
        private bool IsIdenticalProject(string xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // UserID
                XmlNode userNode = rootNode.SelectSingleNode("descendant::UserID");
                if (userNode == null)
                {
                    return false;
                }

                String userName = userNode.InnerText;
                if (!userName.ToLower().Equals(m_userName.ToLower()))
                {
                    return false;
                }

                // RevitFileName
                userNode = rootNode.SelectSingleNode("descendant::RevitFileName");
                if (userNode == null)
                {
                    return false;
                }

                String revitFileName = userNode.InnerText;
                if (!revitFileName.Equals(m_PIRevitFileName))
                {
                    return false;
                }

                // WeatherStationId
                userNode = rootNode.SelectSingleNode("descendant::WeatherStationId");
                if (userNode == null)
                {
                    return false;
                }

                String weatherStationId = userNode.InnerText;
                if (!weatherStationId.Equals(m_PIWeatherStation))
                {
                    return false;
                }

                // Longitude
                userNode = rootNode.SelectSingleNode("descendant::Longitude");
                if (userNode == null)
                {
                    return false;
                }

                Single value;
                Boolean result = Single.TryParse(userNode.InnerText, out value);
                // Single.Epsilon is the smallest positive float, so this is effectively exact
                // equality. It holds because createCEAProjectXML wrote the values with "R"; both
                // sides use the current culture, which must be the same when writing and reading.
                if (!result || Math.Abs(value - m_PILongitude) > Single.Epsilon)
                {
                    return false;
                }

                // Latitude
                userNode = rootNode.SelectSingleNode("descendant::Latitude");
                if (userNode == null)
                {
                    return false;
                }

                result = Single.TryParse(userNode.InnerText, out value);
                if (!result || Math.Abs(value - m_PILatitude) > Single.Epsilon)
                {
                    return false;
                }

                // buildingTypeId
                userNode = rootNode.SelectSingleNode("descendant::BuildingType");
                if (userNode == null)
                {
                    return false;
                }

                String buildingTypeId = userNode.InnerText;
                if (!buildingTypeId.Equals(m_PIBuildingTypeId.ToString()))
                {
                    return false;
                }

                //buildingOperationScheduleId
                userNode = rootNode.SelectSingleNode("descendant::BuildingOperatingSchedule");
                if (userNode == null)
                {
                    return false;
                }

                String buildingOperationScheduleId = userNode.InnerText;
                if (!buildingOperationScheduleId.Equals(m_PIBuildingOperatingScheduleId.ToString()))
                {
                    return false;
                }

                // CultureInfoIdentifier
                userNode = rootNode.SelectSingleNode("descendant::CultureInfoIdentifier");
                if (userNode == null)
                {
                    return false;
                }

                String cultureInfoIdentifier = userNode.InnerText;
                if (!cultureInfoIdentifier.Equals(m_PICultureInfoIdentifier.ToString()))
                {
                    return false;
                }

                // ServerURL
                if (m_bInHouseFeatures)
                {
                    userNode = rootNode.SelectSingleNode("descendant::ServerURL");
                    if (userNode == null)
                    {
                        return false;
                    }

                    String serverURL = userNode.InnerText;
                    if (String.Compare(serverURL, m_serverURL, true) != 0)
                    {
                        return false;
                    }
                }

                // IsSIUnitType
                userNode = rootNode.SelectSingleNode("descendant::IsSIUnitType");
                if (userNode == null)
                {
                    return false;
                }

                String isSIUnitType = userNode.InnerText;
                // bool.ToString gives "True" or "False", the same text createCEAProjectXML wrote,
                // so this ordinal comparison matches.
                if (!isSIUnitType.Equals(m_PIIsSIUnitType.ToString()))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the UserID text from the project's CEAProject.xml, or "" when the file or
        /// element is missing. Malformed XML throws from Load to the caller.
        /// </summary>
        private String getProjectCreater(String projectName)
        {
            String ceaProjectXMLFile = GetPathway(projectName) + m_dirSeparator + "CEAProject.xml";
            if (File.Exists(ceaProjectXMLFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ceaProjectXMLFile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // UserID
                XmlNode userNode = rootNode.SelectSingleNode("descendant::UserID");
                if (userNode == null)
                {
                    return "";
                }

                return userNode.InnerText;
            }

            return "";
        }

        /// <summary>
        /// Returns -1 when the file is missing or ProjectID does not parse as an integer.
        /// </summary>
        private int getProjectIDfromXML(String xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // ProjectID
                XmlNode pIDNode = rootNode.SelectSingleNode("descendant::ProjectID");

                int projectID;
                bool bOK = int.TryParse(pIDNode.InnerText, out projectID);
                if (bOK)
                {
                    return projectID;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns RunID if it exists and is valid. Returns -1 if it doesn't exist
        /// </summary>
        /// <param name="xmlPath">The path to the XML to check the run ID of</param>
        /// <returns>The RunID of the XML file or -1 if it doesn't exist</returns>
        private int getRunIDfromXML(String xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // RunID
                XmlNode runNode = rootNode.SelectSingleNode("descendant::RunID");

                int runID;
                bool bOK = int.TryParse(runNode.InnerText, out runID);
                if (bOK)
                {
                    return runID;
                }
            }

            return -1;
        }

        /// <summary>
        /// Defaults to true (SI) when the file is missing or IsSIUnit does not parse. bool.TryParse
        /// ignores case, so "TRUE" and "false" are both accepted.
        /// </summary>
        private bool getIsSIUnitfromXML(String xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // IsSIUnit
                XmlNode isSIUnitTypeNode = rootNode.SelectSingleNode("descendant::IsSIUnit");

                bool isSIUnitType;
                bool bOK = bool.TryParse(isSIUnitTypeNode.InnerText, out isSIUnitType);

                if (bOK)
                {
                    return isSIUnitType;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the run id from the run's CEARun.xml, with getRunIDfromXML's -1 for a missing
        /// file.
        /// </summary>
        private int getRunIdByRunName(String projectName, String runName)
        {
            String xmlPath = GetFullFileName(GetPathway(projectName, runName), "CEARun.xml");

            return getRunIDfromXML(xmlPath);
        }

        private int getProjectIDByProjectName(String projectName)
        {
            String xmlPath = GetFullFileName(GetPathway(projectName), "CEAProject.xml");

            return getProjectIDfromXML(xmlPath);
        }

        /// <summary>
        /// Encrypt the GBS Project ID with the key which is the same as the one used in GBS.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private String EncryptGbsId(int id)
        {
            // Formats with the invariant culture so the encrypted text does not vary with the
            // thread culture that createCEARunXML may have changed.
            return EncryptGbsId(id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Encrypt the GBS Project ID with the key which is the same as the one used in GBS.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private String EncryptGbsId(String id)
        {
            // Please DO NOT change this key, because it is shared and used by GBS.
            byte[] key = Encoding.UTF8.GetBytes("KEY-HERE");
            byte[] iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] bytes = Encoding.UTF8.GetBytes(id);

            MemoryStream memStream = new MemoryStream();
            CryptoStream crypStream = new CryptoStream(memStream, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);

            crypStream.Write(bytes, 0, bytes.Length);
            crypStream.FlushFinalBlock();

            // The cipher bytes become Base64, then UrlEncode escapes "+", "/" and "=" (as %2b, %2f
            // and %3d). The id can then go straight into a query string, as in the ProjectURL and
            // the GBS run links.
            String base64Str = Convert.ToBase64String(memStream.ToArray());
            return HttpUtility.UrlEncode(base64Str);
        }

        /// <summary>
        /// Writes CEAProject.xml from the current project inputs only when none exists yet, so an
        /// existing project keeps its first values. Readers find elements by name, not position:
        /// getProjectCreater reads UserID, IsIdenticalProject compares the input fields, and
        /// GetGbsProjectUrlFromTreeNode prefers ProjectURL.
        /// </summary>
        private void createCEAProjectXML(String xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            // The XML declaration is created empty and receives its encoding attribute by
            // appending to InnerText.
            XmlNode docNode = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            docNode.InnerText += " encoding=\"utf-8\"";
            xmlDoc.AppendChild(docNode);
            XmlElement rootNode = xmlDoc.CreateElement("CEAProject");
            xmlDoc.AppendChild(rootNode);

            // ProjectID
            XmlElement node = xmlDoc.CreateElement("ProjectID");
            XmlText xt = xmlDoc.CreateTextNode(m_projectID.ToString());
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // UserID
            node = xmlDoc.CreateElement("UserID");
            xt = xmlDoc.CreateTextNode(m_userName);
            node.AppendChild(xt);
            rootNode.AppendChild(node);

            // RevitFileName
            node = xmlDoc.CreateElement("RevitFileName");
            xt = xmlDoc.CreateTextNode(m_PIRevitFileName);
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // WeatherStationId;
            node = xmlDoc.CreateElement("WeatherStationId");
            xt = xmlDoc.CreateTextNode(m_PIWeatherStation);
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // Longitude
            node = xmlDoc.CreateElement("Longitude");
            // "R" keeps enough digits for the float to parse back unchanged, which
            // IsIdenticalProject's near-exact comparison depends on.
            xt = xmlDoc.CreateTextNode(m_PILongitude.ToString("R"));
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // Latitude
            node = xmlDoc.CreateElement("Latitude");
            xt = xmlDoc.CreateTextNode(m_PILatitude.ToString("R"));
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // BuildingTypeId
            node = xmlDoc.CreateElement("BuildingType");
            xt = xmlDoc.CreateTextNode(m_PIBuildingTypeId.ToString());
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // BuildingOpertingScheduleId
            node = xmlDoc.CreateElement("BuildingOperatingSchedule");
            xt = xmlDoc.CreateTextNode(m_PIBuildingOperatingScheduleId.ToString());
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // CultureInfoIdentifier
            node = xmlDoc.CreateElement("CultureInfoIdentifier");
            xt = xmlDoc.CreateTextNode(m_PICultureInfoIdentifier.ToString());
            node.AppendChild(xt);
            rootNode.AppendChild(node);


            //GBS Project URL
            node = xmlDoc.CreateElement("ProjectURL");
            // ProjectURL points at the GBS run page, with the home URL derived from m_serverURL
            // and the project id encrypted by EncryptGbsId.
            xt = xmlDoc.CreateTextNode(string.Format("{0}/GBS/Run?ProjectID={1}", GreenBuildingStudioHomeURL, EncryptGbsId(m_projectID)));
            node.AppendChild(xt);
            rootNode.AppendChild(node);

            // ServerURL
            XmlElement serverNode = xmlDoc.CreateElement("ServerURL");
            XmlText serverTextNode = xmlDoc.CreateTextNode(m_serverURL);
            serverNode.AppendChild(serverTextNode);
            rootNode.AppendChild(serverNode);

            // IsSIUnitType
            node = xmlDoc.CreateElement("IsSIUnitType");
            xt = xmlDoc.CreateTextNode(m_PIIsSIUnitType.ToString());
            node.AppendChild(xt);
            rootNode.AppendChild(node);

            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// Writes CEARun.xml for a new run unless one exists. It holds the run id, the unit flag,
        /// the local create time, the server URL and a BuildingPerformanceFactor list. Each Factor
        /// has a localized factorName attribute, a fixed English id attribute and a value text.
        /// Once this file exists, IsAnalysisNotFound no longer treats the run as missing.
        /// </summary>
        private void createCEARunXML(String xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                return;
            }

            // Build 925
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(m_PICultureInfoIdentifier);
            // Both thread cultures switch to the stored LCID and stay switched after this method
            // returns. This affects the localized resource strings and the number and date formats
            // below, and any later formatting on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(m_PICultureInfoIdentifier);

            XmlDocument xmlDoc = new XmlDocument();
            XmlNode docNode = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            docNode.InnerText += " encoding=\"utf-8\"";
            xmlDoc.AppendChild(docNode);
            XmlElement rootNode = xmlDoc.CreateElement("CEARun");
            xmlDoc.AppendChild(rootNode);

            // RunID
            XmlElement node = xmlDoc.CreateElement("RunID");
            XmlText xt = xmlDoc.CreateTextNode(m_runID.ToString());
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // IsSIUnit
            node = xmlDoc.CreateElement("IsSIUnit");
            xt = xmlDoc.CreateTextNode(m_PIIsSIUnitType.ToString());
            rootNode.AppendChild(node);
            node.AppendChild(xt);

            // CreateTime
            node = xmlDoc.CreateElement("CreateTime");
            // CreateTime uses the culture's default date format. GetRunCreateTime parses it back
            // with DateTime.Parse under whatever culture is current then, so the two cultures must
            // agree for the value to round-trip.
            xt = xmlDoc.CreateTextNode(DateTime.Now.ToLocalTime().ToString());
            node.AppendChild(xt);
            rootNode.AppendChild(node);

            // ServerURL
            XmlElement serverNode = xmlDoc.CreateElement("ServerURL");
            XmlText serverTextNode = xmlDoc.CreateTextNode(m_serverURL);
            serverNode.AppendChild(serverTextNode);
            rootNode.AppendChild(serverNode);

            // Building Performance Factors
            XmlElement buildingPerfNode = xmlDoc.CreateElement("BuildingPerformanceFactor");
            rootNode.AppendChild(buildingPerfNode);

            // Location
            XmlElement perfFactorNode = xmlDoc.CreateElement("Factor");
            XmlAttribute attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_LOCATION;
            // Factor values come from the SetBA* and SetPI* inputs. factorName is localized for
            // display, while the id attribute stays the same in every language.
            xt = xmlDoc.CreateTextNode(m_BAProjectAddress);
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Location";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Weather
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_WEATHERSTATION;
            xt = xmlDoc.CreateTextNode(m_PIWeatherStationId.ToString());
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Weather Station";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Outdoor Temperature
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_OUTDOORTEMPERATURE;
            xt = xmlDoc.CreateTextNode("TBD");
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Outdoor Temperature";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Floor Area
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_FLOORAREA;
            // Whole units with group separators plus the localized unit label; for example, 2500
            // in SI becomes "2,500" followed by the square-meter text in an en-US culture.
            xt = xmlDoc.CreateTextNode(
                m_BAFloorArea.ToString("N0")
                + " " + (m_PIIsSIUnitType ? Resources.STRING_UNIT_SI_SQUARE_METERS : Resources.STRING_UNIT_IP_SQUARE_FEET));
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Floor Area";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // External Wall Area
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_EXTERIORWALLAREA;
            xt = xmlDoc.CreateTextNode(
                m_BAExternalWallArea.ToString("N0")
                + " " + (m_PIIsSIUnitType ? Resources.STRING_UNIT_SI_SQUARE_METERS : Resources.STRING_UNIT_IP_SQUARE_FEET));
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Exterior Wall Area";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Average Lighting Power
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_AVERAGELIGHTINGPOWER;
            xt = xmlDoc.CreateTextNode("TBD");
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Average Lighting Power";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // People
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_PEOPLE;
            xt = xmlDoc.CreateTextNode("TBD");
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "People";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Exterior Window Ratio
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_EXTERIORWINDOWRATIO;
            // "N02" gives two decimals, so a ratio of 0.4 becomes "0.40".
            xt = xmlDoc.CreateTextNode(m_BAExteriorWindowWallRatio.ToString("N02"));
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Exterior Window Ratio";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Electrcity Cost
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_ELECTRICALCOST;
            xt = xmlDoc.CreateTextNode("TBD");
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Electrical Cost";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            // Fuel Cost
            perfFactorNode = xmlDoc.CreateElement("Factor");
            attr = xmlDoc.CreateAttribute("factorName");
            attr.InnerText = Resources.STRING_BUILDINGPERFORMANCE_FUELCOST;
            xt = xmlDoc.CreateTextNode("TBD");
            perfFactorNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("id");
            attr.InnerText = "Fuel Cost";
            perfFactorNode.Attributes.Append(attr);
            perfFactorNode.AppendChild(xt);
            buildingPerfNode.AppendChild(perfFactorNode);

            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// Reads CreateTime directly under the run XML root and parses it. A missing file, a
        /// missing element or unparsable text yields DateTime.MinValue as the run's create time.
        /// Load sits outside the try, so malformed XML throws to the caller.
        /// </summary>
        private DateTime GetRunCreateTime(String projectName, String runName)
        {
            String xmlPath = GetFullFileName(GetPathway(projectName, runName), "CEARun.xml");

            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                XmlNode rootNode = xmlDoc.DocumentElement;

                // Time
                XmlNode timeNode = rootNode.SelectSingleNode("CreateTime");
                try
                {
                    if (timeNode == null)
                        return DateTime.MinValue;
                    return DateTime.Parse(timeNode.InnerText);
                }
                catch (ArgumentNullException formatException)
                {
                    ErrorReporting.debugWarning(formatException.Message,
                        "Sam Lee", "04/18/2013");
                }
                catch (FormatException formatException)
                {
                    ErrorReporting.debugWarning(formatException.Message,
                        "Sam Lee", "04/18/2013");
                }
                catch (Exception ex)
                {
                    ErrorReporting.debugWarning(ex.Message,
                        "Chris Park", "02/27/2014");
                }
            }
            else
            {
                ErrorReporting.debugInfo(
                    "The CEARun.xml path doesn't exist.",
                    "Sam Lee", "04/18/2013");
            }

            return DateTime.MinValue;
        }

        public override void LockCacheDirectory()
        {
            // Do nothing as requested by BEE team.
        }

        public override void UnlockCacheDirectory()
        {
            // Do nothing as requested by BEE team.
        }

        /// <summary>
        /// When settingResult.xml exists, it resets the default header and footer images and, if
        /// settingResult_old.xml is also present, merges the old file in. Both steps share one try,
        /// so a header failure skips the merge.
        /// </summary>
        private void InitializeSettingFiles()
        {
            String settingResultFile = m_settingResultFile;
            String oldSettingResultFile = GetFullFileName(m_cacheDir, "settingResult_old.xml");
            if (File.Exists(settingResultFile))
            {
                // Set default header & footer image path
                try
                {
                    SetDefaultHeaderAndFooter();

                    if (File.Exists(oldSettingResultFile))
                    {
                        MergeSettingResults(settingResultFile, oldSettingResultFile);
                    }
                }
                catch (Exception ex)
                {
                    ErrorReporting.debugWarning("Error occured in InitializeSettingFiles():" + ex.Message, "Alex Morgan", "01-13-2011");
                }
            }
        }

        /// <summary>
        /// Merge two setting result XML files. After the merge, the settingResult.xml will be the merged one and the settingResult_Old.xml will be deleted.
        /// If the merge fail, the new settingResult file will remain the same. The settingResult_Old.xml is removed or required in this method.
        /// </summary>
        /// <param name="new_settingResultFileName">The path of settingResult.xml (only a path, file name included)</param>
        /// <param name="old_settingResultFileName">The path of settingResult_Old.xml (only a path, file name included)</param>
        private void MergeSettingResults(String new_settingResultFileName, String old_settingResultFileName)
        {
            DashBoardSettingResult oldSettingResult = new DashBoardSettingResult();
            // An unreadable old file is deleted, and the new file is kept as it is.
            if (!oldSettingResult.LoadResultFileName(old_settingResultFileName))
            {
                new FileInfo(old_settingResultFileName).IsReadOnly = false;
                File.Delete(old_settingResultFileName);
                return;
            }

            DashBoardSettingResult newSettingResult = new DashBoardSettingResult();
            // If the new file cannot be loaded, both files are left as they are, and the old one
            // waits for the next attempt.
            if (!newSettingResult.LoadResultFileName(new_settingResultFileName))
            {
                return;
            }

            // After a successful merge, the old file's content replaces the new file and the old
            // file is then removed. A failed merge leaves both in place.
            if (oldSettingResult.MergeWithNewResultFile(newSettingResult))
            {
                new FileInfo(new_settingResultFileName).IsReadOnly = false;
                File.Delete(new_settingResultFileName);
                File.Copy(old_settingResultFileName, new_settingResultFileName);

                new FileInfo(old_settingResultFileName).IsReadOnly = false;
                File.Delete(old_settingResultFileName);
            }
        }

        /// <summary>
        /// Loads the current settings and asks them to reset header and footer defaults relative to
        /// the cache directory; an unloadable file skips this.
        /// </summary>
        private void SetDefaultHeaderAndFooter()
        {
            DashBoardSettingResult dashBoardSettingResult = new DashBoardSettingResult();

            if (!dashBoardSettingResult.LoadResultFileName(m_settingResultFile))
            {
                return;
            }

            dashBoardSettingResult.SetDefaultHeaderAndFooter(m_cacheDir);
        }

        /// <summary>
        /// Returns the first line of Version.txt in the cache, or "0" when the file is absent. An
        /// empty file yields null.
        /// </summary>
        private String GetLocalSettingsVersion()
        {
            String versionFile = GetFullFileName(m_cacheDir, "Version.txt");
            if (File.Exists(versionFile))
            {
                StreamReader reader = new StreamReader(versionFile);
                String ret = reader.ReadLine();
                reader.Close();

                return ret;
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Recomputes Enabled for the Restore item, the context menu and the menu strip from the
        /// current selection. A non-empty selection starts with everything enabled and is then
        /// narrowed. Non-owners lose delete and rename. One run loses compare and ties Design
        /// Review to its DWFx files. Several runs lose the context-menu actions and Open. One
        /// project loses export, email, print and compare, and mixed selections keep little beyond
        /// delete.
        /// </summary>
        private void setMenuItemStyle()
        {
            ToolStripMenuItem_restore.Enabled = m_IsRestoreAvailable;

            int selectedProjectNodesCount = GetSelectedProjectNodesNumber();
            int selectedRunNodesCount = GetSelectedRunNodesNumber();

            if (treeViewProjects.SelectedNodes.Count == 0
                || (selectedProjectNodesCount == 0 && selectedRunNodesCount == 0))
            {
                contextMenuItemRename.Enabled = false;
                contextMenuItemDelete.Enabled = false;
                contextMenuItemExport.Enabled = false;
                contextMenuItemEmail.Enabled = false;
                contextMenuItemPrint.Enabled = false;
                contextMenuItemCompare.Enabled = false;

                ToolStripMenuItem_compare.Enabled = false;
                ToolStripMenuItem_delete.Enabled = false;
                toolStripMenuItem_email.Enabled = false;
                ToolStripMenuItem_export.Enabled = false;
                ToolStripMenuItem_print.Enabled = false;
                ToolStripMenuItem_open.Enabled = false;
            }
            else
            {
                contextMenuItemRename.Enabled = true;
                contextMenuItemDelete.Enabled = true;
                contextMenuItemExport.Enabled = true;
                contextMenuItemEmail.Enabled = true;
                contextMenuItemPrint.Enabled = true;
                contextMenuItemCompare.Enabled = true;

                ToolStripMenuItem_compare.Enabled = true;
                ToolStripMenuItem_delete.Enabled = true;
                toolStripMenuItem_email.Enabled = true;
                ToolStripMenuItem_export.Enabled = true;
                ToolStripMenuItem_print.Enabled = true;
                ToolStripMenuItem_open.Enabled = true;
                ToolStripItem_gbStudio.Enabled = true;
                ToolStripItem_designReview.Enabled = true;

                // Not allow the non-creater's modification
                if (!IsUserNameMatchedAllSelectedNodes())
                {
                    // Ownership is checked across every selected project, so a single foreign
                    // project in the selection disables delete and rename for all of it.
                    contextMenuItemDelete.Enabled = false;
                    contextMenuItemRename.Enabled = false;

                    ToolStripMenuItem_delete.Enabled = false;
                }

                // Don't put this in above if statement
                if (selectedProjectNodesCount == 0 && selectedRunNodesCount == 1)
                {
                    // A single run cannot be compared. Design Review needs analyzed.dwfx or
                    // analysis.dwfx in its folder, an invalid run also loses export, email, print
                    // and rename, and a run still under analysis cannot be deleted.
                    this.ToolStripMenuItem_compare.Enabled = false;
                    this.contextMenuItemCompare.Enabled = false;
                    ToolStripItem_designReview.Enabled = File.Exists(GetFirstSelectedAnalyzedDWFxFilePath()) ||
                                                         File.Exists(GetFirstSelectedAnalysisDWFxFilePath());

                    if (HasInvalidAnalysisNode())
                    {
                        toolStripMenuItem_email.Enabled = false;
                        ToolStripMenuItem_export.Enabled = false;
                        ToolStripMenuItem_print.Enabled = false;
                        contextMenuItemRename.Enabled = false;
                        contextMenuItemExport.Enabled = false;
                        contextMenuItemEmail.Enabled = false;
                        contextMenuItemPrint.Enabled = false;
                    }

                    if (treeViewProjects.SelectedNodes[0].GetExtendData().IsDuringAnalysis)
                    {
                        ToolStripMenuItem_delete.Enabled = false;
                        contextMenuItemDelete.Enabled = false;
                    }
                }
                else if (selectedProjectNodesCount == 0 && selectedRunNodesCount > 1)
                {
                    // Several runs keep the menu-strip email, export and print, which act on the
                    // page already shown, while the context-menu versions and Open are turned off.
                    // Compare stays on unless some selected run is invalid.
                    contextMenuItemRename.Enabled = false;
                    contextMenuItemExport.Enabled = false;
                    contextMenuItemEmail.Enabled = false;
                    contextMenuItemPrint.Enabled = false;
                    ToolStripMenuItem_open.Enabled = false;

                    if (HasInvalidAnalysisNode())
                    {
                        this.ToolStripMenuItem_compare.Enabled = false;
                        this.contextMenuItemCompare.Enabled = false;
                    }

                }
                else if (selectedProjectNodesCount == 1 && selectedRunNodesCount == 0)
                {
                    // A project alone has no single report to export or compare. Rename and delete
                    // stay on unless one of its runs is still under analysis.
                    contextMenuItemExport.Enabled = false;
                    contextMenuItemEmail.Enabled = false;
                    contextMenuItemPrint.Enabled = false;
                    contextMenuItemCompare.Enabled = false;
                    ToolStripMenuItem_compare.Enabled = false;
                    ToolStripItem_designReview.Enabled = false;

                    // Projec delete is only for those projects without executing runs
                    foreach (TreeNode analysisNode in treeViewProjects.SelectedNodes[0].Nodes)
                    {
                        if (analysisNode.GetExtendData().IsDuringAnalysis)
                        {
                            contextMenuItemRename.Enabled = false;
                            contextMenuItemDelete.Enabled = false;
                            ToolStripMenuItem_delete.Enabled = false;
                            break;
                        }
                    }
                }
                else
                {
                    // Mixed selections of projects and runs keep only delete and, for exactly one
                    // selected run, Open.
                    contextMenuItemRename.Enabled = false;
                    contextMenuItemExport.Enabled = false;
                    contextMenuItemEmail.Enabled = false;
                    contextMenuItemPrint.Enabled = false;
                    contextMenuItemCompare.Enabled = false;

                    ToolStripMenuItem_compare.Enabled = false;
                    toolStripMenuItem_email.Enabled = false;
                    ToolStripMenuItem_export.Enabled = false;
                    ToolStripMenuItem_print.Enabled = false;


                    if (selectedRunNodesCount != 1)
                        ToolStripMenuItem_open.Enabled = false;
                    else
                    {
                        ToolStripItem_designReview.Enabled = File.Exists(GetFirstSelectedAnalyzedDWFxFilePath()) ||
                                                             File.Exists(GetFirstSelectedAnalysisDWFxFilePath());
                    }

                    // Report actions on the menu strip are re-enabled when the run currently shown
                    // is valid, since they act on the page in the browser.
                    if (m_DisplayingAnalysisNode != null)
                    {
                        String analysisDir = GetPathway(m_DisplayingAnalysisNode.Parent.Name, m_DisplayingAnalysisNode.Name);
                        if (!(IsAnalysisFailed(analysisDir) || IsAnalysisUnfinished(analysisDir) || IsAnalysisNotAuthorized(analysisDir) || IsAnalysisNotFound(analysisDir)
                            || m_DisplayingAnalysisNode.GetExtendData().IsDuringAnalysis))
                        {
                            toolStripMenuItem_email.Enabled = true;
                            ToolStripMenuItem_export.Enabled = true;
                            ToolStripMenuItem_print.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called after setMenuItemStyle when the displayed run cannot show a report. Compare,
        /// email, export and print go off, while Design Review still depends only on whether the
        /// DWFx files exist.
        /// </summary>
        private void SetMenuStyleForInvalidAnanlysiNode()
        {
            ToolStripMenuItem_compare.Enabled = false;
            toolStripMenuItem_email.Enabled = false;
            ToolStripMenuItem_export.Enabled = false;
            ToolStripMenuItem_print.Enabled = false;
            ToolStripItem_designReview.Enabled = File.Exists(GetFirstSelectedAnalyzedDWFxFilePath()) ||
                                                 File.Exists(GetFirstSelectedAnalysisDWFxFilePath());
        }

        /// <summary>
        /// Runs before the selection changes. It restores the displayed node's font (italic for
        /// another user's project, the tree font otherwise) and deletes selected_results from every
        /// currently selected node. AfterSelect then tags the new node, so the markers always
        /// mirror the latest selection.
        /// </summary>
        private void treeViewProjects_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (m_DisplayingAnalysisNode != null)
                {
                    if (m_DisplayingAnalysisNode.Parent != null &&
                        !IsUserNameMatchedGivenProject(m_DisplayingAnalysisNode.Parent.Name))
                    {
                        Font analysisNodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                        m_DisplayingAnalysisNode.NodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                    }
                    else
                    {
                        m_DisplayingAnalysisNode.NodeFont = treeViewProjects.Font;
                    }
                }

                SetNodesSelectedTag(treeViewProjects.SelectedNodes, false);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Exception in treeViewProjects_BeforeSelect(): " + ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Restores the displayed node's font, then clears the selected_solon marker for e.Node
        /// before the selection moves.
        /// </summary>
        private void treeViewSolonProjects_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                RestoreDisplayingNodeVisualStyle();
                SetNodeSelectedTag(e.Node, "selected_solon", false);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Exception in treeViewSolonProjects_BeforeSelect(): " + ex.Message, "Chris Park", "03-20-2014");
            }
        }

        /// <summary>
        /// Same restyling as treeViewProjects_BeforeSelect, kept separate for the Solon tree. Fonts
        /// are taken from treeViewProjects even when the node lives in the Solon tree.
        /// </summary>
        private void RestoreDisplayingNodeVisualStyle()
        {
            if (m_DisplayingAnalysisNode != null)
            {
                if (m_DisplayingAnalysisNode.Parent != null &&
                    !IsUserNameMatchedGivenProject(m_DisplayingAnalysisNode.Parent.Name))
                {
                    Font analysisNodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                    m_DisplayingAnalysisNode.NodeFont = new Font(treeViewProjects.Font.FontFamily, treeViewProjects.Font.Size, FontStyle.Italic);
                }
                else
                {
                    m_DisplayingAnalysisNode.NodeFont = treeViewProjects.Font;
                }
            }
        }

        /// <summary>
        /// Updates the menus and the browser for the new node, then writes its selected_results
        /// marker so the next refreshTreeList reselects it.
        /// </summary>
        private void treeViewProjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            try
            {
                HandleMouseClickOnTreeNode(e);

                SetNodeSelectedTag(e.Node, "selected_results", true);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Same flow as the Results tree, but the marker written is selected_solon, which
        /// refreshTreeList uses to restore the Solon selection.
        /// </summary>
        private void treeViewSolonProjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            try
            {
                HandleMouseClickOnTreeNode(e);
                SetNodeSelectedTag(e.Node, "selected_solon", true);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Chris Park", "03-20-2014");
            }
        }

        /// <summary>
        /// Keeps the last selected node's label from before editing starts.
        /// </summary>
        private void treeViewProjects_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            m_priorTreeNodeLabel = treeViewProjects.LastSelectedNode.Text;
        }

        /// <summary>
        /// Renames the node's cache folder to the new label, then renames the node in both trees. A
        /// null e.Label (edit cancelled) or a label equal to Name (unchanged) returns at once. Only
        /// the generic catch sets CancelEdit, and the server-exception branches show their own
        /// messages.
        /// </summary>
        private void treeViewProjects_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (e.Label == null || e.Label == e.Node.Name)
                {
                    return;
                }

                // The node's folder in the cache takes the new label; empty, invalid or taken names are refused.
                String oldPath = GetPathway(e.Node);
                String newPath = (e.Node.Parent != null) ? GetPathway(e.Node.Parent.Name, e.Label) : GetPathway(e.Label);
                if (e.Label.Trim().Length == 0 || e.Label.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || Directory.Exists(newPath))
                {
                    throw new IOException("Cannot rename " + oldPath + " to " + newPath);
                }

                this.Cursor = Cursors.WaitCursor;
                // The folder moves first, so the trees change only after the rename succeeded on
                // disk. e.Node.Name still holds the old name here, which is why it is passed as
                // the lookup key.
                Directory.Move(oldPath, newPath);
                UpdateTreeNode(treeViewSolonProjects, e.Node, e.Node.Name, e.Label);
                UpdateTreeNode(treeViewProjects, e.Node, e.Node.Name, e.Label);

                this.Cursor = Cursors.Default;
            }
            catch (ServerInvalidTokenException siEx)
            {
                String message = "An invalid token exception occured in treeViewProjects_AfterLabelEdit(): " + siEx.Message;
                ErrorReporting.debugWarning(message, "Alex Morgan", "6-18-2010");
                ErrorReporting.userError(Resources.STRING_MSG_UNAUTHORIZED_ACCESS_INFO, Resources.STRING_MSG_ALERT_TITLE);
            }
            catch (ServerException serverEx)
            {
                String message = "An server exception occured  in treeViewProjects_AfterLabelEdit(): " + serverEx.ToString();
                ErrorReporting.debugWarning(message, "Alex Morgan", "5-9-2010");
                ErrorReporting.userError(Resources.STRING_MSG_UNEXPECTED_SERVER_PROBLEM + "  "
                    + Resources.STRING_MSG_UNABLE_TO_RENAME, Resources.STRING_MSG_CEARESULTCTRL_RENAME_CAPTION);
            }
            catch (Exception ex)
            {
                String message = "An non-server exception occured  in treeViewProjects_AfterLabelEdit(): " + ex.ToString();
                ErrorReporting.debugWarning(message, "Alex Morgan", "5-9-2010");
                // Cancelling puts the label back to its previous text after a failed rename.
                e.CancelEdit = true;
                ErrorReporting.userError(Resources.STRING_MSG_UNABLE_TO_RENAME, Resources.STRING_MSG_CEARESULTCTRL_RENAME_CAPTION);
            }
            finally
            {
                // Restores the cursor on every path, including the early return.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Records how many clicks the press had when it hit a label, and 1 anywhere else.
        /// BeforeExpand, BeforeCollapse and DoubleClick use this to treat a label double-click as a
        /// rename request.
        /// </summary>
        private void treeViewProjects_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                m_consecutiveMouseClickOnOneNodeLabel = 1;

                TreeViewHitTestInfo hitTest = treeViewProjects.HitTest(e.X, e.Y);
                if (hitTest.Location == TreeViewHitTestLocations.Label)
                {
                    m_consecutiveMouseClickOnOneNodeLabel = e.Clicks;
                }

                // A right-click with nothing selected turns off the context-menu actions.
                if (e.Button.Equals(MouseButtons.Right))
                {
                    if (treeViewProjects.SelectedNodes.Count == 0)
                    {
                        contextMenuItemCompare.Enabled = false;
                        contextMenuItemDelete.Enabled = false;
                        contextMenuItemEmail.Enabled = false;
                        contextMenuItemExport.Enabled = false;
                        contextMenuItemRename.Enabled = false;
                        contextMenuItemPrint.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void treeViewProjects_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Do not expand tree node, if it's just in renaming steps
            if (m_consecutiveMouseClickOnOneNodeLabel > 1)
            {
                e.Cancel = true;
            }
        }

        private void treeViewProjects_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Do not collapse tree node, if it's just in renaming steps
            if (m_consecutiveMouseClickOnOneNodeLabel > 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Starts label editing on the last selected node after a double-click on a label.
        /// LabelEdit is set again each time because the context rename path also sets it.
        /// </summary>
        private void treeViewProjects_DoubleClick(object sender, EventArgs e)
        {
            if (m_consecutiveMouseClickOnOneNodeLabel > 1)
            {
                treeViewProjects.LabelEdit = true;
                treeViewProjects.LastSelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Journal replay entry: serializedData is ignored, the click handler runs with null
        /// arguments, and the result is always true.
        /// </summary>
        internal bool Replay_RestoreButton_Click(String serializedData)
        {
            this.RestoreButton_Click(null, null);
            return true;
        }

        /// <summary>
        /// Records the tracking event, then asks for terms-of-use acceptance unless a customer
        /// support string has suppressed the prompt.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Record trakcing
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.RestoreButton);

                if (!IsTOUToBeSuppressed())
                {
                    this.IsTOUAccepted();
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("Error occurs in RestoreButton_Click()," + ex.Message, "Alex Morgan", "01-28-2011");
            }
        }

        internal bool Replay_DeleteButton_Click(String serializedData)
        {
            this.DeleteButton_Click(null, null);
            return true;
        }

        /// <summary>
        /// setMenuItemStyle runs after the deletion so the menus match the new selection. The
        /// tracking event is recorded even when the user answered No.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAllSelectedTreeNodes();
                setMenuItemStyle();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.DeleteButton);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Each menu-strip and context-menu handler pairs one action with one tracking code. An
        /// exception from the action is only logged, and the tracking call is then skipped.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                ExportAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.ExportButton);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning("error occurs in export report:" + ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void EmailButton_Click(object sender, EventArgs e)
        {
            try
            {
                EmailAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.EmailButton);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                PrintAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.PrintButton);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Tags every selected node with selected_results only when the comparison actually opened,
        /// so the next refresh restores it. The context-menu compare path does not write these
        /// markers.
        /// </summary>
        private void CompareButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (DisplayCompareReport())
                {
                    SetNodesSelectedTag(treeViewProjects.SelectedNodes, true);
                    this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.CompareButton);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void timerUpdateStauts_Tick(object sender, EventArgs e)
        {
            try
            {
                UpdateExecutingRunStatus();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// The darker color marks the active button; the two buttons swap colors as the visible
        /// panel switches.
        /// </summary>
        private void btnAnalysisSetting_Click(object sender, EventArgs e)
        {
            try
            {
                btnAnalysisSetting.BackColor = Color.FromArgb(224, 224, 224);
                btnCompareSetting.BackColor = Color.FromArgb(251, 251, 251);
                ShowAnalysisSettingPanel();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void btnCompareSetting_Click(object sender, EventArgs e)
        {
            try
            {
                btnAnalysisSetting.BackColor = Color.FromArgb(251, 251, 251);
                btnCompareSetting.BackColor = Color.FromArgb(224, 224, 224);
                ShowCompareSettingPanel();
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Reloads m_currentNavURL when settingResult.xml changes, so the open report is rebuilt
        /// with the new settings. If Navigate throws, the browser goes blank instead.
        /// </summary>
        private void SettingFileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                webBrowser_result.Navigate(m_currentNavURL);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
                webBrowser_result.Navigate("about:blank");
            }
        }

        /// <summary>
        /// Turns label editing on and starts it on the last selected node. AfterLabelEdit does the
        /// actual folder rename.
        /// </summary>
        private void contextMenuItemRename_Click(object sender, EventArgs e)
        {
            treeViewProjects.LabelEdit = true;
            if (treeViewProjects.LastSelectedNode != null)
            {
                treeViewProjects.LastSelectedNode.BeginEdit();
            }
        }

        private void contextMenuItemDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAllSelectedTreeNodes();
                setMenuItemStyle();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.DeleteContext);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void contextMenuItemEmail_Click(object sender, EventArgs e)
        {
            try
            {
                EmailAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.EmailContext);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void contextMenuItemPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.PrintContext);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void contextMenuItemExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportAnalysisReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.ExportContext);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Raises CustomHelpButtonClick with the Results page id when someone has subscribed, and
        /// leaves showing help to that subscriber.
        /// </summary>
        private void HelpButtonResults_Click(object sender, EventArgs e)
        {
            try
            {
                if (CustomHelpButtonClick != null)
                {
                    CustomHelpButtonClick(sender, new HelpButtonClickEventArgs(EnumTabPage.ResultPage));
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void HelpButtonSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (CustomHelpButtonClick != null)
                {
                    CustomHelpButtonClick(sender, new HelpButtonClickEventArgs(EnumTabPage.SettingPage));
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Switches to the staging help host when the GBS home URL contains "-stg", "-dev" or
        /// "-demo" (ignoring case) after its first character. Replace changes every "help" in the
        /// fixed address to "help-staging".
        /// </summary>
        private string HelpServerURL
        {
            get
            {
                const string help = "https://help.vendor.example/view";
                string gbs = GreenBuildingStudioHomeURL;

                if (!string.IsNullOrEmpty(gbs))
                {
                    if (gbs.IndexOf("-stg", StringComparison.InvariantCultureIgnoreCase) > 0 ||
                        gbs.IndexOf("-dev", StringComparison.InvariantCultureIgnoreCase) > 0 ||
                        gbs.IndexOf("-demo", StringComparison.InvariantCultureIgnoreCase) > 0)
                    {
                        return help.Replace("help", "help-staging");
                    }
                }

                return help;
            }
        }
        /// <summary>
        /// Builds the help page URL from HelpServerURL and the UI culture's three-letter Windows
        /// language name (for example "ENU" for US English), then opens it through the host
        /// application's contextual help.
        /// </summary>
        private void HelpButtonSolon_Click(object sender, EventArgs e)
        {
            try
            {
                String localUrl =
                string.Format("{0}/BUILDING_PERFORMANCE_ANALYSIS/{1}/?guid=GUID-341BA5D8-3B38-4895-933E-AB324FC05BAC", HelpServerURL,
                 System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName);

                var contextHelp = new
                   Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.Url, localUrl);
                contextHelp.Launch();

                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.SolonHelp);

            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message,
                    "Chris Park", "04-11-2014");
            }
        }

        /// <summary>
        /// Process.Start hands the URL to the shell, which opens it with the default handler.
        /// Failures are only logged.
        /// </summary>
        private void ForumLinkResults_Click(object sender, EventArgs e)
        {
            try
            {
                var localUrl = @"http://forums.vendor.example/t5/Building-Performance-Analysis/ct-p/2020";
                Process.Start(localUrl);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message,
                    "Chris Park", "07-21-2014");
            }
        }

        private void ForumLinkSolon_Click(object sender, EventArgs e)
        {
            try
            {
                var localUrl = @"http://forums.vendor.example/t5/Solon-Dashboards-for-Revit/bd-p/2073";
                Process.Start(localUrl);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message,
                    "Chris Park", "07-21-2014");
            }
        }

        /// <summary>
        /// Opens the default mail client with a subject naming the active tab and, on the two
        /// report tabs, the first selected node's project. For example, the Solon tab with project
        /// "P" gives "Solon Tab  - Project : P", with two spaces because projectCode starts with
        /// one.
        /// </summary>
        private void SendFeedback(string body = "")
        {
            try
            {
                string projectCode = string.Empty;
                string tabCode = string.Empty;

                if (TabControl_main.SelectedTab == TabPageResults)
                {
                    tabCode = Resources.STRING_TABITEM_RESULTS;
                    var selectedProject = GetFirstSelectedParentNode(treeViewProjects);

                    if (selectedProject != null)
                    {
                        projectCode = string.Format(" - Project : {0}", selectedProject.Name);
                    }
                }
                else if (TabControl_main.SelectedTab == tabPageSolon)
                {
                    tabCode = "Solon";
                    var selectedProject = GetFirstSelectedParentNode(treeViewSolonProjects);

                    if (selectedProject != null)
                    {
                        projectCode = string.Format(" - Project : {0}", selectedProject.Name);
                    }
                }
                else if (TabControl_main.SelectedTab == tabPageSettings)
                {
                    tabCode = Resources.STRING_TABITEM_SETTINGS;
                }

                var subject = string.Format("{0} Tab {1}", tabCode, projectCode);
                const string emailId = @"gbs.feedback@vendor.example";
                DashboardCommonUtilities.OpenDefaultEmailClient(emailId, subject, body);
            }
            catch (Exception exception)
            {
                ErrorReporting.debugWarning("Error in SendFeedback:" + exception.Message,
                    "Chris Park", "08-14-2014");
            }
        }

        /// <summary>
        /// For a run node, reads the first ServerURL in CEARun.xml, trims it to scheme and host
        /// with SERVER_URL_REGEX_PATTERN and replaces "localhost" with the dev host. If that leaves
        /// the value null, it tries a CEAProject.xml under the cache folder named by the node,
        /// accepting ServerURL or ProjectURL. Errors are swallowed, and a project node or null
        /// returns null.
        /// </summary>
        private string GetGBSServerURLFromNode(TreeNode node)
        {
            string gbsServerURL = null;

            if (node != null && node.Parent != null)
            {
                // "CEARun.xml" has ServerURL, use the information
                // from the selected tree node
                try
                {
                    string ceaRunXMLFilePath = Path.Combine(
                        Path.Combine(Path.Combine(m_cacheDir, node.Parent.Name), node.Name), "CEARun.xml");

                    using (XmlReader xmlReader = XmlReader.Create(ceaRunXMLFilePath))
                    {
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType.Equals(XmlNodeType.Element))
                            {
                                string name = xmlReader.Name;

                                if (name == "ServerURL")
                                {
                                    gbsServerURL = xmlReader.ReadElementString();
                                    gbsServerURL = System.Text.RegularExpressions.Regex.Match(
                                        gbsServerURL, SERVER_URL_REGEX_PATTERN,
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                                    gbsServerURL = gbsServerURL.Replace("localhost", "gbs-dev.vendor.example");
                                }
                                else if (!string.IsNullOrEmpty(gbsServerURL))
                                {
                                    // Stops at the first element after a non-empty value. An empty
                                    // regex match is not null, so it still blocks the fallback
                                    // below.
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Do nothing.
                }

                // If failed to get "GBSServerURL" from "CEARun.xml"
                // then use "CEAProject.xml"
                if (gbsServerURL == null)
                {
                    try
                    {
                        string ceaProjectXMLFilePath = Path.Combine(Path.Combine(m_cacheDir, node.Name), "CEAProject.xml");
                        using (XmlReader xmlReader = XmlReader.Create(ceaProjectXMLFilePath))
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType.Equals(XmlNodeType.Element))
                                {
                                    string name = xmlReader.Name;

                                    if (name == "ServerURL" || name == "ProjectURL")
                                    {
                                        gbsServerURL = xmlReader.ReadElementString();
                                        gbsServerURL = System.Text.RegularExpressions.Regex.Match(
                                            gbsServerURL, SERVER_URL_REGEX_PATTERN,
                                            System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                                        gbsServerURL = gbsServerURL.Replace("localhost", "gbs-dev.vendor.example");
                                    }
                                    else if (!string.IsNullOrEmpty(gbsServerURL))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }
                }
            }

            return gbsServerURL;


        }

        /// <summary>
        /// Builds the dashboard edit URL "{server}/Dashboard/Web/Dashboard/edit/{id}/{version}"
        /// from the run's server URL and the Id and Version found after the first Dashboard element
        /// in SolonSetting.xml. It returns false unless all three parts are non-empty.
        /// </summary>
        private bool GetGbsDashUrlFromTreeNode(TreeNode node, out string url)
        {
            url = null;

            if (node == null || (node.Parent == null && node.GetNodeCount(false) == 0))
            {
                return false;
            }

            // Note that if this is a project node (no Parent) and it has child nodes then we just
            // take the first one and ignore any others. (Multiple selects probably should not be
            // the case here anyways, but it maybe should enforced than just ignored).
            if (node.Parent == null)
            {
                // A project node stands for its first run; a childless project has already
                // returned false above.
                node = node.FirstNode;
            }

            string gbsServerURL = GetGBSServerURLFromNode(node);

            string dashboardId = null;
            string versionId = null;

            try
            {
                string solonSettingDB = Path.Combine(
                    Path.Combine(Path.Combine(m_cacheDir, node.Parent.Name), node.Name), "SolonSetting.xml");

                using (XmlReader xmlReader = XmlReader.Create(solonSettingDB))
                {
                    while (xmlReader.Read())
                    {
                        // Skips to the first Dashboard element, then reads the elements after it
                        // until both Id and Version are set and another element is reached. The
                        // outer loop then ends.
                        if (!xmlReader.NodeType.Equals(XmlNodeType.Element) || xmlReader.Name != "Dashboard") continue;

                        bool isValuesFound = false;
                        while (!isValuesFound && xmlReader.Read())
                        {
                            if (xmlReader.NodeType.Equals(XmlNodeType.Element))
                            {
                                string name = xmlReader.Name;

                                switch (name)
                                {
                                    case "Id":
                                        dashboardId = xmlReader.ReadElementString();
                                        break;
                                    case "Version":
                                        versionId = xmlReader.ReadElementString();
                                        break;
                                    default:
                                        isValuesFound = !string.IsNullOrEmpty(dashboardId) && !string.IsNullOrEmpty(versionId);
                                        break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            catch
            {
                // Do nothing
            }

            // Could get the GBS server from either "CEARun.xml"
            // or "CEAProject.xml"
            if (!string.IsNullOrEmpty(gbsServerURL)
                && !string.IsNullOrEmpty(dashboardId)
                && !string.IsNullOrEmpty(versionId))
            {
                url = string.Format(
                    @"{0}/Dashboard/Web/Dashboard/edit/{1}/{2}",
                    gbsServerURL, dashboardId, versionId);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Prefers the first selected run; failing that, it takes the first child of the first
        /// selected project that has children, else null.
        /// </summary>
        private TreeNode GetFirstSelectedNode(MultiSelectTreeview treeView)
        {
            foreach (TreeNode node in treeView.SelectedNodes)
            {
                if (node.Parent != null)
                {
                    return node;
                }
            }

            foreach (TreeNode node in treeView.SelectedNodes)
            {
                if (node.Parent == null && node.GetNodeCount(false) > 0)
                {
                    return node.FirstNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Opens the dashboard editor for the selected Solon run, or the GBS home page when no
        /// valid absolute URL can be built. The target is sent as oauth_redirect_url to the
        /// accounts server's OAuthRedirect page; if SignInlineGet fails, the target opens directly.
        /// </summary>
        private void EditDashButtonSolon_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode node = GetFirstSelectedNode(treeViewSolonProjects);

                string gbsEditDashboardUrl;
                if (!GetGbsDashUrlFromTreeNode(node, out gbsEditDashboardUrl))
                {
                    gbsEditDashboardUrl = "https://gbs.vendor.example";
                }

                if (string.IsNullOrEmpty(gbsEditDashboardUrl))
                {
                    ErrorReporting.debugWarning("No URL for selected node, GBS home page will display.", "Jordan Reed", "04/09/2013");
                    gbsEditDashboardUrl = "https://gbs.vendor.example";
                }
                else
                {
                    Uri validatedEditDashboardUrl;
                    if (!Uri.TryCreate(gbsEditDashboardUrl, UriKind.Absolute, out validatedEditDashboardUrl))
                    {
                        ErrorReporting.debugWarning("Invalid URL for selected node, GBS home page will display.", "Jordan Reed", "04/09/2013");
                        gbsEditDashboardUrl = "https://gbs.vendor.example";
                    }
                }

                using (var accessAuthority = new EnergyAnalysis.Helpers.AccessAuthority())
                {
                    string url = string.Format("{0}/oAuth/OAuthRedirect", ObsariaServerURL);
                    EnergyAnalysis.Helpers.AccessAuthority.RequestParams parameters = new EnergyAnalysis.Helpers.AccessAuthority.RequestParams();
                    // Encoded twice, so ":" becomes "%3a" and then "%253a".
                    parameters.oauth_redirect_url = HttpUtility.UrlEncode(HttpUtility.UrlEncode(gbsEditDashboardUrl));

                    if (!accessAuthority.SignInlineGet(ref url, parameters))
                    {
                        // An unsigned redirect would fail, so the target itself is opened instead.
                        url = gbsEditDashboardUrl;
                    }

                    Process.Start(url);
                }

                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.EditDashboardButton);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Sam Lee", "04/08/2013");
            }
        }

        private void contextMenuItemCompare_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayCompareReport();
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.CompareContext);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        private void menuStrip1_Enter(object sender, EventArgs e)
        {
            if (menuStrip_result.Items.Count > 0)
            {
                menuStrip_result.Items[0].Select();
            }
        }

        /// <summary>
        /// Looks only at the first selected node and returns it or its parent. An empty selection
        /// returns null.
        /// </summary>
        private TreeNode GetFirstSelectedParentNode(MultiSelectTreeview treeView)
        {
            foreach (TreeNode tempNode in treeView.SelectedNodes)
            {
                if (tempNode.Parent == null)
                {
                    return tempNode;
                }

                return tempNode.Parent;
            }

            return null;
        }

        /// <summary>
        /// Returns the first selected project node; selected runs are ignored, and null means no
        /// project is selected.
        /// </summary>
        private TreeNode GetFirstSelectedProjectNode()
        {
            foreach (TreeNode tempNode in treeViewProjects.SelectedNodes)
            {
                if (tempNode.Parent == null)
                {
                    return tempNode;
                }
            }

            return null;
        }

        private TreeNode GetFirstSelectedAnalysisNode()
        {
            foreach (TreeNode tempNode in treeViewProjects.SelectedNodes)
            {
                if (tempNode.Parent != null)
                {
                    return tempNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Path of the first selected run, built from the static cache directory; "" when no run is
        /// selected.
        /// </summary>
        private string GetFirstSelectedAnalysisDirectory()
        {
            TreeNode firstSelectedNode = GetFirstSelectedAnalysisNode();

            if (firstSelectedNode == null || firstSelectedNode.Parent == null)
            {
                return "";
            }

            String projName = firstSelectedNode.Parent.Name;
            String runName = firstSelectedNode.Name;

            return GetCacheDirectory() + Path.DirectorySeparatorChar
                + projName + Path.DirectorySeparatorChar + runName;
        }

        /// <summary>
        /// Returns the file path only when the run folder exists, otherwise "". Callers still test
        /// the file with File.Exists, which is false for "".
        /// </summary>
        private string GetFirstSelectedAnalyzedDWFxFilePath()
        {
            string analysisDirectory = GetFirstSelectedAnalysisDirectory();

            if (!Directory.Exists(analysisDirectory))
            {
                return "";
            }

            return analysisDirectory + Path.DirectorySeparatorChar + "analyzed.dwfx";
        }

        private string GetFirstSelectedAnalysisDWFxFilePath()
        {
            string analysisDirectory = GetFirstSelectedAnalysisDirectory();

            if (!Directory.Exists(analysisDirectory))
            {
                return "";
            }

            return analysisDirectory + Path.DirectorySeparatorChar + "analysis.dwfx";
        }

        /// <summary>
        /// Server URL up to the first "/gbs/SOAP" (ignoring case), or the whole URL when that part
        /// is absent. A scheme and host followed by "/gbs/SOAP/svc" reduces to just the scheme and
        /// host.
        /// </summary>
        private string GreenBuildingStudioHomeURL
        {
            get
            {
                string url = m_serverURL;

                if (url != null)
                {
                    int soapIndex = url.IndexOf("/gbs/SOAP", StringComparison.InvariantCultureIgnoreCase);
                    if (soapIndex >= 0)
                    {
                        url = url.Substring(0, soapIndex);
                    }
                }

                return url;
            }
        }

        /// <summary>
        /// Create a URL for the corresponding run in GBS.
        /// </summary>
        /// <returns></returns>
        private string GbsRunURL
        {
            // For the displayed run, prefers the first URL element in Analyzed.xml, with
            // "localhost" swapped for the dev host, when it matches SERVER_URL_REGEX_PATTERN.
            // Otherwise it builds the results URL from RunID and ServerURL in CEARun.xml, with the
            // run id encrypted and AltRunID set to an encrypted 0. Any exception from either file
            // ends the lookup and returns url as it stands.
            get
            {
                string url = string.Empty;

                if (m_DisplayingAnalysisNode != null && m_DisplayingAnalysisNode.Parent != null)
                {
                    // First, read from the Analyzed.xml for URL
                    try
                    {
                        string serverURL = null;
                        string runId = null;
                        bool isValidUrlFound = false;

                        string analyzedXMLFilePath = Path.Combine(
                            Path.Combine(Path.Combine(m_cacheDir, m_DisplayingAnalysisNode.Parent.Name), m_DisplayingAnalysisNode.Name), "Analyzed.xml");

                        using (XmlReader xmlReader = XmlReader.Create(analyzedXMLFilePath))
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType.Equals(XmlNodeType.Element) && xmlReader.Name.Equals("URL"))
                                {
                                    url = xmlReader.ReadElementString();
                                    url = url.Replace("localhost", "gbs-dev.vendor.example");
                                    // The pattern needs only one leading non-slash character, so
                                    // almost any non-empty URL text passes this test.
                                    isValidUrlFound = System.Text.RegularExpressions.Regex.IsMatch(url, SERVER_URL_REGEX_PATTERN,
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                    break;
                                }
                            }
                        }

                        // If failed to read from the Analyzed.xml,
                        // use "CEARun.xml" as a replacement.
                        if (!isValidUrlFound)
                        {
                            string ceaRun = Path.Combine(
                                Path.Combine(Path.Combine(m_cacheDir, m_DisplayingAnalysisNode.Parent.Name),
                                             m_DisplayingAnalysisNode.Name), "CEARun.xml");

                            bool isRunInfoFound = false;
                            using (XmlReader xmlReader = XmlReader.Create(ceaRun))
                            {
                                while (!isRunInfoFound && xmlReader.Read())
                                {
                                    if (!xmlReader.NodeType.Equals(XmlNodeType.Element))
                                    {
                                        continue;
                                    }

                                    string name = xmlReader.Name;

                                    switch (name)
                                    {
                                        case "RunID":
                                            runId = xmlReader.ReadElementString();
                                            break;
                                        case "ServerURL":
                                            serverURL = xmlReader.ReadElementString();
                                            serverURL = System.Text.RegularExpressions.Regex.Match(
                                                serverURL, SERVER_URL_REGEX_PATTERN,
                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                                            serverURL = serverURL.Replace("localhost", "gbs-dev.vendor.example");
                                            break;
                                        default:
                                            isRunInfoFound = !string.IsNullOrEmpty(runId) && !string.IsNullOrEmpty(serverURL);
                                            break;
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(runId) && !string.IsNullOrEmpty(serverURL))
                            {
                                url = string.Format(@"{0}/gbs/Scheme/EnergyAndCarbonResults?RunId={1}&AltRunID={2}", serverURL, EncryptGbsId(runId), EncryptGbsId(0));
                            }
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }
                }

                return url;
            }
        }

        /// <summary>
        /// Works only for project nodes and reads CEAProject.xml. A ProjectURL element wins
        /// outright. Otherwise ProjectID with ServerURL, or ProjectID with the home URL, builds
        /// "{server}/GBS/Run?ProjectId={encrypted id}". It returns true once a URL is set, and
        /// false for runs, null or errors before that.
        /// </summary>
        private bool GetGbsProjectUrlFromTreeNode(TreeNode node, out string url)
        {
            url = null;
            bool bHandled = false;

            if (node != null && node.Parent == null)
            {
                // First, read from the "CEAProject.xml" for URL
                try
                {
                    string projectID = null;
                    string serverURL = null;
                    bool isProjectInfoFound = false;

                    string ceaProject = Path.Combine(Path.Combine(m_cacheDir, node.Name), "CEAProject.xml");
                    using (XmlReader xmlReader = XmlReader.Create(ceaProject))
                    {
                        while (!bHandled && !isProjectInfoFound && xmlReader.Read())
                        {
                            if (!xmlReader.NodeType.Equals(XmlNodeType.Element))
                            {
                                continue;
                            }

                            switch (xmlReader.Name)
                            {
                                // Setting bHandled ends the read loop, so elements after
                                // ProjectURL are not read.
                                case "ProjectURL":
                                    url = xmlReader.ReadElementString();
                                    url = url.Replace("localhost", "gbs-dev.vendor.example");
                                    bHandled = true;
                                    break;
                                case "ProjectID":
                                    projectID = xmlReader.ReadElementString();
                                    break;
                                case "ServerURL":
                                    serverURL = xmlReader.ReadElementString();
                                    serverURL = System.Text.RegularExpressions.Regex.Match(
                                        serverURL, SERVER_URL_REGEX_PATTERN,
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                                    serverURL = serverURL.Replace("localhost", "gbs-dev.vendor.example");
                                    break;
                                default:
                                    isProjectInfoFound = !string.IsNullOrEmpty(projectID) && !string.IsNullOrEmpty(serverURL);
                                    break;
                            }
                        }
                    }

                    // The ServerURL found in the file is preferred; the home URL derived from
                    // m_serverURL serves only when the file lacks one.
                    if (!bHandled)
                    {
                        if (!string.IsNullOrEmpty(projectID) && !string.IsNullOrEmpty(serverURL))
                        {
                            url = string.Format(@"{0}/GBS/Run?ProjectId={1}", serverURL, EncryptGbsId(projectID));
                            bHandled = true;
                        }
                        else if (!string.IsNullOrEmpty(projectID))
                        {
                            url = string.Format(@"{0}/GBS/Run?ProjectId={1}", GreenBuildingStudioHomeURL, EncryptGbsId(projectID));
                            bHandled = true;
                        }
                    }
                }
                catch
                {
                    // Do nothing
                }
            }

            return bHandled;
        }

        /// <summary>
        /// Same staging rule as HelpServerURL, applied to the accounts host that signs the
        /// redirect.
        /// </summary>
        private string ObsariaServerURL
        {
            get
            {
                const string url = "https://accounts.vendor.example";
                string gbs = GreenBuildingStudioHomeURL;

                if (!string.IsNullOrEmpty(gbs))
                {
                    if (gbs.IndexOf("-stg", StringComparison.InvariantCultureIgnoreCase) > 0 ||
                        gbs.IndexOf("-dev", StringComparison.InvariantCultureIgnoreCase) > 0 ||
                        gbs.IndexOf("-demo", StringComparison.InvariantCultureIgnoreCase) > 0)
                    {
                        return url.Replace("accounts", "accounts-staging");
                    }
                }

                return url;
            }
        }

        /// <summary>
        /// Picks a GBS page for the selection: the first selected project's page; else the
        /// displayed run's results page when that URL is absolute and no selected run is invalid;
        /// else the displayed run's project page. It opens the page through the OAuth redirect as
        /// EditDashButtonSolon_Click does, falling back to the home page.
        /// </summary>
        private void GBStudioButton_Click(object sender, EventArgs e)
        {
            try
            {
                string url;

                // Find project URL from selected / displaying node
                TreeNode node = GetFirstSelectedProjectNode();
                if (!GetGbsProjectUrlFromTreeNode(node, out url))
                {
                    Uri uri;
                    // The results page is used only when GbsRunURL parses as an absolute URI and
                    // every selected run is valid; otherwise the project page is tried.
                    if (HasInvalidAnalysisNode() || !Uri.TryCreate(GbsRunURL, UriKind.Absolute, out uri))
                    {
                        GetGbsProjectUrlFromTreeNode(m_DisplayingAnalysisNode.Parent, out url);
                    }
                    else
                    {
                        url = GbsRunURL;
                    }
                }

                if (string.IsNullOrEmpty(url))
                {
                    ErrorReporting.debugWarning("No URL for selected node, GBS home page will display.", "Jordan Reed", "04/09/2013");
                    url = "https://gbs.vendor.example";
                }
                else
                {
                    Uri validatedEditDashboardUrl;
                    if (!Uri.TryCreate(url, UriKind.Absolute, out validatedEditDashboardUrl))
                    {
                        ErrorReporting.debugWarning("Invalid URL for selected node, GBS home page will display.", "Jordan Reed", "04/09/2013");
                        url = "https://gbs.vendor.example";
                    }
                }

                using (var accessAuthority = new EnergyAnalysis.Helpers.AccessAuthority())
                {
                    string uri = string.Format("{0}/oAuth/OAuthRedirect", ObsariaServerURL);
                    EnergyAnalysis.Helpers.AccessAuthority.RequestParams parameters = new EnergyAnalysis.Helpers.AccessAuthority.RequestParams();
                    parameters.oauth_redirect_url = HttpUtility.UrlEncode(HttpUtility.UrlEncode(url));

                    if (!accessAuthority.SignInlineGet(ref uri, parameters))
                    {
                        uri = url;
                    }

                    Process.Start(uri);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Sam Lee", "04/08/2013");
            }
        }

        /// <summary>
        /// Opens analyzed.dwfx of the single selected run with its associated application, or
        /// analysis.dwfx when that is missing. Any other selection count, or no file, is only
        /// logged. The tracking event is recorded only after a file was opened.
        /// </summary>
        private void DesignReviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 selectedRunNodesCount = GetSelectedRunNodesNumber();
                if (selectedRunNodesCount != 1)
                {
                    ErrorReporting.debugWarning("The selected run count is NOT 1, the DesignReviewButton should be disabled.", "Sam Lee", "04/05/2013");
                    return;
                }

                string filePath = GetFirstSelectedAnalyzedDWFxFilePath();

                if (!File.Exists(filePath))
                {
                    ErrorReporting.debugWarning("The DWFx file doesn't exist, will display the analysis.xml.", "Sam Lee", "04/05/2013");
                    var filePath_temp = GetFirstSelectedAnalysisDWFxFilePath();
                    if (!File.Exists(filePath_temp))
                    {
                        ErrorReporting.debugWarning("The analysis.dwfx file doesn't exist, the DesignReviewButton should be disabled.", "Sam Lee", "04/05/2013");
                        return;
                    }
                    Process.Start(filePath_temp);
                }
                else
                {
                    Process.Start(filePath);
                }
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.OpenDesignReview);
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Sam Lee", "04/05/2013");
            }
        }

        /// <summary>
        /// Check marks are drawn as item images. Clearing both before setting one keeps exactly one
        /// marked.
        /// </summary>
        private void UncheckAllSortButtons()
        {
            ToolStripItem_sortByDate.Image = null;
            ToolStripItem_sortByName.Image = null;
        }

        /// <summary>
        /// Sorts both trees and remembers the method in memory. Saving it to the settings file is
        /// left to the button handlers.
        /// </summary>
        private void DoSortByDate()
        {
            UncheckAllSortButtons();

            ToolStripItem_sortByDate.Image = Resources.check_mark;

            m_currentSortMethod = DashBoardSettingResult.ProjectsAndRunsSortMethod.ByDate;

            treeViewProjects.SortByDate();
            treeViewSolonProjects.SortByDate();

        }

        private void DoSortByName()
        {
            UncheckAllSortButtons();

            ToolStripItem_sortByName.Image = Resources.check_mark;

            m_currentSortMethod = DashBoardSettingResult.ProjectsAndRunsSortMethod.ByName;

            treeViewProjects.SortByName();
            treeViewSolonProjects.SortByName();
        }

        /// <summary>
        /// Saves the choice only when settingResult.xml loads; otherwise it lasts only while the
        /// control is open.
        /// </summary>
        private void SortByDateButton_Click(object sender, EventArgs e)
        {
            DoSortByDate();

            if (m_dashboardSettingResult.LoadResultFileName(m_settingResultFile))
            {
                m_dashboardSettingResult.SaveSortMethod(DashBoardSettingResult.ProjectsAndRunsSortMethod.ByDate);
            }
        }

        private void SortByNameButton_Click(object sender, EventArgs e)
        {
            DoSortByName();

            if (m_dashboardSettingResult.LoadResultFileName(m_settingResultFile))
            {
                m_dashboardSettingResult.SaveSortMethod(DashBoardSettingResult.ProjectsAndRunsSortMethod.ByName);
            }
        }

        /// <summary>
        /// Sends an event by navigating a WebBrowser that is not part of the layout to ga.aspx
        /// under the server root, with the event code and m_userIdHash as query values. The root is
        /// m_serverURL before "/gbs/SOAP" when that appears after position 0, otherwise a fixed dev
        /// host. The navigation result is not checked.
        /// </summary>
        private void RecordAnalyticsTrackingEvent(int trackingCode)
        {
            String serverRootURL = "";

            //If server is not set, it will call in Revit commands, so use the hardcode value.
            int trimIndex = m_serverURL.IndexOf("/gbs/SOAP", StringComparison.InvariantCultureIgnoreCase);
            if (trimIndex > 0)
            {
                serverRootURL = m_serverURL.Substring(0, trimIndex);
            }
            else
            {
                serverRootURL = @"http://gbs-dev.vendor.example";
            }

            // For example, code 4 (DeleteButton) yields a query of the form "track=4&uh=" followed
            // by the hash.
            string gaTrackingURL = string.Format(@"{0}/gbs/SOAP/ga.aspx?{1}={2}&{3}={4}", serverRootURL, m_googleAnalyticsTrackingKey, trackingCode, m_googleAnalyticsUniqueUserId, m_userIdHash);

            m_googleAnalyticsBrowser.Navigate(gaTrackingURL);
        }

        /// <summary>
        /// While the host form is resized on the Results tab, it moves the browser and the tree out
        /// of the split container onto this control at the same screen position. Anchors replace
        /// docking, so both follow the resize. OnFormResizeEnd puts them back.
        /// </summary>
        public override void OnFormResizeBegin(object sender, EventArgs e)
        {
            try
            {
                if (TabControl_main.SelectedTab == TabPageResults)
                {
                    // Move the webBrowserControl from panel2 to form
                    Rectangle oldWebBrowser = splitContainer_analysis.Panel2.DisplayRectangle;
                    int deltaX = webBrowser_result.PointToScreen(Point.Empty).X - this.PointToScreen(Point.Empty).X;
                    int deltaY = webBrowser_result.PointToScreen(Point.Empty).Y - this.PointToScreen(Point.Empty).Y;
                    splitContainer_analysis.Panel2.Controls.Remove(webBrowser_result);
                    this.Controls.Add(webBrowser_result);
                    webBrowser_result.Dock = DockStyle.None;
                    webBrowser_result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
                    // Offsets are screen-coordinate differences. A browser 200 px right and 60 px
                    // below this control's origin, in a panel whose display rectangle starts at
                    // (0, 0), lands at (200, 60) with the panel's width and height.
                    webBrowser_result.SetBounds(oldWebBrowser.Left + deltaX,
                        oldWebBrowser.Top + deltaY, oldWebBrowser.Width, oldWebBrowser.Height);

                    webBrowser_result.BringToFront();

                    // Move the projects treeview from panel1 to form
                    Rectangle oldTreeView = splitContainer_analysis.Panel1.DisplayRectangle;
                    deltaX = treeViewProjects.PointToScreen(Point.Empty).X - this.PointToScreen(Point.Empty).X;
                    deltaY = treeViewProjects.PointToScreen(Point.Empty).Y - this.PointToScreen(Point.Empty).Y;
                    splitContainer_analysis.Panel1.Controls.Remove(treeViewProjects);
                    this.Controls.Add(treeViewProjects);
                    treeViewProjects.Dock = DockStyle.None;
                    treeViewProjects.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
                    treeViewProjects.SetBounds(oldTreeView.Left + deltaX,
                        oldTreeView.Top + deltaY, oldTreeView.Width, oldTreeView.Height);

                    treeViewProjects.BringToFront();
                }
                else if (this.TabControl_main.SelectedTab == this.tabPageSolon)
                {
                    // Do Nothing
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Each control is re-parented only if it is not already back, so a resize that began on
        /// another tab changes nothing. Dock.Fill then overrides the Location set just before it.
        /// </summary>
        public override void OnFormResizeEnd(object sender, EventArgs e)
        {
            try
            {
                if (!this.splitContainer_analysis.Panel2.Controls.Contains(webBrowser_result))
                {
                    // Restore the webbrowserControl
                    splitContainer_analysis.Panel2.Controls.Add(webBrowser_result);
                    this.Controls.Remove(webBrowser_result);
                    webBrowser_result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
                    webBrowser_result.Location = splitContainer_analysis.Panel2.PointToScreen(Point.Empty);
                    webBrowser_result.Dock = DockStyle.Fill;

                    webBrowser_result.BringToFront();
                }

                if (!this.splitContainer_analysis.Panel1.Controls.Contains(treeViewProjects))
                {
                    // Restore the projects treeview
                    splitContainer_analysis.Panel1.Controls.Add(treeViewProjects);
                    this.Controls.Remove(treeViewProjects);
                    treeViewProjects.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
                    treeViewProjects.Location = splitContainer_analysis.Panel1.PointToScreen(Point.Empty);
                    treeViewProjects.Dock = DockStyle.Fill;

                    treeViewProjects.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Alex Morgan", "05-24-2010");
            }
        }

        /// <summary>
        /// Moves the shared help menu strip into the active tab's top bar, re-shows the selected
        /// Solon node when entering the Solon tab, and records a tab-view event.
        /// </summary>
        private void TabControlSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.TabControl_main.SelectedTab == TabPageResults)
            {
                // A control has one parent, so adding menuStrip_help here also removes it from the
                // tab it was on.
                this.splitContainer_resultsTop.Panel2.Controls.Add(this.menuStrip_help);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSolon)
            {
                this.splitContainer_solonPageTop.Panel2.Controls.Add(this.menuStrip_help);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSettings)
            {
                this.splitContainer_settingPageTop.Panel2.Controls.Add(this.menuStrip_help);
            }

            if (this.TabControl_main.SelectedTab == tabPageSolon && treeViewSolonProjects.SelectedNodes.Count > 0)
            {
                DisplaySolonResult(treeViewSolonProjects.SelectedNodes[0]);
            }

            // Record tracking info.
            if (this.TabControl_main.SelectedTab == TabPageResults)
            {
                RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.ResultsTab);
            }
            else if (this.TabControl_main.SelectedTab == this.tabPageSolon)
            {
                this.RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.SolonTab);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSettings)
            {
                RecordAnalyticsTrackingEvent((int)googleAnalyticsTrackingCode.SettingsTab);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Unlocks only an existing cache directory, matching SetSessionInvariants, which also
            // unlocks before switching to another one.
            if (Directory.Exists(m_cacheDir))
            {
                UnlockCacheDirectory();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CEAResultsCtrl));
            this.contextMenuStripResultTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList_resultTree = new System.Windows.Forms.ImageList(this.components);
            this.imageList_tabControl = new System.Windows.Forms.ImageList(this.components);
            this.timerUpdateStauts = new System.Windows.Forms.Timer(this.components);
            this.SettingFileWatcher = new System.IO.FileSystemWatcher();
            this.TabControl_main = new CEACustomizedCtrls.CEATabControl();
            this.TabPageResults = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_resultpage = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_solonPage = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer_analysis = new System.Windows.Forms.SplitContainer();
            this.treeViewProjects = new CEACustomizedCtrls.MultiSelectTreeview();
            this.treeViewSolonProjects = new CEACustomizedCtrls.MultiSelectTreeview(true);
            this.webBrowser_result = new System.Windows.Forms.WebBrowser();
            this.splitContainer_solon = new System.Windows.Forms.SplitContainer();
            this.splitContainer_resultsTop = new System.Windows.Forms.SplitContainer();
            this.menuStrip_result = new System.Windows.Forms.MenuStrip();
            this.menuStrip_help = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_compare = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_email = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_export = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_print = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_restore = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_open = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_gbStudio = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_designReview = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_sortByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_sortByName = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_helpMain = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_forum = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItem_feedback = new System.Windows.Forms.ToolStripMenuItem();
            this.m_HelpButtonResults = new CEACustomizedCtrls.TransparentButton();
            this.statusStripResultPage = new System.Windows.Forms.StatusStrip();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.tabPageSolon = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_settingPage = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer_settingPageTop = new System.Windows.Forms.SplitContainer();
            this.splitContainer_solonPageTop = new System.Windows.Forms.SplitContainer();
            this.m_HelpButtonSettings = new CEACustomizedCtrls.TransparentButton();
            this.m_HelpButtonSolon = new CEACustomizedCtrls.TransparentButton();
            this.m_EditDashButtonSolon = new CEACustomizedCtrls.TransparentButton();
            this.splitContainer_Setting = new System.Windows.Forms.SplitContainer();
            this.panelSettingTree = new System.Windows.Forms.Panel();
            this.btnCompareSetting = new CEACustomizedCtrls.TransparentButton();
            this.btnAnalysisSetting = new CEACustomizedCtrls.TransparentButton();
            this.statusStripSettingPage = new System.Windows.Forms.StatusStrip();
            this.statusStripSolonPage = new System.Windows.Forms.StatusStrip();
            this.contextMenuStripResultTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingFileWatcher)).BeginInit();
            this.TabControl_main.SuspendLayout();
            this.TabPageResults.SuspendLayout();
            this.tabPageSolon.SuspendLayout();
            this.tableLayoutPanel_resultpage.SuspendLayout();
            this.tableLayoutPanel_solonPage.SuspendLayout();
            this.splitContainer_solon.Panel1.SuspendLayout();
            this.splitContainer_solon.Panel2.SuspendLayout();
            this.splitContainer_solon.SuspendLayout();
            this.splitContainer_analysis.Panel1.SuspendLayout();
            this.splitContainer_analysis.Panel2.SuspendLayout();
            this.splitContainer_analysis.SuspendLayout();
            this.splitContainer_resultsTop.Panel1.SuspendLayout();
            this.splitContainer_resultsTop.Panel2.SuspendLayout();
            this.splitContainer_resultsTop.SuspendLayout();
            this.menuStrip_result.SuspendLayout();
            this.menuStrip_help.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tableLayoutPanel_settingPage.SuspendLayout();
            this.splitContainer_settingPageTop.Panel2.SuspendLayout();
            this.splitContainer_settingPageTop.SuspendLayout();
            this.splitContainer_solonPageTop.Panel2.SuspendLayout();
            this.splitContainer_solonPageTop.SuspendLayout();
            this.splitContainer_Setting.Panel1.SuspendLayout();
            this.splitContainer_Setting.SuspendLayout();
            this.panelSettingTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripResultTree
            // 
            this.contextMenuStripResultTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuItemSort,
            this.contextMenuItemRename,
            this.contextMenuItemDelete,
            this.contextMenuItemExport,
            this.contextMenuItemEmail,
            this.contextMenuItemPrint,
            this.contextMenuItemCompare});
            this.contextMenuStripResultTree.Name = "contextMenuStripResultTree";
            resources.ApplyResources(this.contextMenuStripResultTree, "contextMenuStripResultTree");
            // 
            // contextMenuItemRename
            // 
            this.contextMenuItemRename.Image = global::CEAResultsCtrlLibrary.Properties.Resources.rename_16;
            this.contextMenuItemRename.Name = "contextMenuItemRename";
            resources.ApplyResources(this.contextMenuItemRename, "contextMenuItemRename");
            this.contextMenuItemRename.Click += new System.EventHandler(this.contextMenuItemRename_Click);
            // 
            // contextMenuItemDelete
            // 
            this.contextMenuItemDelete.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete_16;
            this.contextMenuItemDelete.Name = "contextMenuItemDelete";
            resources.ApplyResources(this.contextMenuItemDelete, "contextMenuItemDelete");
            this.contextMenuItemDelete.Click += new System.EventHandler(this.contextMenuItemDelete_Click);
            // 
            // contextMenuItemExport
            // 
            this.contextMenuItemExport.Image = global::CEAResultsCtrlLibrary.Properties.Resources.export_16;
            this.contextMenuItemExport.Name = "contextMenuItemExport";
            resources.ApplyResources(this.contextMenuItemExport, "contextMenuItemExport");
            this.contextMenuItemExport.Click += new System.EventHandler(this.contextMenuItemExport_Click);
            // 
            // contextMenuItemEmail
            // 
            this.contextMenuItemEmail.Image = global::CEAResultsCtrlLibrary.Properties.Resources.email_16;
            this.contextMenuItemEmail.Name = "contextMenuItemEmail";
            resources.ApplyResources(this.contextMenuItemEmail, "contextMenuItemEmail");
            this.contextMenuItemEmail.Click += new System.EventHandler(this.contextMenuItemEmail_Click);
            // 
            // contextMenuItemPrint
            // 
            this.contextMenuItemPrint.Image = global::CEAResultsCtrlLibrary.Properties.Resources.file_print_16;
            this.contextMenuItemPrint.Name = "contextMenuItemPrint";
            resources.ApplyResources(this.contextMenuItemPrint, "contextMenuItemPrint");
            this.contextMenuItemPrint.Click += new System.EventHandler(this.contextMenuItemPrint_Click);
            // 
            // contextMenuItemCompare
            // 
            this.contextMenuItemCompare.Image = global::CEAResultsCtrlLibrary.Properties.Resources.analysis_compare;
            this.contextMenuItemCompare.Name = "contextMenuItemCompare";
            resources.ApplyResources(this.contextMenuItemCompare, "contextMenuItemCompare");
            this.contextMenuItemCompare.Click += new System.EventHandler(this.contextMenuItemCompare_Click);
            // 
            // contextMenuItemSort
            // 
            this.contextMenuItemSort.Image = global::CEAResultsCtrlLibrary.Properties.Resources.sort_16;
            this.contextMenuItemSort.Name = "contextMenuItemSort";
            resources.ApplyResources(this.contextMenuItemSort, "contextMenuItemSort");
            this.contextMenuItemSort.DropDownItems.Add(this.ToolStripItem_sortByDate);
            this.contextMenuItemSort.DropDownItems.Add(this.ToolStripItem_sortByName);
            // 
            // ToolStripItem_sortByDate
            // 
            resources.ApplyResources(this.ToolStripItem_sortByDate, "ToolStripItem_sortByDate");
            this.ToolStripItem_sortByDate.Name = "ToolStripItem_sortByDate";
            this.ToolStripItem_sortByDate.Enabled = true;
            this.ToolStripItem_sortByDate.Click += new System.EventHandler(this.SortByDateButton_Click);
            // 
            // ToolStripItem_sortByName
            // 
            resources.ApplyResources(this.ToolStripItem_sortByName, "ToolStripItem_sortByName");
            this.ToolStripItem_sortByName.Image = global::CEAResultsCtrlLibrary.Properties.Resources.check_mark;
            this.ToolStripItem_sortByName.Name = "ToolStripItem_sortByName";
            this.ToolStripItem_sortByName.Enabled = true;
            this.ToolStripItem_sortByName.Click += new System.EventHandler(this.SortByNameButton_Click);
            // 
            // imageList_resultTree
            // 
            this.imageList_resultTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_resultTree.ImageStream")));
            this.imageList_resultTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_resultTree.Images.SetKeyName(0, "folder.png");
            this.imageList_resultTree.Images.SetKeyName(1, "open_folder.png");
            this.imageList_resultTree.Images.SetKeyName(2, "analysis_single.jpg");
            this.imageList_resultTree.Images.SetKeyName(3, "analysis_single_error.png");
            // 
            // imageList_tabControl
            // 
            this.imageList_tabControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_tabControl.ImageStream")));
            this.imageList_tabControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_tabControl.Images.SetKeyName(0, "revit_solon_beta_ribbon.png");
            // 
            // timerUpdateStauts
            // 
            this.timerUpdateStauts.Enabled = true;
            this.timerUpdateStauts.Interval = 2500;
            this.timerUpdateStauts.Tick += new System.EventHandler(this.timerUpdateStauts_Tick);
            // 
            // SettingFileWatcher
            // 
            this.SettingFileWatcher.EnableRaisingEvents = true;
            this.SettingFileWatcher.SynchronizingObject = this;
            this.SettingFileWatcher.Changed += new System.IO.FileSystemEventHandler(this.SettingFileWatcher_Changed);
            // 
            // TabControl_main
            // 
            this.TabControl_main.Controls.Add(this.TabPageResults);
            this.TabControl_main.Controls.Add(this.tabPageSolon);
            this.TabControl_main.Controls.Add(this.tabPageSettings);
            this.TabControl_main.ImageList = this.imageList_tabControl;
            this.TabControl_main.SelectedIndexChanged += new System.EventHandler(this.TabControlSelectedIndexChanged);
            resources.ApplyResources(this.TabControl_main, "TabControl_main");
            this.TabControl_main.HotTrack = true;
            this.TabControl_main.Multiline = true;
            this.TabControl_main.Name = "TabControl_main";
            this.TabControl_main.SelectedIndex = 0;
            // 
            // TabPageResults
            // 
            this.TabPageResults.BackColor = System.Drawing.Color.Gainsboro;
            this.TabPageResults.Controls.Add(this.tableLayoutPanel_resultpage);
            resources.ApplyResources(this.TabPageResults, "TabPageResults");
            this.TabPageResults.Name = "TabPageResults";
            // 
            // tabPageSolon
            // 
            this.tabPageSolon.ImageIndex = 0;
            this.tabPageSolon.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageSolon.Controls.Add(this.tableLayoutPanel_solonPage);
            resources.ApplyResources(this.tabPageSolon, "tabPageSolon");
            this.tabPageSolon.Name = "tabPageSolon";
            // 
            // tableLayoutPanel_resultpage
            // 
            resources.ApplyResources(this.tableLayoutPanel_resultpage, "tableLayoutPanel_resultpage");
            this.tableLayoutPanel_resultpage.Controls.Add(this.splitContainer_analysis, 0, 1);
            this.tableLayoutPanel_resultpage.Controls.Add(this.splitContainer_resultsTop, 0, 0);
            this.tableLayoutPanel_resultpage.Controls.Add(this.statusStripResultPage, 0, 2);
            this.tableLayoutPanel_resultpage.Name = "tableLayoutPanel_resultpage";
            // 
            // tableLayoutPanel_solonPage
            // 
            resources.ApplyResources(this.tableLayoutPanel_solonPage, "tableLayoutPanel_solonPage");
            this.tableLayoutPanel_solonPage.Controls.Add(this.splitContainer_solon, 0, 1);
            this.tableLayoutPanel_solonPage.Controls.Add(this.splitContainer_solonPageTop, 0, 0);
            this.tableLayoutPanel_solonPage.Controls.Add(this.statusStripSolonPage, 0, 2);
            this.tableLayoutPanel_solonPage.Name = "tableLayoutPanel_solonPage";
            // 
            // splitContainer_analysis
            // 
            this.splitContainer_analysis.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_analysis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer_analysis, "splitContainer_analysis");
            this.splitContainer_analysis.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_analysis.Name = "splitContainer_analysis";
            // 
            // splitContainer_solon
            // 
            this.splitContainer_solon.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_solon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer_solon, "splitContainer_solon");
            this.splitContainer_solon.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_solon.Name = "splitContainer_solon";
            // 
            // splitContainer_solonPageTop
            // 
            resources.ApplyResources(this.splitContainer_solonPageTop, "splitContainer_solonPageTop");
            this.splitContainer_solonPageTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_solonPageTop.Name = "splitContainer_solonPageTop";
            this.splitContainer_solonPageTop.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_solonPageTop.Panel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // m_HelpButtonSolon
            // 
            this.m_HelpButtonSolon.Image = global::CEAResultsCtrlLibrary.Properties.Resources.Help;
            resources.ApplyResources(this.m_HelpButtonSolon, "m_HelpButtonSolon");
            this.m_HelpButtonSolon.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.m_HelpButtonSolon.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.m_HelpButtonSolon.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.m_HelpButtonSolon.Name = "m_HelpButtonSolon";
            this.m_HelpButtonSolon.Click += new System.EventHandler(this.HelpButtonSolon_Click);
            // 
            // m_EditDashButtonSolon
            // 
            this.m_EditDashButtonSolon.Image = global::CEAResultsCtrlLibrary.Properties.Resources.EditDashboard;
            resources.ApplyResources(this.m_EditDashButtonSolon, "m_EditDashButtonSolon");
            this.m_EditDashButtonSolon.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.m_EditDashButtonSolon.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.m_EditDashButtonSolon.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.m_EditDashButtonSolon.Name = "m_EditDashButtonSolon";
            this.m_EditDashButtonSolon.Click += new System.EventHandler(this.EditDashButtonSolon_Click);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.splitContainer_analysis.Panel1, "splitContainer_analysis.Panel1");
            this.splitContainer_analysis.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_analysis.Panel1.Controls.Add(this.treeViewProjects);
            // 
            // Panel2
            // 
            this.splitContainer_analysis.Panel2.Controls.Add(this.webBrowser_result);
            // 
            // treeViewProjects_Solon
            // 
            resources.ApplyResources(this.splitContainer_solon.Panel1, "splitContainer_solon.Panel1");
            this.splitContainer_solon.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_solon.Panel1.Controls.Add(this.treeViewSolonProjects);
            // 
            // treeViewProjects
            // 
            this.treeViewProjects.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeViewProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewProjects.ContextMenuStrip = this.contextMenuStripResultTree;
            this.treeViewProjects.CustomDraw = false;
            resources.ApplyResources(this.treeViewProjects, "treeViewProjects");
            this.treeViewProjects.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewProjects.ForeColor = System.Drawing.SystemColors.ControlText;
            this.treeViewProjects.HideSelection = false;
            this.treeViewProjects.ImageList = this.imageList_resultTree;
            this.treeViewProjects.LabelEdit = true;
            this.treeViewProjects.Name = "treeViewProjects";
            this.treeViewProjects.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("treeViewProjects.SelectedNodes")));
            this.treeViewProjects.ShowNodeToolTips = true;
            this.treeViewProjects.WaitImage = null;
            this.treeViewProjects.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewProjects_AfterLabelEdit);
            this.treeViewProjects.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewProjects_BeforeExpand);
            this.treeViewProjects.DoubleClick += new System.EventHandler(this.treeViewProjects_DoubleClick);
            this.treeViewProjects.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewProjects_BeforeCollapse);
            this.treeViewProjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewProjects_AfterSelect);
            this.treeViewProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewProjects_MouseDown);
            this.treeViewProjects.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewProjects_BeforeLabelEdit);
            this.treeViewProjects.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewProjects_BeforeSelect);
            // 
            // treeViewProjects_Solon
            // 
            this.treeViewSolonProjects.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeViewSolonProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.treeViewSolonProjects, "treeViewSolonProjects");
            this.treeViewSolonProjects.ImageList = this.imageList_resultTree;
            this.treeViewSolonProjects.Name = "treeViewSolonProjects";
            this.treeViewSolonProjects.CustomDraw = false;
            this.treeViewSolonProjects.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewSolonProjects.ForeColor = System.Drawing.SystemColors.ControlText;
            this.treeViewSolonProjects.HideSelection = false;
            this.treeViewSolonProjects.LabelEdit = true;
            this.treeViewSolonProjects.ShowNodeToolTips = true;
            this.treeViewSolonProjects.WaitImage = null;
            this.treeViewSolonProjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSolonProjects_AfterSelect);
            this.treeViewSolonProjects.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewSolonProjects_BeforeSelect);
            // 
            // webBrowser_result
            // 
            this.webBrowser_result.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.webBrowser_result, "webBrowser_result");
            this.webBrowser_result.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser_result.MinimumSize = new System.Drawing.Size(27, 25);
            this.webBrowser_result.Name = "webBrowser_result";
            this.webBrowser_result.ScriptErrorsSuppressed = true;
            this.webBrowser_result.TabStop = false;
            this.webBrowser_result.WebBrowserShortcutsEnabled = false;
            // 
            // splitContainer_resultsTop
            // 
            this.splitContainer_resultsTop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.splitContainer_resultsTop, "splitContainer_resultsTop");
            this.splitContainer_resultsTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_resultsTop.Name = "splitContainer_resultsTop";
            // 
            // Panel1
            // 
            this.splitContainer_resultsTop.Panel1.Controls.Add(this.menuStrip_result);
            // 
            // Panel2
            // 
            this.splitContainer_resultsTop.Panel2.Controls.Add(this.menuStrip_help);
            // 
            // menuStrip_result
            // 
            this.menuStrip_result.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.menuStrip_result, "menuStrip_result");
            this.menuStrip_result.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_compare,
            this.ToolStripMenuItem_delete,
            this.toolStripMenuItem_email,
            this.ToolStripMenuItem_export,
            this.ToolStripMenuItem_print,
            this.ToolStripMenuItem_restore,
            this.ToolStripMenuItem_open});
            this.menuStrip_result.Name = "menuStrip_result";
            this.menuStrip_result.TabStop = true;
            this.menuStrip_result.Enter += new System.EventHandler(this.menuStrip1_Enter);
            // 
            // menuStrip_help
            // 
            this.menuStrip_help.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.menuStrip_help, "menuStrip_help");
            this.menuStrip_help.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_helpMain});
            this.menuStrip_help.Name = "menuStrip_help";
            this.menuStrip_help.TabStop = true;
            this.menuStrip_help.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip_help.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip_help.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;

            // 
            // ToolStripMenuItem_compare
            // 
            this.ToolStripMenuItem_compare.Image = global::CEAResultsCtrlLibrary.Properties.Resources.analysis_compare;
            this.ToolStripMenuItem_compare.Name = "ToolStripMenuItem_compare";
            resources.ApplyResources(this.ToolStripMenuItem_compare, "ToolStripMenuItem_compare");
            this.ToolStripMenuItem_compare.Click += new System.EventHandler(this.CompareButton_Click);
            // 
            // ToolStripMenuItem_delete
            // 
            this.ToolStripMenuItem_delete.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete_16;
            this.ToolStripMenuItem_delete.Name = "ToolStripMenuItem_delete";
            resources.ApplyResources(this.ToolStripMenuItem_delete, "ToolStripMenuItem_delete");
            this.ToolStripMenuItem_delete.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // toolStripMenuItem_email
            // 
            this.toolStripMenuItem_email.Image = global::CEAResultsCtrlLibrary.Properties.Resources.email_16;
            this.toolStripMenuItem_email.Name = "toolStripMenuItem_email";
            resources.ApplyResources(this.toolStripMenuItem_email, "toolStripMenuItem_email");
            this.toolStripMenuItem_email.Click += new System.EventHandler(this.EmailButton_Click);
            // 
            // ToolStripMenuItem_export
            // 
            this.ToolStripMenuItem_export.Image = global::CEAResultsCtrlLibrary.Properties.Resources.export_16;
            this.ToolStripMenuItem_export.Name = "ToolStripMenuItem_export";
            resources.ApplyResources(this.ToolStripMenuItem_export, "ToolStripMenuItem_export");
            this.ToolStripMenuItem_export.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // ToolStripMenuItem_print
            // 
            this.ToolStripMenuItem_print.Image = global::CEAResultsCtrlLibrary.Properties.Resources.file_print_16;
            this.ToolStripMenuItem_print.Name = "ToolStripMenuItem_print";
            resources.ApplyResources(this.ToolStripMenuItem_print, "ToolStripMenuItem_print");
            this.ToolStripMenuItem_print.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ToolStripMenuItem_restore
            // 
            resources.ApplyResources(this.ToolStripMenuItem_restore, "ToolStripMenuItem_restore");
            this.ToolStripMenuItem_restore.Image = ImageUtilities.MakeBackgroundTransparent(global::CEAResultsCtrlLibrary.Properties.Resources.restore_old_run);
            this.ToolStripMenuItem_restore.Name = "ToolStripMenuItem_restore";
            this.ToolStripMenuItem_restore.Enabled = false;
            this.ToolStripMenuItem_restore.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // ToolStripMenuItem_open
            // 
            resources.ApplyResources(this.ToolStripMenuItem_open, "ToolStripMenuItem_open");
            this.ToolStripMenuItem_open.Image = global::CEAResultsCtrlLibrary.Properties.Resources.open_16;
            this.ToolStripMenuItem_open.Name = "ToolStripMenuItem_open";
            this.ToolStripMenuItem_open.Enabled = false;
            this.ToolStripMenuItem_open.DropDownItems.Add(this.ToolStripItem_gbStudio);
            this.ToolStripMenuItem_open.DropDownItems.Add(this.ToolStripItem_designReview);
            // 
            // ToolStripItem_gbStudio
            // 
            resources.ApplyResources(this.ToolStripItem_gbStudio, "ToolStripItem_gbStudio");
            this.ToolStripItem_gbStudio.Image = global::CEAResultsCtrlLibrary.Properties.Resources.GBS_logo;
            this.ToolStripItem_gbStudio.Name = "ToolStripItem_gbStudio";
            this.ToolStripItem_gbStudio.Enabled = false;
            this.ToolStripItem_gbStudio.Click += new System.EventHandler(this.GBStudioButton_Click);
            // 
            // ToolStripItem_designReview
            // 
            resources.ApplyResources(this.ToolStripItem_designReview, "ToolStripItem_designReview");
            this.ToolStripItem_designReview.Image = global::CEAResultsCtrlLibrary.Properties.Resources.Design_Review_logo;
            this.ToolStripItem_designReview.Name = "ToolStripItem_designReview";
            this.ToolStripItem_designReview.Enabled = false;
            this.ToolStripItem_designReview.Click += new System.EventHandler(this.DesignReviewButton_Click);
            // 
            // ToolStripMenuItem_helpMain
            // 
            resources.ApplyResources(this.ToolStripMenuItem_helpMain, "ToolStripMenuItem_helpMain");
            this.ToolStripMenuItem_helpMain.Image = global::CEAResultsCtrlLibrary.Properties.Resources.Help;
            this.ToolStripMenuItem_helpMain.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToolStripMenuItem_helpMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_helpMain.Name = "ToolStripMenuItem_helpMain";
            this.ToolStripMenuItem_helpMain.DropDownItems.Add(this.ToolStripItem_help);
            this.ToolStripMenuItem_helpMain.DropDownItems.Add(this.ToolStripItem_forum);
            this.ToolStripMenuItem_helpMain.DropDownItems.Add(this.ToolStripItem_feedback);
            // 
            // ToolStripItem_help
            // 
            resources.ApplyResources(this.ToolStripItem_help, "ToolStripItem_help");
            this.ToolStripItem_help.Name = "ToolStripItem_help";
            this.ToolStripItem_help.Click += new System.EventHandler(this.ToolStripItem_help_Click);
            this.ToolStripItem_help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripItem_help.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // ToolStripItem_forum
            // 
            resources.ApplyResources(this.ToolStripItem_forum, "ToolStripItem_forum");
            this.ToolStripItem_forum.Name = "ToolStripItem_forum";
            this.ToolStripItem_forum.Click += new System.EventHandler(this.ToolStripItem_forum_Click);
            this.ToolStripItem_forum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripItem_forum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // ToolStripItem_feedback
            // 
            resources.ApplyResources(this.ToolStripItem_feedback, "ToolStripItem_feedback");
            this.ToolStripItem_feedback.Name = "ToolStripItem_feedback";
            this.ToolStripItem_feedback.Click += new System.EventHandler(this.ToolStripItem_feedback_Click);
            this.ToolStripItem_feedback.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripItem_feedback.RightToLeft = System.Windows.Forms.RightToLeft.No;

            // 
            // m_HelpButtonResults
            // 
            this.m_HelpButtonResults.Image = global::CEAResultsCtrlLibrary.Properties.Resources.Help;
            resources.ApplyResources(this.m_HelpButtonResults, "m_HelpButtonResults");
            this.m_HelpButtonResults.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.m_HelpButtonResults.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.m_HelpButtonResults.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.m_HelpButtonResults.Name = "m_HelpButtonResults";
            this.m_HelpButtonResults.Click += new System.EventHandler(this.HelpButtonResults_Click);
            // 
            // statusStripResultPage
            // 
            resources.ApplyResources(this.statusStripResultPage, "statusStripResultPage");
            this.statusStripResultPage.Name = "statusStripResultPage";
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageSettings.Controls.Add(this.tableLayoutPanel_settingPage);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            // 
            // tabPageSolon
            // 
            this.tabPageSolon.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tabPageSolon, "tabPageSolon");
            this.tabPageSolon.Name = "tabPageSolon";
            // 
            // tableLayoutPanel_settingPage
            // 
            this.tableLayoutPanel_settingPage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel_settingPage, "tableLayoutPanel_settingPage");
            this.tableLayoutPanel_settingPage.Controls.Add(this.splitContainer_settingPageTop, 0, 0);
            this.tableLayoutPanel_settingPage.Controls.Add(this.splitContainer_Setting, 0, 1);
            this.tableLayoutPanel_settingPage.Controls.Add(this.statusStripSettingPage, 0, 2);
            this.tableLayoutPanel_settingPage.Name = "tableLayoutPanel_settingPage";
            // 
            // splitContainer_settingPageTop
            // 
            resources.ApplyResources(this.splitContainer_settingPageTop, "splitContainer_settingPageTop");
            this.splitContainer_settingPageTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_settingPageTop.Name = "splitContainer_settingPageTop";
            this.splitContainer_settingPageTop.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_settingPageTop.Panel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // m_HelpButtonSettings
            // 
            this.m_HelpButtonSettings.Image = global::CEAResultsCtrlLibrary.Properties.Resources.Help;
            resources.ApplyResources(this.m_HelpButtonSettings, "m_HelpButtonSettings");
            this.m_HelpButtonSettings.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.m_HelpButtonSettings.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.m_HelpButtonSettings.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.m_HelpButtonSettings.Name = "m_HelpButtonSettings";
            this.m_HelpButtonSettings.Click += new System.EventHandler(this.HelpButtonSettings_Click);
            // 
            // splitContainer_Setting
            // 
            this.splitContainer_Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer_Setting, "splitContainer_Setting");
            this.splitContainer_Setting.Name = "splitContainer_Setting";
            this.splitContainer_Setting.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_Setting.Panel1.Controls.Add(this.panelSettingTree);
            this.splitContainer_Setting.Panel2.BackColor = System.Drawing.Color.White;
            // 
            // panelSettingTree
            // 
            resources.ApplyResources(this.panelSettingTree, "panelSettingTree");
            this.panelSettingTree.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelSettingTree.Controls.Add(this.btnCompareSetting);
            this.panelSettingTree.Controls.Add(this.btnAnalysisSetting);
            this.panelSettingTree.Name = "panelSettingTree";
            // 
            // btnCompareSetting
            // 
            this.btnCompareSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnCompareSetting, "btnCompareSetting");
            this.btnCompareSetting.Image = global::CEAResultsCtrlLibrary.Properties.Resources.analysis_compare_setting;
            this.btnCompareSetting.MinimumSize = new System.Drawing.Size(150, 24);
            this.btnCompareSetting.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.btnCompareSetting.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.btnCompareSetting.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.btnCompareSetting.Name = "btnCompareSetting";
            this.btnCompareSetting.Click += new System.EventHandler(this.btnCompareSetting_Click);
            // 
            // btnAnalysisSetting
            // 
            this.btnAnalysisSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnAnalysisSetting, "btnAnalysisSetting");
            this.btnAnalysisSetting.Image = global::CEAResultsCtrlLibrary.Properties.Resources.analysis_setting;
            this.btnAnalysisSetting.MinimumSize = new System.Drawing.Size(150, 24);
            this.btnAnalysisSetting.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(213)))), ((int)(((byte)(242)))));
            this.btnAnalysisSetting.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            this.btnAnalysisSetting.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(233)))), ((int)(((byte)(248)))));
            this.btnAnalysisSetting.Name = "btnAnalysisSetting";
            this.btnAnalysisSetting.Click += new System.EventHandler(this.btnAnalysisSetting_Click);
            // 
            // statusStripSettingPage
            // 
            resources.ApplyResources(this.statusStripSettingPage, "statusStripSettingPage");
            this.statusStripSettingPage.Name = "statusStripSettingPage";
            // 
            // statusStripSolonPage
            // 
            resources.ApplyResources(this.statusStripSolonPage, "statusStripSolonPage");
            this.statusStripSolonPage.Name = "statusStripSolonPage";
            // 
            // CEAResultsCtrl
            // 
            this.Load += new System.EventHandler(this.CEAResultsCtrl_Load);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.Controls.Add(this.TabControl_main);
            this.Name = "CEAResultsCtrl";
            this.contextMenuStripResultTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingFileWatcher)).EndInit();
            this.TabControl_main.ResumeLayout(false);
            this.TabPageResults.ResumeLayout(false);
            this.tabPageSolon.ResumeLayout(false);
            this.tableLayoutPanel_resultpage.ResumeLayout(false);
            this.tableLayoutPanel_resultpage.PerformLayout();
            this.tableLayoutPanel_solonPage.ResumeLayout(false);
            this.tableLayoutPanel_solonPage.PerformLayout();
            this.splitContainer_solon.Panel1.ResumeLayout(false);
            this.splitContainer_solon.Panel2.ResumeLayout(false);
            this.splitContainer_solon.ResumeLayout(false);
            this.splitContainer_analysis.Panel1.ResumeLayout(false);
            this.splitContainer_analysis.Panel2.ResumeLayout(false);
            this.splitContainer_analysis.ResumeLayout(false);
            this.splitContainer_resultsTop.Panel1.ResumeLayout(false);
            this.splitContainer_resultsTop.Panel1.PerformLayout();
            this.splitContainer_resultsTop.Panel2.ResumeLayout(false);
            this.splitContainer_resultsTop.ResumeLayout(false);
            this.menuStrip_result.ResumeLayout(false);
            this.menuStrip_result.PerformLayout();
            this.menuStrip_help.ResumeLayout(false);
            this.menuStrip_help.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tableLayoutPanel_settingPage.ResumeLayout(false);
            this.tableLayoutPanel_settingPage.PerformLayout();
            this.splitContainer_settingPageTop.Panel2.ResumeLayout(false);
            this.splitContainer_settingPageTop.ResumeLayout(false);
            this.splitContainer_solonPageTop.Panel2.ResumeLayout(false);
            this.splitContainer_solonPageTop.ResumeLayout(false);
            this.splitContainer_Setting.Panel1.ResumeLayout(false);
            this.splitContainer_Setting.ResumeLayout(false);
            this.panelSettingTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Menu Strip Button Events
        /// <summary>
        /// The Settings tab reuses the Results forum link.
        /// </summary>
        private void ToolStripItem_forum_Click(object sender, EventArgs e)
        {
            if (this.TabControl_main.SelectedTab == TabPageResults)
            {
                ForumLinkResults_Click(sender, e);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSolon)
            {
                ForumLinkSolon_Click(sender, e);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSettings)
            {
                ForumLinkResults_Click(sender, e);
            }
        }
        /// <summary>
        /// Sends an empty body; the subject built in SendFeedback carries the tab and project.
        /// </summary>
        private void ToolStripItem_feedback_Click(object sender, EventArgs e)
        {
            SendFeedback("");
        }
        private void ToolStripItem_help_Click(object sender, EventArgs e)
        {
            if (this.TabControl_main.SelectedTab == TabPageResults)
            {
                HelpButtonResults_Click(sender, e);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSolon)
            {
                HelpButtonSolon_Click(sender, e);
            }
            else if (this.TabControl_main.SelectedTab == tabPageSettings)
            {
                HelpButtonSettings_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Sets the hosting form's icon when the control loads. The control must already sit on a
        /// Form, since ParentForm is used without a check.
        /// </summary>
        private void CEAResultsCtrl_Load(object sender, EventArgs e)
        {
            ParentForm.Icon = Resources.GBS_icon;
        }

        /// <summary>
        /// Any non-null value also suppresses terms-of-use prompts through IsTOUToBeSuppressed.
        /// </summary>
        public override void SetCustomerSupportString(string str)
        {
            s_CustomerSupportString = str;
        }

        /// <summary>
        /// PS:This method is deprecated since Build no. 925. Use IsServerOnline2() instead.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static int IsServerOnline(String url)
        {
            return 0;
        }

        public override int IsServerOnline2(String url)
        {
            return IsServerOnline(url);
        }

        /// <summary>
        /// Switches the session to a cache directory. It unlocks the old directory if it exists and
        /// differs by full path, and a missing new directory gets a user error and -1. Otherwise it
        /// stores the directory and server URL, locks the directory and points m_settingResultFile
        /// at settingResult.xml. Panels load the settings through BeginInvoke, so the control's
        /// handle must exist, and loading happens on a later UI message.
        /// </summary>
        public override int SetSessionInvariants(String cacheDir, String serverURL, int cultureInfoIdentifier)
        {
            if (Directory.Exists(m_cacheDir))
            {
                if (!Directory.Exists(cacheDir) ||
                    !new DirectoryInfo(m_cacheDir).FullName.Equals(new DirectoryInfo(cacheDir).FullName))
                {
                    UnlockCacheDirectory();
                }
            }

            if (!Directory.Exists(cacheDir))
            {
                String msg = "SetSessionInvariants() was passed a non-existent cache directory path: " + cacheDir;

                ErrorReporting.debugWarning(msg, "Alex Morgan", "5-9-2010");
                ErrorReporting.userError(
                    Resources.STRING_MSG_UNEXPECTED_SERVER_PROBLEM + "  "
                    + Resources.STRING_MSG_UNABLE_TO_ANALYZE + "  "
                    + GetCustomerSupportString(),
                    Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);

                return -1;
            }
            m_cacheDir = cacheDir;
            this.LockCacheDirectory();

            // Both the main and the single-sign-on URL take the same value here, while
            // setGBSServerURL later changes only the main one.
            m_serverSSOURL = m_serverURL = serverURL;

            m_settingResultFile = GetFullFileName(m_cacheDir, "settingResult.xml");

            if (File.Exists(m_settingResultFile))
            {
                // Deferred so the panels load after the current call returns; the lambda reads
                // m_settingResultFile when it runs, not now.
                BeginInvoke(new MethodInvoker(() => LoadSettingResult()));
            }
            return 0;
        }

        /// <summary>
        /// Stores the user id that the ownership checks use, plus the two OAuth values; it always
        /// returns 0.
        /// </summary>
        public override int SetUserIdentity(String userId, String AuthAccessToken, String password, String oAuthConsumerSecretKey)
        {
            // Build 925
            CultureInfo ci = new CultureInfo(m_PICultureInfoIdentifier);

            m_userName = userId;
            m_oAuthAccessToken = AuthAccessToken;
            m_oAuthConsumerSecretKey = oAuthConsumerSecretKey;

            return 0;
        }


        /// <summary>
        /// Forms the project name by removing a trailing ".rvt" or ".rte" with a case-sensitive
        /// test, so "Tower.rvt" gives "Tower" but "Tower.RVT" stays whole. It then requires
        /// terms-of-use acceptance unless suppressed. A refusal sets isRejected and returns "", and
        /// an exception also returns "" after showing an error.
        /// </summary>
        protected string initializeGBSAnalysisRunImpl(out bool isRejected)
        {
            isRejected = false;

            try
            {
                String projectName;

                if (m_PIRevitFileName.EndsWith(".rvt") || m_PIRevitFileName.EndsWith(".rte"))
                {
                    projectName = m_PIRevitFileName.Remove(m_PIRevitFileName.Length - 4);
                }
                else
                {
                    projectName = m_PIRevitFileName;
                }

                if (!IsTOUToBeSuppressed() && !IsTOUAccepted())
                {
                    isRejected = true;
                    return "";
                }

                return projectName;
            }
            catch (Exception ex)
            {
                String msg = "API initializeGBSAnalysisRun() failed with an exception: " + ex.Message;

                ErrorReporting.debugWarning(msg, "Alex Morgan", "5-28-2010");
                ErrorReporting.userError(
                    Resources.STRING_MSG_UNEXPECTED_PROBLEM + "  "
                    + Resources.STRING_MSG_UNABLE_TO_ANALYZE + "  "
                    + GetCustomerSupportString(),
                    Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);

                return "";
            }
        }

        /// <summary>
        /// For callers that ignore rejection, a "" result is the only sign of refusal or failure.
        /// </summary>
        public override String initializeGBSAnalysisRun()
        {

            bool isRejected = false;
            return initializeGBSAnalysisRunImpl(out isRejected);
        }

        public override string initializeGBSAnalysisRun(out bool isRejected)
        {
            return initializeGBSAnalysisRunImpl(out isRejected);
        }

        /// <summary>
        /// Accepts a request string that starts with "*" and is split on "|": [1] project id, [2]
        /// project name, [3] run name, [4] utility data id, then the model id, dashboard token and
        /// gbXML path as the last three. For example, "*|12|P|R|U|M|T|C:\a.xml" sends project 12,
        /// model "M" and token "T". It returns -1 when the prefix is missing, the file is absent,
        /// the id does not parse or the request throws.
        /// </summary>
        public override int RequestGBSAnalysisRun(String gbXMLFilePath)
        {
            int result = -1;
            if (gbXMLFilePath.StartsWith("*"))
            {
                String[] attributes = gbXMLFilePath.Split('|');
                gbXMLFilePath = attributes[attributes.Length - 1];
                if (File.Exists(gbXMLFilePath))
                {
                    Int32 projectID = -1;
                    if (int.TryParse(attributes[1], out projectID))
                    {
                        try
                        {
                            var projectName = attributes[2];

                            var runName = attributes[3];

                            var utilityDataId = attributes[4];

                            var modelId = attributes[attributes.Length - 3];

                            var dashboardToken = attributes[attributes.Length - 2];
                            // A model id of "0" or "-1" is sent as an empty string.
                            modelId = (modelId == "0" || modelId == "-1") ? String.Empty : modelId;

                            result = this.RequestGBSAnalysisRun(projectID, projectName, runName, utilityDataId, gbXMLFilePath, modelId, dashboardToken);
                        }
                        catch (HandledServerException ex)
                        {
                            String message = "A handled server exception occured: " + ex.ToString();
                            ErrorReporting.debugWarning(message, "Pat Kim", "02-09-2017");
                            ErrorReporting.userError(ex.Message, Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);
                            return result;
                        }
                        catch (Exception ex)
                        {
                            String msg = "Generate insight api failed with an exception: " + ex.ToString();

                            ErrorReporting.debugWarning(msg, "Pat Kim", "02-09-2017");
                            ErrorReporting.userError(
                                Resources.STRING_MSG_UNEXPECTED_PROBLEM + "  "
                                + Resources.STRING_MSG_UNABLE_TO_ANALYZE + "  "
                                + GetCustomerSupportString(),
                                Resources.STRING_MSG_CONCEPTUAL_ENERGY_ANALYSIS_CAPTION);

                            return result;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the stored project and building inputs to GenerateInsight.Execute. Latitude,
        /// longitude and the ids are converted with the current culture's ToString, so a decimal
        /// comma appears under cultures that use one.
        /// </summary>
        public int RequestGBSAnalysisRun(int projectId, String projectName, string runName, String utilityDataId, String gbXMLFilePath, String modelId, String dashboardToken)
        {
            GenerateInsight generateInsight = new GenerateInsight();
            //We're not sending the HVAC name to Core. Once that is fixed in Core, we can send the m_BAHVACSystem.
            return generateInsight.Execute(projectName, m_BAProjectAddress, m_PIBuildingTypeId.ToString(), m_BAHVACSystemId.ToString(), m_PILatitude.ToString(),
                m_PILongitude.ToString(), m_PIBuildingOperatingScheduleId.ToString(), m_PIWeatherStationId, m_PIWeatherStationYear, gbXMLFilePath, modelId, dashboardToken);
        }

        public override IList<String> GetProhibitedAnalysisNamesList()
        {
            return new List<String>();
        }

        public override void JournalReplaying(Boolean bReplaying)
        {
            m_bJournalReplaying = bReplaying;
        }

        public override void SetSIUnitType(Boolean bIsSIUnitType)
        {
            m_PIIsSIUnitType = bIsSIUnitType;
        }

        /// <summary>
        /// True whenever a customer support string has been set; that string doubles as the
        /// suppression switch.
        /// </summary>
        private Boolean IsTOUToBeSuppressed()
        {
            if (CEAResultsCtrl.s_CustomerSupportString != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the stored acceptance from RecommitmentLevels.xml in the cache. If it is not yet
        /// accepted, the dialog is shown, Yes counts as acceptance, and the answer is stored either
        /// way, so a refusal is asked again next time only if CEATermsOfUse reports it unaccepted.
        /// </summary>
        private Boolean IsTOUAccepted()
        {
            Boolean bAccepted = false;

            // Joined with a literal backslash rather than m_dirSeparator.
            String bcFile = m_cacheDir + "\\RecommitmentLevels.xml";
            CEATermsOfUse bc = new CEATermsOfUse(bcFile);
            if (bc.IsTOUAccepted())
            {
                bAccepted = true;
            }
            else
            {
                CEATermsOfUseDialog termsOfUseDialog = new CEATermsOfUseDialog();
                if (termsOfUseDialog.ShowDialog() == DialogResult.Yes)
                {
                    bAccepted = true;
                }
                else
                {
                    bAccepted = false;
                }

                bc.TOUIsAccepted(bAccepted);
            }

            return bAccepted;
        }

        public override void RunWithInHouseFeatures(Boolean bInHouse)
        {
            m_bInHouseFeatures = bInHouse;
        }

        /// <summary>
        /// Returns the host-supplied support text when set, otherwise the default resource message.
        /// </summary>
        public static String GetCustomerSupportString()
        {
            if (CEAResultsCtrl.s_CustomerSupportString != null)
            {
                return CEAResultsCtrl.s_CustomerSupportString;
            }
            else
            {
                return Resources.STRING_MSG_NEED_CUSTOMER_SUPPORT;
            }
        }

        /// <summary>
        /// Changes only the main server URL, leaving the single-sign-on URL from
        /// SetSessionInvariants as it was; always returns 0.
        /// </summary>
        public override int setGBSServerURL(String GBSServerURL)
        {
            int result = 0;

            m_serverURL = GBSServerURL;

            return result;
        }

        public override void SetInRevit(bool bInRevit)
        {
            JournalProxy.SetInRevit(bInRevit);
        }

        #region Inherited methods

        /// <summary>
        /// Every tab other than Results, including Solon, reports SettingPage.
        /// </summary>
        public override EnumTabPage GetSelectedTabPage()
        {
            if (this.TabControl_main.SelectedTab == TabPageResults)
            {
                return EnumTabPage.ResultPage;
            }
            else
            {
                return EnumTabPage.SettingPage;
            }
        }
        #endregion

        #region Public methods in this class
        /// <summary>
        /// The static accessors below read the shared static fields, so they reflect the latest
        /// setter call made on any instance.
        /// </summary>
        public static void SetNotifiDialogVisible(Boolean bNotifiDialogVisible)
        {
            m_bNotifiDialogVisible = bNotifiDialogVisible;
        }

        public static Boolean IsRunWithInHouseFeatures()
        {
            return m_bInHouseFeatures;
        }

        public static Boolean IsSIUnitType()
        {
            return m_PIIsSIUnitType;
        }

        public static Boolean IsJournalReplaying()
        {
            return m_bJournalReplaying;
        }

        public static String GetCacheDirectory()
        {
            return CEAResultsCtrl.m_cacheDir;
        }

        public static int GetCultureInfoIdentifier()
        {
            return m_PICultureInfoIdentifier;
        }
        #endregion

        public override string GetProjectInvariants()
        {
            return "test,name|test2,name2";
        }

        public override bool CompareProjectInvariants(string dataString1, string dataString2)
        {
            return true;
        }

        /// <summary>
        /// A null name is ignored; otherwise the trimmed name replaces the stored one.
        /// </summary>
        public override void SetPIRevitFileName(string name)
        {
            if (name != null)
            {
                m_PIRevitFileName = name.Trim();
            }
        }

        /// <summary>
        /// Expects "id_year": " 53158_2004 " is trimmed and stored with id 53158 and year 2004,
        /// returning 0. It returns -1 and keeps the old values when the text is blank or either
        /// part is not an integer. Text without "_" has a single part, so reading attributes[1]
        /// throws IndexOutOfRangeException, and parts after the second are ignored.
        /// </summary>
        public override int SetPIWeatherStation(string weatherStation)
        {
            int ret = -1;

            if (weatherStation != null && weatherStation.Trim().Length > 0)
            {
                String[] attributes = weatherStation.Trim().Split('_');
                Int32 station, year;
                Boolean isStaion = Int32.TryParse(attributes[0], out station);
                Boolean isYear = Int32.TryParse(attributes[1], out year);

                if (isStaion && isYear)
                {
                    m_PIWeatherStation = weatherStation.Trim();
                    m_PIWeatherStationId = station;
                    m_PIWeatherStationYear = year;

                    ret = 0;
                }
            }

            return ret;
        }

        public override int SetPILongitude(float longitude)
        {
            int result = 0;

            m_PILongitude = longitude;

            return result;
        }

        public override int SetPILatitude(float latitude)
        {
            int result = 0;

            m_PILatitude = latitude;

            return result;
        }

        /// <summary>
        /// Treats the argument as an index into m_BuildingTypeIDs and stores the id found there: 18
        /// stores 19 and 27 stores 34. Negative or too-large indices, and index 31, return -1 and
        /// keep the previous id.
        /// </summary>
        public override int SetPIBuildingTypeId(int buildingTypeId)
        {
            int result = -1;

            // Show original ids
            if (buildingTypeId < 0 || buildingTypeId >= m_BuildingTypeIDs.Length || buildingTypeId == 31)
            {
                String msg = "API SetPIBuildingTypeId() was passed an unknown building type:" + buildingTypeId;

                ErrorReporting.debugWarning("", "Alex Morgan", "5-9-2010");
                return result;
            }

            m_PIBuildingTypeId = m_BuildingTypeIDs[buildingTypeId];
            result = 0;

            return result;
        }

        public override int SetPIBuildingOperatingScheduleId(int buildingOperatingScheduleId)
        {
            int result = 0;

            m_PIBuildingOperatingScheduleId = buildingOperatingScheduleId;

            return result;
        }

        /// <summary>
        /// Requires more than two characters before trimming, so "  a" passes the check and stores
        /// "a".
        /// </summary>
        public override int SetPIBuildingType(string buildingType)
        {
            // Deprecated.
            int result = -1;

            if (buildingType != null && buildingType.Length > 2)
            {
                m_PIBuildingType = buildingType.Trim();
                result = 0;
            }

            return result;
        }

        public override int SetPIBuildingOperatingSchedule(string buildingOperatingSchedule)
        {
            // Deprecated.
            int result = -1;

            if (buildingOperatingSchedule != null && buildingOperatingSchedule.Length > 2)
            {
                m_PIBuildingOperatingSchedule = buildingOperatingSchedule.Trim();

                result = 0;
            }

            return result;
        }

        /// <summary>
        /// A null address is ignored. Otherwise the trimmed text becomes the run XML's Location
        /// factor and the address sent with the analysis request.
        /// </summary>
        public override void SetBAProjectAddress(string address)
        {
            if (address != null)
            {
                m_BAProjectAddress = address.Trim();
            }
        }

        /// <summary>
        /// Stored as given, with no range or unit check; the unit is whatever SetSIUnitType last
        /// set.
        /// </summary>
        public override void SetBAFloorArea(double area)
        {
            m_BAFloorArea = area;
        }

        public override void SetBAExternalWallArea(double area)
        {
            m_BAExternalWallArea = area;
        }

        public override void SetBARoofArea(double area)
        {
            m_BARoofArea = area;
        }

        public override void SetBAExteriorWindowWallRatio(float ratio)
        {
            m_BAExteriorWindowWallRatio = ratio;
        }

        public override void SetBAFuelCost(float fuelCost)
        {
            m_BAFuelCost = fuelCost;
        }
        public override void SetBAElectricCost(float electricCost)
        {
            m_BAElectricCost = electricCost;
        }

        /// <summary>
        /// Stored as given and sent as text by RequestGBSAnalysisRun; no range check is made.
        /// </summary>
        public override void SetBAHVACSystemId(int hvacID)
        {
            m_BAHVACSystemId = hvacID;
        }
        public override void SetBAHVACSystem(string hvac)
        {
            if (hvac != null)
            {
                m_BAHVACSystem = hvac.Trim();
            }
        }
    }
}
