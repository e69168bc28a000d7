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

        /// <summary>Host-only: the host's UIApplication behind this one.</summary>
        public UIApplication HostUIApplication { get { return m_uiApp; } }

        public UIApplication getUIApplication() { return m_uiApp; }

        /// <summary>The content shown in the host's model browser panel (host reads it back).</summary>
        public object ModelBrowserContent { get; private set; }

        public void SetModelBrowserContent(System.Windows.UIElement content) { ModelBrowserContent = content; }

        /// <summary>Raised when the model browser panel opens or closes.</summary>
        public event System.Windows.DependencyPropertyChangedEventHandler ModelBrowserIsOpenChanged;

        /// <summary>Host-only: the model browser panel opened (true) or closed (false).</summary>
        public void RaiseModelBrowserIsOpenChanged(System.Windows.DependencyPropertyChangedEventArgs args) { ModelBrowserIsOpenChanged?.Invoke(this, args); }

        public AddInCommandBinding CreateAddInCommandBinding(RevitCommandId revitCommandId) { return m_uiApp.CreateAddInCommandBinding(revitCommandId); }
        public void RemoveAddInCommandBinding(RevitCommandId revitCommandId) { m_uiApp.RemoveAddInCommandBinding(revitCommandId); }

        public event EventHandler<IdlingEventArgs> Idling { add { m_uiApp.Idling += value; } remove { m_uiApp.Idling -= value; } }
        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing { add { m_uiApp.ApplicationClosing += value; } remove { m_uiApp.ApplicationClosing -= value; } }
        public event EventHandler<ViewActivatedEventArgs> ViewActivated { add { m_uiApp.ViewActivated += value; } remove { m_uiApp.ViewActivated -= value; } }
    }
}
