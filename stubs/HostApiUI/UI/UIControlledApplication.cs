// Stand-in for the CAD host API: the application as a UI add-in sees it during start-up. Forwards to the
// host UIApplication.
using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        private readonly UIApplication m_uiApp;

        /// <summary>Host-only: the view of the application given to an add-in's start-up.</summary>
        public UIControlledApplication(UIApplication uiApplication) { m_uiApp = uiApplication; }

        public ControlledApplication ControlledApplication { get { return m_uiApp.ControlledApplication; } }
        /// <summary>Set by the host (the add-in loader) to the id of the add-in being started.</summary>
        public AddInId ActiveAddInId { get; set; }
        public IntPtr MainWindowHandle { get { return m_uiApp.MainWindowHandle; } }

        public UIApplication getUIApplication() { return m_uiApp; }

        /// <summary>The content of the host's model browser panel (the stand-in shows no such panel).</summary>
        public void SetModelBrowserContent(System.Windows.UIElement content) { }

        /// <summary>Raised when the model browser panel opens or closes.</summary>
        public event System.Windows.DependencyPropertyChangedEventHandler ModelBrowserIsOpenChanged;

        public AddInCommandBinding CreateAddInCommandBinding(RevitCommandId revitCommandId) { return m_uiApp.CreateAddInCommandBinding(revitCommandId); }

        public event EventHandler<IdlingEventArgs> Idling { add { m_uiApp.Idling += value; } remove { m_uiApp.Idling -= value; } }
        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing { add { m_uiApp.ApplicationClosing += value; } remove { m_uiApp.ApplicationClosing -= value; } }
        public event EventHandler<ViewActivatedEventArgs> ViewActivated { add { m_uiApp.ViewActivated += value; } remove { m_uiApp.ViewActivated -= value; } }
    }
}
