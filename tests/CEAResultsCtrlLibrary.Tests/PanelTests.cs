/*
 * Drives the results panel as a user would, through its public API and its controls. Opening a
 * cache folder lists projects and runs. The context menu allows delete and rename only for the
 * session user's own runs. A run request passes a terms-of-use gate and is posted to a local test
 * service. Renames move run folders, and the settings tab edits settingResult.xml. Helper
 * utilities rewrite script URLs and send mail. Controls are reached only through Host.Ui, and
 * journal replay is turned on wherever a message box would otherwise wait for an answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CEACustomizedCtrls;
using CEAResultsCtrlLibrary;
using Xunit;

namespace CEAResultsCtrlLibrary.Tests
{
    public class PanelTests
    {
        /// <summary>
        /// Sets the session up in order: replay mode, no customer-support text, the user's
        /// identity, then the cache folder and service URL. It then refreshes the tree and returns
        /// the project tree found by its control name. Each test opens its own cache, so earlier
        /// panel state is replaced.
        /// </summary>
        private static MultiSelectTreeview Open(string cache, string user, bool replaying)
        {
            Host.Ui(() =>
            {
                Host.Api.JournalReplaying(replaying);
                Host.Api.SetCustomerSupportString(null);
                Host.Api.SetUserIdentity(user, "token", "", "secret");
                Host.Api.SetSessionInvariants(cache, "http://127.0.0.1/", 1033);
                ((CEAResultsCtrl)Host.Api).RefreshTreeList();
            });
            return Host.Find<MultiSelectTreeview>("treeViewProjects");
        }

        [Fact]
        public void Panel_lists_projects_and_runs_of_the_cache_newest_run_first_other_users_in_italics()
        {
            // Each cache path gives project, run, owning user and a time, in that order.
            string cache = Host.Cache("Office Tower/Run 1/alice/2024-03-01T10:00:00", "Office Tower/Run 2/alice/2024-03-05T09:00:00",
                "School/Baseline/bob/2024-02-11T14:00:00");
            Directory.CreateDirectory(Path.Combine(cache, "Empty")); // no runs: not listed
            Directory.CreateDirectory(Path.Combine(cache, "Library", "Templates"));
            File.WriteAllText(Path.Combine(cache, "Library", "resTag"), ""); // a resource folder: not listed

            // Expected: a project is in italics when its runs belong to another user; the empty
            // folder and the Library folder marked by its resTag file are left out; Run 2 comes
            // before Run 1 as the later run.
            var tree = Open(cache, "alice", true);

            string[] listed = Host.Ui(() => tree.Nodes.Cast<TreeNode>().Select(n => n.Text + ":"
                + string.Join(",", n.Nodes.Cast<TreeNode>().Select(r => r.Text)) + (n.NodeFont != null && n.NodeFont.Italic ? ":italic" : "")).ToArray());
            Assert.Equal(new[] { "Office Tower:Run 2,Run 1", "School:Baseline:italic" }, listed);
        }

        [Fact]
        public void Delete_and_rename_are_offered_only_for_the_projects_own_user()
        {
            string cache = Host.Cache("Office Tower/Run 1/alice/2024-03-01T10:00:00", "Office Tower/Run 2/alice/2024-03-05T09:00:00",
                "School/Baseline/bob/2024-02-11T14:00:00");
            var tree = Open(cache, "alice", true);
            Func<string, bool> enabled = name => Host.Ui(() => Host.MenuItem(name).Enabled);

            // With the other user's project selected both items are disabled; with one of the
            // session user's own runs selected they are enabled.
            Host.Ui(() => { tree.SelectedNodes = new List<TreeNode> { tree.Nodes["School"] }; });
            Assert.False(enabled("ToolStripMenuItem_delete"));
            Assert.False(enabled("contextMenuItemRename"));

            Host.Ui(() => { tree.SelectedNodes = new List<TreeNode> { tree.Nodes["Office Tower"].Nodes["Run 1"] }; });
            Assert.True(enabled("ToolStripMenuItem_delete"));
            Assert.True(enabled("contextMenuItemRename"));

            Host.Ui(() => Host.MenuItem("ToolStripMenuItem_delete").PerformClick()); // the replay answers the confirmation with Yes
            // Only the selected run's folder is deleted; its node leaves the tree and its sibling
            // stays.
            Assert.False(Directory.Exists(Path.Combine(cache, "Office Tower", "Run 1")));
            Assert.True(Directory.Exists(Path.Combine(cache, "Office Tower", "Run 2")));
            Assert.Equal(new[] { "Run 2" }, Host.Ui(() => tree.Nodes["Office Tower"].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
        }

        /// <summary>Asks for a run; when the terms-of-use dialog comes up the "user" clicks the given button.</summary>
        private static Tuple<string, bool, bool> InitializeRun(string button)
        {
            // The call is posted to the window's thread, where it can sit in the modal terms
            // dialog, so the test thread stays free to poll every 200 ms. When a
            // CEATermsOfUseDialog is open, the named button is clicked and shown is set. The
            // result holds the returned project name, the rejected flag and whether the dialog
            // appeared.
            bool rejected = false, shown = false;
            IAsyncResult ar = Host.Window.BeginInvoke(new Func<string>(() => Host.Api.initializeGBSAnalysisRun(out rejected)));
            while (!ar.AsyncWaitHandle.WaitOne(200))
                Host.Ui(() =>
                {
                    var dialog = Application.OpenForms.OfType<CEATermsOfUseDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    shown = true;
                    ((Button)dialog.Controls.Find(button, true).Single()).PerformClick();
                });
            string project = (string)Host.Window.EndInvoke(ar);
            return Tuple.Create(project, rejected, shown);
        }

        [Fact]
        public void Terms_of_use_gate_stops_a_run_until_accepted_and_keeps_the_answer_per_version()
        {
            string cache = Host.Cache("Office Tower/Run 1/alice/2024-03-01T10:00:00");
            // Replay is off here so the gate is really shown.
            Open(cache, "alice", false);
            Host.Ui(() => Host.Api.SetPIRevitFileName("Office Tower.rvt"));

            // Rejecting gives no project and rejected true. Accepting gives the project name taken
            // from the .rvt file name. The third call is not asked again because the answer was
            // stored with its version in RecommitmentLevels.xml.
            Assert.Equal(Tuple.Create("", true, true), InitializeRun("m_buttonReject"));
            Assert.Equal(Tuple.Create("Office Tower", false, true), InitializeRun("m_buttonAccept"));
            Assert.Equal(Tuple.Create("Office Tower", false, false), InitializeRun("m_buttonAccept")); // stored: not asked again
            // The stored file is looked for under both a platform-joined path and a
            // backslash-joined one, and the first that exists is read.
            string stored = File.ReadAllText(new[] { Path.Combine(cache, "RecommitmentLevels.xml"), cache + "\\RecommitmentLevels.xml" }.First(File.Exists));
            Assert.Contains("<Version>1.0</Version>", stored);
            Assert.Contains("<IsRecommitmentAccepted>true</IsRecommitmentAccepted>", stored);

            // With a customer-support text the gate is not shown; a journal replay counts as accepted.
            Open(Host.Cache("School/Baseline/bob/2024-02-11T14:00:00"), "alice", false);
            Host.Ui(() => Host.Api.SetCustomerSupportString("Call support"));
            // Even with Reject as the planned click the dialog never appears; the project name
            // still comes from the .rvt name set earlier, which a new Open does not clear.
            Assert.Equal(Tuple.Create("Office Tower", false, false), InitializeRun("m_buttonReject"));
            Open(Host.Cache("School/Baseline/bob/2024-02-11T14:00:00"), "alice", true);
            Assert.Equal(Tuple.Create("Office Tower", false, false), InitializeRun("m_buttonReject"));
        }

        [Fact]
        public void Run_request_goes_through_to_generate_insight_and_an_error_answer_is_reported()
        {
            string gbxml = Path.Combine(Path.GetTempPath(), "cea-" + Guid.NewGuid().ToString("N") + ".gbxml");
            File.WriteAllText(gbxml, "<gbXML/>");
            Host.Ui(() =>
            {
                Host.Api.JournalReplaying(true); // message boxes answered as in a replay
                Host.Api.SetPIWeatherStation("53158_2004");
                Host.Api.SetBAProjectAddress("1 Main St");
            });

            // The test service is given its answer before each request. A 200 with ModelId 812
            // makes the request return 812, and the posted body must carry the project, the
            // address, part of the weather station and the token.
            Host.Service.Answer(200, "{\"RunId\":1,\"ModelId\":812}");
            // The request is a pipe-separated string with the gbXML file path last.
            Assert.Equal(812, Host.Ui(() => Host.Api.RequestGBSAnalysisRun("*|7|Office Tower|Run 3|0|-1|tok-1|" + gbxml)));
            string body = Host.Service.Bodies.Take();
            Assert.Contains("Office Tower", body);
            Assert.Contains("1 Main St", body);
            Assert.Contains("53158", body);
            Assert.Contains("tok-1", body);

            Host.Service.Answer(400, "{\"message\":\"Weather station unknown\"}");
            // An error status gives -1. Its request body is still taken from the queue, so the
            // check for "nothing sent" below sees only later posts.
            Assert.Equal(-1, Host.Ui(() => Host.Api.RequestGBSAnalysisRun("*|7|Office Tower|Run 4|0|-1|tok-1|" + gbxml)));
            Host.Service.Bodies.Take();
            // A bare path is not a run request: -1 comes back and no body arrives within 300 ms.
            Assert.Equal(-1, Host.Ui(() => Host.Api.RequestGBSAnalysisRun(gbxml))); // not a run request: nothing is sent
            string none;
            Assert.False(Host.Service.Bodies.TryTake(out none, 300));
        }

        /// <summary>Renames the run as the user does: the context menu's Rename, then the label typed in.</summary>
        private static void Rename(MultiSelectTreeview tree, TreeNode run, string label)
        {
            // Rename puts the node into label editing, so the edit box is the tree's only TextBox
            // child; EndEdit(false) commits the typed label instead of cancelling it.
            Host.Ui(() =>
            {
                tree.SelectedNodes = new List<TreeNode> { run };
                Host.MenuItem("contextMenuItemRename").PerformClick();
                tree.Controls.OfType<TextBox>().Single().Text = label;
                run.EndEdit(false);
            });
        }

        [Fact]
        public void Renaming_an_own_run_moves_its_folder_and_survives_a_refresh()
        {
            string cache = Host.Cache("Office Tower/Run 1/alice/2024-03-01T10:00:00", "Office Tower/Run 2/alice/2024-03-05T09:00:00");
            var tree = Open(cache, "alice", true);

            // The rename moves the run folder together with its CEARun.xml. After a refresh the
            // renamed run is listed after Run 2, since it is still the older run.
            Rename(tree, Host.Ui(() => tree.Nodes["Office Tower"].Nodes["Run 1"]), "Baseline");
            Assert.True(File.Exists(Path.Combine(cache, "Office Tower", "Baseline", "CEARun.xml")));
            Assert.False(Directory.Exists(Path.Combine(cache, "Office Tower", "Run 1")));

            Host.Ui(() => ((CEAResultsCtrl)Host.Api).RefreshTreeList());
            Assert.Equal(new[] { "Run 2", "Baseline" }, Host.Ui(() => tree.Nodes["Office Tower"].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
        }

        [Fact]
        public void An_empty_name_is_refused_and_the_run_keeps_its_name()
        {
            string cache = Host.Cache("Office Tower/Run 1/alice/2024-03-01T10:00:00");
            var tree = Open(cache, "alice", true); // the refusal's message box is answered as in a replay
            TreeNode run = Host.Ui(() => tree.Nodes["Office Tower"].Nodes["Run 1"]);

            // A label of only a space is refused: the node text and the folder both stay as they
            // were.
            Rename(tree, run, " ");
            Assert.Equal("Run 1", Host.Ui(() => run.Text));
            Assert.True(Directory.Exists(Path.Combine(cache, "Office Tower", "Run 1")));
        }

        [Fact]
        public void Settings_tab_lists_the_charts_of_the_caches_setting_result_xml_and_writes_changes_back()
        {
            string cache = Host.Cache();
            string file = Path.Combine(cache, "settingResult.xml");
            // Only the header picture attribute of the sample settings is changed before opening;
            // the picture file does not exist.
            File.WriteAllText(file, Host.SettingResult.Replace("headerPic=\"\" footerPic=\"\" isNewFile=\"no\">", "headerPic=\"/reports/head.png\" footerPic=\"\" isNewFile=\"no\">"));
            Open(cache, "alice", true); // SetSessionInvariants; the missing picture's message is answered as in a replay
            var tabs = Host.Find<TabControl>("TabControl_main");
            var panel = Host.Find<AnalysisSettingPanel>("AnalysisSettingPanel");
            Func<CheckBox[]> charts = () => panel.Controls.Find("tableLayout_checkBoxList", true).Single().Controls.OfType<CheckBox>().ToArray();

            // The chart check boxes follow the order of the Chart elements, and the header path
            // box shows the stored attribute.
            Assert.Equal(new[] { "Energy Use Intensity", "Monthly Heating Load", "Annual Carbon Emissions" }, Host.Ui(() => charts().Select(c => c.Text).ToArray()));
            Assert.Equal("/reports/head.png", Host.Ui(() => panel.Controls.Find("textBoxHeaderPicLoc", true).Single().Text));
            // Clicking the no-header button clears the header path, and unchecking a box hides
            // that chart. Nothing is written until the panel's protected OnLeave runs, invoked
            // here by reflection as leaving the panel would.
            Host.Ui(() =>
            {
                tabs.SelectedTab = tabs.TabPages["tabPageSettings"];
                ((Button)panel.Controls.Find("button_noHeader", true).Single()).PerformClick();
                charts().First(c => c.Text == "Monthly Heating Load").Checked = false;
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { EventArgs.Empty }); // the user leaves the panel
                tabs.SelectedTab = tabs.TabPages["TabPageResults"];
            });
            var xml = System.Xml.Linq.XDocument.Load(file);
            // The file is expected to hold an empty headerPic and the unchecked chart as visible
            // False, with the chart order unchanged.
            Assert.Equal("", xml.Root.Element("SingleAnalysisSetting").Attribute("headerPic").Value);
            Assert.Equal(new[] { "Energy Use Intensity:True", "Monthly Heating Load:False", "Annual Carbon Emissions:True" },
                xml.Root.Element("SingleAnalysisSetting").Element("Charts").Elements("Chart").Select(c => c.Attribute("chartName").Value + ":" + c.Attribute("visible").Value));
        }

        [Fact]
        public void Dragging_a_chart_below_the_last_row_moves_it_to_the_end_of_the_list()
        {
            string cache = Host.Cache();
            string file = Path.Combine(cache, "settingResult.xml");
            Open(cache, "alice", true);
            var panel = Host.Find<AnalysisSettingPanel>("AnalysisSettingPanel");
            // mouse raises one of the control's protected mouse handlers by reflection with a
            // left-button event at x 10 and the given y.
            Action<Control, string, int> mouse = (c, name, y) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
            Host.Ui(() =>
            {
                var tabs = Host.Find<TabControl>("TabControl_main");
                tabs.SelectedTab = tabs.TabPages["tabPageSettings"];
                CheckBox first = panel.Controls.Find("tableLayout_checkBoxList", true).Single().Controls.OfType<CheckBox>().First(c => c.Text == "Energy Use Intensity");
                mouse(first, "OnMouseDown", 10);
                mouse(first, "OnMouseMove", 10);  // the drag starts
                mouse(first, "OnMouseMove", 400); // the item is pulled far below the last row
                mouse(first, "OnMouseMove", 10);
                // After the release, OnLeave writes the new order: Energy Use Intensity goes from
                // first to last and the other two move up.
                mouse(first, "OnMouseUp", 10);
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { EventArgs.Empty });
                tabs.SelectedTab = tabs.TabPages["TabPageResults"];
            });
            var xml = System.Xml.Linq.XDocument.Load(file);
            Assert.Equal(new[] { "Monthly Heating Load", "Annual Carbon Emissions", "Energy Use Intensity" },
                xml.Root.Element("SingleAnalysisSetting").Element("Charts").Elements("Chart").Select(c => c.Attribute("chartName").Value));
        }

        [Fact]
        public void A_setting_result_xml_that_is_not_xml_is_reported_and_leaving_the_panel_keeps_it()
        {
            // The first Open loads a good file, so the failed load below replaces a panel that
            // already listed charts.
            Open(Host.Cache(), "alice", true); // the charts of a good file are listed
            string cache = Host.Cache();
            string file = Path.Combine(cache, "settingResult.xml");
            // The file holds text that is not XML; after the load error, leaving the panel must
            // not write over it.
            File.WriteAllText(file, "not xml");
            Open(cache, "alice", true); // the load failure's message is answered as in a replay
            var panel = Host.Find<AnalysisSettingPanel>("AnalysisSettingPanel");
            Host.Ui(() => typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { EventArgs.Empty }));
            Assert.Equal("not xml", File.ReadAllText(file));
        }

        [Fact]
        public void Setting_a_renderer_version_changes_only_the_v_parameter_of_its_url()
        {
            string file = Path.Combine(Path.GetTempPath(), "cea-" + Guid.NewGuid().ToString("N") + ".xml");
            // Only the v value of the URL's query changes, from 3 to 4, and build=13 stays; the
            // &amp; in the XML reads back as & in the returned URL.
            File.WriteAllText(file, "<SolonSetting><JavaScriptFiles><JavaScriptFile>http://127.0.0.1/solon.js?v=3&amp;build=13</JavaScriptFile></JavaScriptFiles></SolonSetting>");
            Assert.True(SolonUtilities.SetVersion(file, 4, "JavaScriptFiles/JavaScriptFile"));
            Assert.Equal("http://127.0.0.1/solon.js?v=4&build=13", SolonUtilities.GetFileUrl(file, "JavaScriptFiles/JavaScriptFile"));
            Assert.Equal(4, SolonUtilities.GetVersion(file, "JavaScriptFiles/JavaScriptFile"));
        }

        [Fact]
        public void Report_mail_goes_to_the_smtp_server_over_tls_and_a_bad_address_sends_nothing()
        {
            // SmtpSink listens locally with a self-signed certificate; this callback accepts any
            // certificate for the whole process, since ServicePointManager is static.
            var sink = new SmtpSink();
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => true; // the sink's self-signed certificate
            Host.Ui(() =>
            {
                Host.Api.JournalReplaying(true); // the "mail was sent" box is answered as in a replay
                // Host, port, user and password are passed in directly. The mail must arrive
                // within 10 seconds with the subject, the recipient and the HTML body text.
                DashboardCommonUtilities.SendEmailInHTMLFormatWithSMTPClient("alice@example.com", "bob@example.com", "Energy report",
                    "<b>EUI 120</b>", null, "127.0.0.1", sink.Port, "alice", "pw");
            });
            string mail;
            Assert.True(sink.Mails.TryTake(out mail, 10000));
            Assert.Contains("Subject: Energy report", mail);
            Assert.Contains("bob@example.com", mail);
            Assert.Contains("EUI 120", mail);

            var second = new SmtpSink();
            // With an invalid sender address nothing is sent, so the second sink gets no mail
            // within 500 ms.
            Host.Ui(() => DashboardCommonUtilities.SendEmailInHTMLFormatWithSMTPClient("not an address", "bob@example.com", "x", "y", null, "127.0.0.1", second.Port, "a", "b"));
            Assert.False(second.Mails.TryTake(out mail, 500));
        }
    }
}
