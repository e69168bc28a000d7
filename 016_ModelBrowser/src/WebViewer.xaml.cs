/*
 * Hosts an embedded Chromium browser, through CefSharp, that loads a local index.html from the
 * assembly folder. It exposes the application's interop object to page script and installs custom
 * menu, drag, keyboard, request and text-input handling.
 */
using System;
using System.IO;
using System.Windows.Controls;
using CefSharp;
using CefSharp.Wpf;
using CEFRevitUtils.CEFHandlers;
using ModelBrowser.Journal;

namespace ModelBrowser
{
    /// <summary>
    /// Interaction logic for WebViewer.xaml
    /// </summary>
    public partial class WebViewer : UserControl
    {
        public WebViewer()
        {
            InitializeComponent();
            // The JavaScript object and the handlers are registered before the address is set.
            RegisterJsObjects();
            RegisterBrowserHandlers();

            browser.Address = GetHomePageUrl();

            // Enabling universal access from file URLs lets the page, which is loaded from disk,
            // make requests to other origins.
            browser.BrowserSettings = new BrowserSettings()
            {
                UniversalAccessFromFileUrls = CefState.Enabled,
            };
        }

        private void RegisterJsObjects()
        {
            // Page script reaches ModelBrowserApplication.HostInterop asynchronously under the
            // name "HostApp".
            browser.RegisterAsyncJsObject("HostApp", ModelBrowserApplication.HostInterop);
        }

        private void RegisterBrowserHandlers()
        {
            browser.MenuHandler = new MenuHandler();
            browser.DragHandler = new DragHandler();
            browser.KeyboardHandler = new KeyboardHandler();
            // The request handler receives the assembly folder as an absolute file URI.
            browser.RequestHandler = new RequestHandler(new Uri(Utility.GetAssemblyFolder()).AbsoluteUri);

            browser.PreviewTextInput += WpfPreviewTextInputHandler.onPreviewTextInput;
        }

        public static string GetHomePageUrl()
        {
            string assemblyFolder = Utility.GetAssemblyFolder();
            // The result is a file-system path under the assembly folder, not a URL with a scheme.
            return Path.Combine(assemblyFolder, "resource\\index.html");
        }
    }   // end of class
}   // end of namespace
