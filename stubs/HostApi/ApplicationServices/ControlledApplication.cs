// Stand-in for the CAD host API: the application as a database-level add-in sees it during start-up.
// Forwards to the host Application.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private readonly Application m_app;

        /// <summary>Host-only: the view of the application given to an add-in's start-up.</summary>
        public ControlledApplication(Application application) { m_app = application; }

        /// <summary>Host-only: the application behind this one.</summary>
        public Application HostApplication { get { return m_app; } }
        /// <summary>Set by the host (the add-in loader) to the id of the add-in being started.</summary>
        public AddInId ActiveAddInId { get; set; }

        public string RecordingJournalFilename { get { return m_app.RecordingJournalFilename; } }
        public string VersionNumber { get { return m_app.VersionNumber; } }
        public string VersionName { get { return m_app.VersionName; } }
        public string VersionBuild { get { return m_app.VersionBuild; } }
        public ProductType Product { get { return m_app.Product; } }
        public LanguageType Language { get { return m_app.Language; } }
        public DocumentSet Documents { get { return m_app.Documents; } }
        public string CurrentUsersAddinsDataFolderPath { get { return m_app.CurrentUsersAddinsDataFolderPath; } }

        public void WriteJournalComment(string comment, bool timeStamp) { m_app.WriteJournalComment(comment, timeStamp); }

        /// <summary>
        /// Only eight of the host application's events can be subscribed through this stub, while
        /// Revit's ControlledApplication also offers others, such as DocumentOpening and
        /// DocumentSavingAs.
        /// </summary>
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged { add { m_app.DocumentChanged += value; } remove { m_app.DocumentChanged -= value; } }
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing { add { m_app.DocumentClosing += value; } remove { m_app.DocumentClosing -= value; } }
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened { add { m_app.DocumentOpened += value; } remove { m_app.DocumentOpened -= value; } }
        public event EventHandler<DocumentCreatedEventArgs> DocumentCreated { add { m_app.DocumentCreated += value; } remove { m_app.DocumentCreated -= value; } }
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved { add { m_app.DocumentSaved += value; } remove { m_app.DocumentSaved -= value; } }
        public event EventHandler<DocumentSavedAsEventArgs> DocumentSavedAs { add { m_app.DocumentSavedAs += value; } remove { m_app.DocumentSavedAs -= value; } }
        public event EventHandler<DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral { add { m_app.DocumentSynchronizedWithCentral += value; } remove { m_app.DocumentSynchronizedWithCentral -= value; } }
        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized { add { m_app.ApplicationInitialized += value; } remove { m_app.ApplicationInitialized -= value; } }
    }
}
