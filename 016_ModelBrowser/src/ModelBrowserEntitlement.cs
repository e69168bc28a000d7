/*
 * Defines two WPF dialogs shown when a user lacks an entitlement or a subscription. Each dialog
 * sets its owner through WindowInteropHelper, builds its controls with InitializeComponent, and
 * then fills in its text and wires its hyperlinks. NoEntitlementWindow has four constructors that
 * all lead to the eight-argument one. A help link appears only when both its text and its URL are
 * non-empty. A click runs the link's Action if one is set and otherwise opens the URL through the
 * shell.
 */
using Entitlement;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Interop;
using ModelBrowser.WorksharingUI;
using Autodesk.Revit.DB.Collaborate.Interface;

namespace ModelBrowser
{
    public partial class NoEntitlementWindow : Window
    {
        /// <summary>
        /// Fallback URL passed by the Action overload so the first link's URL test passes and the
        /// link is shown; the Action then replaces navigating to it.
        /// </summary>
        private static string _sDefaultLink = "https://www.autodesk.com";

        public NoEntitlementWindow(IntPtr parentHandler, string title, string content, string message,
          string helplink1String, string helplink1Url) : this(parentHandler, title, content, message,
          helplink1String, helplink1Url, null, null)
        {
        }

        /// <summary>
        /// The Action is assigned only after the chained constructor has run, which works because
        /// the click handler reads HelpHyperLink1Action at click time, not when the event is wired.
        /// </summary>
        public NoEntitlementWindow(IntPtr parentHandler, string title, string content, string message,
          string helplink1String, Action helplink1Action, string helplink2String, string helplink2Url) : this(
              parentHandler, title, content, message, helplink1String, _sDefaultLink, helplink2String, helplink2Url)
        {
            HelpHyperLink1Action = helplink1Action;
        }

        public NoEntitlementWindow(IntPtr parentHandler, string title, string content, string message,
          string helplink1String, Action helplink1Action) : this(parentHandler, title, content, message,
          helplink1String, helplink1Action, null, null)
        {
        }

        /// <summary>
        /// new Uri throws UriFormatException for a relative or malformed string, so a bad
        /// helplink1Url or helplink2Url stops construction with an exception.
        /// </summary>
        public NoEntitlementWindow(IntPtr parentHandler, string title, string content, string message,
            string helplink1String, string helplink1Url, string helplink2String, string helplink2Url)
        {
            Name = "NoEntitlementWindow";
            WindowInteropHelper helper = new WindowInteropHelper(this);
            // Setting the owner from the native handle keeps this dialog above the parent window.
            helper.Owner = parentHandler;

            // InitializeComponent creates TextContent, TextMessage and the hyperlink controls, so
            // the assignments below must come after it.
            InitializeComponent();

            Title = title;
            TextContent.Text = content;
            TextMessage.Text = message;

            if (!string.IsNullOrEmpty(helplink1String) && !string.IsNullOrEmpty(helplink1Url))
            {
                HelpHyperLink1TextBlock.Visibility = Visibility.Visible;
                HelpHyperLink.NavigateUri = new Uri(helplink1Url);
                HelpHyperLink.RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(HelpHyperLink1_RequestNavigate);
                HelpHyperLinkText.Text = helplink1String;
            }

            if (!string.IsNullOrEmpty(helplink2String) && !string.IsNullOrEmpty(helplink2Url))
            {
                HelpHyperLink2TextBlock.Visibility = Visibility.Visible;
                HelpHyperLink2.NavigateUri = new Uri(helplink2Url);
                HelpHyperLink2.RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(HelpHyperLink2_RequestNavigate);
                HelpHyperLinkText2.Text = helplink2String;
            }
        }

        public Action HelpHyperLink1Action { get; set; }
        public Action HelpHyperLink2Action { get; set; }

        /// <summary>
        /// A set Action takes precedence; otherwise Process.Start hands the URI to the shell, which
        /// opens it with the default handler.
        /// </summary>
        private void HelpHyperLink1_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            if (HelpHyperLink1Action != null)
            {
                HelpHyperLink1Action.Invoke();
            }
            else
            {
                Process.Start(e.Uri.ToString());
            }
        }

        private void HelpHyperLink2_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            if (HelpHyperLink2Action != null)
            {
                HelpHyperLink2Action.Invoke();
            }
            else
            {
                Process.Start(e.Uri.ToString());
            }
        }
    }

    public partial class NotASubscriberWindow : Window
    {
        public NotASubscriberWindow(IntPtr parentHandler, string title)
        {
            Name = "NotASubscriberWindow";
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = parentHandler;

            InitializeComponent();

            Title = title;
            // Fixed help page; unlike NoEntitlementWindow, this link is always wired and has no
            // Action override.
            string helplink1Url = "https://knowledge.autodesk.com/customer-service/account-management/move-to-subscription";
            HelpHyperLink.NavigateUri = new Uri(helplink1Url);
            HelpHyperLink.RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(HelpHyperLink_RequestNavigate);
        }

        private void HelpHyperLink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.ToString());
        }
    }
}
