// Stand-in for the CAD host API: the host application with its user interface: the active document,
// add-in command bindings and the host's command runner.
using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(Application application)
        {
            Application = application;
            ControlledApplication = new ControlledApplication(application);
        }

        public Application Application { get; private set; }
        /// <summary>Host-only: the controlled view of the same application.</summary>
        public ControlledApplication ControlledApplication { get; private set; }
        /// <summary>Settable by the host only (HostActivateDocument).</summary>
        public UIDocument ActiveUIDocument { get; private set; }
        /// <summary>Set by the host (the add-in loader) to the id of the add-in being called.</summary>
        public AddInId ActiveAddInId { get; set; }
        public IntPtr MainWindowHandle { get { return IntPtr.Zero; } }
        /// <summary>Settable by the host only: the host runs as a viewer (no licence to edit).</summary>
        public bool IsViewerModeActive { get; set; }
        /// <summary>Host-only: the file opens posted by add-ins, run by the host after the add-in returns.</summary>
        public System.Collections.Generic.List<ModelPath> HostPostedFileOpens { get; } = new System.Collections.Generic.List<ModelPath>();

        public void PostFileOpenCommand(ModelPath modelPath)
        {
            if (modelPath == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("modelPath");
            HostPostedFileOpens.Add(modelPath);
        }

        /// <summary>Opens the model (or takes it when already open) and makes it the active document.</summary>
        public UIDocument OpenAndActivateDocument(ModelPath modelPath, OpenOptions openOptions, bool detachAndPrompt)
        {
            if (modelPath == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("modelPath");
            return HostActivateDocument(Application.HostOpenDocument(modelPath));
        }

        public event EventHandler<IdlingEventArgs> Idling;
        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing;
        public event EventHandler<ViewActivatedEventArgs> ViewActivated;

        /// <summary>Host-only: the user activates a view; its document becomes the active one when it was not,
        /// and ViewActivated is raised with the previously active view.</summary>
        public void HostActivateView(View view)
        {
            View previous = ActiveUIDocument != null ? ActiveUIDocument.Document.ActiveView : null;
            if (ActiveUIDocument == null || ActiveUIDocument.Document != view.Document)
                HostActivateDocument(view.Document);
            ActiveUIDocument.Document.ActiveView = view;
            ViewActivated?.Invoke(this, new ViewActivatedEventArgs(previous, view));
        }

        /// <summary>Host-only: makes the document the active one (as when the user switches to it).</summary>
        public UIDocument HostActivateDocument(Document document)
        {
            ActiveUIDocument = document == null ? null : new UIDocument(document);
            return ActiveUIDocument;
        }

        public AddInCommandBinding CreateAddInCommandBinding(RevitCommandId revitCommandId)
        {
            if (revitCommandId == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("revitCommandId");
            return AddInCommandBinding.Create(revitCommandId);
        }

        public bool CanPostCommand(RevitCommandId commandId) { return commandId != null; }

        /// <summary>Posting runs the command as soon as the add-in returns; the stand-in runs it at once.</summary>
        public void PostCommand(RevitCommandId commandId) { RunCommand(commandId); }

        /// <summary>
        /// Host-only: the user picks the command. A bound command asks CanExecute (with the active document),
        /// then raises Executed, with this UIApplication as sender. Returns whether the add-in's handler ran.
        /// </summary>
        public bool RunCommand(RevitCommandId commandId)
        {
            AddInCommandBinding binding = AddInCommandBinding.Find(commandId);
            if (binding == null)
                return false;
            Document doc = ActiveUIDocument != null ? ActiveUIDocument.Document : null;
            if (!binding.RaiseCanExecute(this, new CanExecuteEventArgs(doc, commandId)))
                return false;
            binding.RaiseExecuted(this, new ExecutedEventArgs(doc, commandId));
            return true;
        }

        /// <summary>Host-only: asks a bound command whether it is enabled now.</summary>
        public bool IsCommandEnabled(RevitCommandId commandId)
        {
            AddInCommandBinding binding = AddInCommandBinding.Find(commandId);
            Document doc = ActiveUIDocument != null ? ActiveUIDocument.Document : null;
            return binding == null || binding.RaiseCanExecute(this, new CanExecuteEventArgs(doc, commandId));
        }

        /// <summary>Host-only: the host is idle; raises Idling.</summary>
        public void RaiseIdling() { Idling?.Invoke(this, new IdlingEventArgs()); }
    }
}
