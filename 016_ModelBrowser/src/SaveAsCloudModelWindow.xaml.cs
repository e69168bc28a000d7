/*
 * Hosts the save-as-to-cloud page in an embedded CefSharp browser owned by the native parent
 * window. The constructor hands itself to the shared HostInterop, exposes HostInterop to the page
 * as HostApp, installs browser handlers, then loads the local saveas.html with the default model
 * name as query string. Closing the window clears the HostInterop reference again.
 */
using System;
using System.Windows;
using System.Windows.Interop;

using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

using CefSharp;
using CefSharp.Wpf;

using ModelBrowser.Journal;
using CEFRevitUtils;
using CEFRevitUtils.Journaling;
using Autodesk.Revit.DB;
using CEFRevitUtils.CEFHandlers;
using System.IO;
using ModelBrowser.WorksharingUI;

namespace ModelBrowser
{
    public partial class SaveAsCloudModelWindow : Window
    {
        public SaveAsCloudModelWindow(IntPtr parentHandler, string defaultModelName)
        {
            this.Name = "SaveAsCloudModelWindow";
            WindowInteropHelper wih = new WindowInteropHelper(this);
            wih.Owner = parentHandler;
            InitializeComponent();
            // Hiding the title bar buttons needs the native window handle, which exists only once
            // SourceInitialized fires.
            SourceInitialized += SaveAsCloudModelWindow_SourceInitialized;
            this.Title = Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle;
            Closed += SaveAsCloudModelWindow_Closed;

            // Objects and handlers are registered before Address is set, so they are in place when
            // the page starts loading.
            RegisterJsObjects();
            RegisterBrowserHandlers();


			browser.Address = GetSaveasPageUrl(defaultModelName);
			browser.BrowserSettings = new BrowserSettings { UniversalAccessFromFileUrls = CefState.Enabled };
		}
		private void SaveAsCloudModelWindow_SourceInitialized(object sender, EventArgs e)
		{
			this.HideMinimizeAndMaximizeButtons();
		}
		private void SaveAsCloudModelWindow_Closed(object sender, EventArgs e)
		{
			ModelBrowserApplication.HostInterop.SetSaveAsWindow(null);
		}


		public string AccountId { get; set; }
		public string ProjectId { get; set; }
		public string ProjectName { get; set; }
		public string FolderId { get; set; }
		public string ModelName { get; set; }

		private void RegisterJsObjects()
		{
			ModelBrowserApplication.HostInterop.SetSaveAsWindow(this);
			browser.RegisterAsyncJsObject("HostApp", ModelBrowserApplication.HostInterop);
		}
		private void RegisterBrowserHandlers()
		{
			browser.MenuHandler = new MenuHandler();
			browser.DragHandler = new DragHandler();
			browser.RequestHandler = new RequestHandler(new Uri(Utility.GetAssemblyFolder()).AbsoluteUri);
			browser.PreviewTextInput += CEFRevitUtils.CEFHandlers.WpfPreviewTextInputHandler.onPreviewTextInput;
		}
		
		public static string GetSaveasPageUrl(string defaultModelName)
		{
			string resourceFolder = Utility.GetAssemblyFolder();
			// Example: with the add-in in folder A and name Tower, the result is
			// A\resource\saveas.html?Tower; the name is appended as given.
			return Path.Combine(resourceFolder, @"resource\saveas.html?" + defaultModelName);
		}
	}
}
