/*
 * A plain WPF window with a caller-supplied title. Its native owner is set to the given window
 * handle, so it behaves as a child of that window.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace ModelBrowser
{
    /// <summary>
    /// Interaction logic for NoInternetConnectionWindow.xaml
    /// </summary>
    public partial class NoInternetConnectionWindow : Window
    {
        public NoInternetConnectionWindow(IntPtr parentHandler, string title)
        {
            Name = "NoInternetConnectionWindow";
            // Owner is set before InitializeComponent, through WindowInteropHelper, because the
            // parent is a raw handle and not a WPF Window.
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = parentHandler;
            InitializeComponent();
            this.Title = title;
        }
    }
}
