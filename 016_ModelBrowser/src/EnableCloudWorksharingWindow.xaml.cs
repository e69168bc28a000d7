/*
 * A confirmation dialog whose native parent is the given window handle. Its Enable button stays
 * disabled until all three acknowledgement check boxes are ticked. Pressing it closes the dialog
 * with a true result. F1 and the help link both open the same contextual help page.
 */
using System;
using System.Windows;
using Autodesk.UI.Windows;
using Autodesk.Revit.UI;

namespace ModelBrowser
{
    /// <summary>
    /// Interaction logic for EnableCloudWorksharingWindow.xaml
    /// </summary>
    public partial class EnableCloudWorksharingWindow : Autodesk.UI.Windows.ChildWindow
    {
        public EnableCloudWorksharingWindow(IntPtr parentHandler)
        {
            InitializeComponent();
            SetParent(parentHandler);
            // Starts disabled because none of the boxes is ticked yet; CheckBoxChanged is the only
            // code here that turns it back on.
            EnableButton.IsEnabled = false;
        }

        private void CheckBoxChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so a box in the indeterminate state (null) counts as
            // unticked, just like false.
            EnableButton.IsEnabled = CheckToEnsureEntitlement.IsChecked == true
                && CheckForSaveButtonBehavior.IsChecked == true
                && CheckForRestoration.IsChecked == true;
        }
        void OnClickOKButton(Object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the dialog, and ShowDialog then returns true.
            DialogResult = true;
        }
        protected override bool OnContextHelp()
        {
            new ContextualHelp(ContextualHelpType.RcpUrl, ModelBrowser.Properties.Resources.String_EnableWorksharingHelpLinkResourceId).Launch();
            return true;
        }

        /// <summary>
        /// The help link opens the same help as F1.
        /// </summary>
        private void OnHelpClick(object sender, RoutedEventArgs e)
        {
            OnContextHelp();
        }
    }
}
