// Stand-in for the CAD host API: the host application. Keeps the open documents, writes journal comments
// (to the journal file when one is recorded), answers debug-mode queries (none is set) and raises the document events.
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        private static readonly HashSet<string> s_debugModes = new HashSet<string>();
        private readonly List<Document> m_documents = new List<Document>();

        /// <summary>Host-only: the running application; journalFilename may be null (no journal).</summary>
        public Application(string journalFilename)
        {
            RecordingJournalFilename = journalFilename ?? "";
        }

        public string RecordingJournalFilename { get; private set; }
        /// <summary>Factory of new API objects.</summary>
        public Autodesk.Revit.Creation.Application Create { get; } = new Autodesk.Revit.Creation.Application();
        public double ShortCurveTolerance { get { return 1.0 / 256.0; } }
        /// <summary>Settable by the host only.</summary>
        public string VersionNumber { get; set; } = "2020";
        /// <summary>Settable by the host only.</summary>
        public string VersionName { get; set; } = "2020";
        /// <summary>Settable by the host only.</summary>
        public string VersionBuild { get; set; } = "20200101_0000(x64)";
        /// <summary>Settable by the host only.</summary>
        public ProductType Product { get; set; } = ProductType.Revit;
        /// <summary>Settable by the host only.</summary>
        public LanguageType Language { get; set; } = LanguageType.English_USA;
        public string Username { get; set; } = "";
        /// <summary>The current user's folder for add-in data (settable by the host only).</summary>
        public string CurrentUsersAddinsDataFolderPath { get; set; }
            = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Autodesk", "Revit", "Addins", "2020");
        /// <summary>Settable by the host only: the folder holding the systems-analysis workflow files (*.osw).</summary>
        public string SystemsAnalysisWorkfilesRootPath { get; set; } = "";

        /// <summary>The names of the workflow files (*.osw) in SystemsAnalysisWorkfilesRootPath, sorted.</summary>
        public IList<string> GetSystemsAnalysisWorkflowNames()
        {
            return new List<string>(GetSystemsAnalysisWorkflows().Keys);
        }

        /// <summary>Workflow name to workflow file path, for the *.osw files in SystemsAnalysisWorkfilesRootPath.</summary>
        public IDictionary<string, string> GetSystemsAnalysisWorkflows()
        {
            SortedDictionary<string, string> workflows = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(SystemsAnalysisWorkfilesRootPath) && Directory.Exists(SystemsAnalysisWorkfilesRootPath))
                foreach (string file in Directory.GetFiles(SystemsAnalysisWorkfilesRootPath, "*.osw"))
                    workflows[Path.GetFileNameWithoutExtension(file)] = file;
            return workflows;
        }

        public DocumentSet Documents
        {
            get
            {
                DocumentSet set = new DocumentSet();
                foreach (Document d in m_documents) set.Insert(d);
                return set;
            }
        }

        public void WriteJournalComment(string comment, bool timeStamp)
        {
            string line = "' " + (timeStamp ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") : "") + comment;
            if (!string.IsNullOrEmpty(RecordingJournalFilename))
                File.AppendAllText(RecordingJournalFilename, line + Environment.NewLine);
        }

        public static bool IsDebugModeSet(string debugMode)
        {
            lock (s_debugModes) return s_debugModes.Contains(debugMode);
        }

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<DocumentCreatedEventArgs> DocumentCreated;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;
        public event EventHandler<DocumentSavedAsEventArgs> DocumentSavedAs;
        public event EventHandler<DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral;
        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized;
        public event EventHandler<DocumentOpeningEventArgs> DocumentOpening;
        public event EventHandler<DocumentSavingAsEventArgs> DocumentSavingAs;
        public event EventHandler<LinkedResourceOpeningEventArgs> LinkedResourceOpening;
        public event EventHandler<LinkedResourceOpenedEventArgs> LinkedResourceOpened;
        public event EventHandler<WorksharedOperationProgressChangedEventArgs> WorksharedOperationProgressChanged;
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        private static bool s_cloudAddonLoaded, s_onSubscription, s_hasBim360Accounts;

        /// <summary>Whether the cloud-collaboration add-on is loaded (host setting, off by default).</summary>
        public static bool IsCloudCollaborationAddonLoaded() { return s_cloudAddonLoaded; }
        /// <summary>Whether the licence is a subscription: no, unless a test's own call says so.</summary>
        public static bool IsOnSubscription() { return s_onSubscription; }
        /// <summary>Whether the signed-in user has cloud project accounts: no, unless a test's own call says so.</summary>
        public static bool HasBIM360Accounts() { return s_hasBim360Accounts; }
        /// <summary>Host-only: the answers of the three queries above.</summary>
        public static void HostSetCloudState(bool addonLoaded, bool onSubscription, bool hasBim360Accounts)
        {
            s_cloudAddonLoaded = addonLoaded; s_onSubscription = onSubscription; s_hasBim360Accounts = hasBim360Accounts;
        }

        /// <summary>"ProjectGuid" and "ModelGuid" of the cloud model with that name in that project folder; empty: no cloud model is known here.</summary>
        public static IDictionary<string, string> GetCloudModelInformationFromModelPath(string projectId, string folderId, string modelName)
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Host-only: opens a model (DocumentOpening, then DocumentOpened); an open document with the same path is
        /// returned as it is. A cloud path gives a cloud document; a file path must exist.
        /// </summary>
        public Document HostOpenDocument(ModelPath path)
        {
            foreach (Document open in m_documents)
                if (string.Equals(open.PathName, path.UserVisiblePath, StringComparison.OrdinalIgnoreCase))
                    return open;
            DocumentOpeningEventArgs opening = new DocumentOpeningEventArgs(path.UserVisiblePath);
            DocumentOpening?.Invoke(this, opening);
            if (opening.IsCancelled())
                throw new Autodesk.Revit.Exceptions.OperationCanceledException("Opening was cancelled.");
            if (!path.CloudPath && !File.Exists(path.UserVisiblePath))
                throw new Autodesk.Revit.Exceptions.FileNotFoundException("File not found: " + path.UserVisiblePath);
            Document doc = new Document(this, path.UserVisiblePath);
            if (path.CloudPath)
            {
                doc.IsModelInCloud = true;
                doc.WorksharingProjectGUID = path.GetProjectGUID();
                doc.CloudModelGUID = path.GetModelGUID();
            }
            RaiseDocumentOpened(doc);
            return doc;
        }

        internal bool RaiseDocumentSavingAs(Document document, string pathName, bool master)
        {
            DocumentSavingAsEventArgs args = new DocumentSavingAsEventArgs(document, pathName, master);
            DocumentSavingAs?.Invoke(this, args);
            return !args.IsCancelled();
        }

        internal void RaiseDocumentSavedAs(Document document, string originalPath, bool master)
        {
            DocumentSavedAs?.Invoke(this, new DocumentSavedAsEventArgs(document, originalPath, RevitAPIEventStatus.Succeeded) { IsSavingAsMasterFile = master });
        }

        /// <summary>Host-only: makes a new empty document and raises DocumentCreated.</summary>
        public Document CreateDocument(string pathName)
        {
            Document doc = new Document(this, pathName);
            m_documents.Add(doc);
            DocumentCreated?.Invoke(this, new DocumentCreatedEventArgs(doc, RevitAPIEventStatus.Succeeded));
            return doc;
        }

        /// <summary>Host-only: announces a document filled by the host as opened (DocumentOpened).</summary>
        public void RaiseDocumentOpened(Document document)
        {
            if (!m_documents.Contains(document))
                m_documents.Add(document);
            DocumentOpened?.Invoke(this, new DocumentOpenedEventArgs(document, RevitAPIEventStatus.Succeeded));
        }

        /// <summary>Host-only: announces that the application finished starting (ApplicationInitialized).</summary>
        public void RaiseApplicationInitialized()
        {
            ApplicationInitialized?.Invoke(this, new ApplicationInitializedEventArgs());
        }

        internal void RaiseDocumentChanged(DocumentChangedEventArgs args) { DocumentChanged?.Invoke(this, args); }
        internal void RaiseDocumentSaved(Document document) { DocumentSaved?.Invoke(this, new DocumentSavedEventArgs(document, RevitAPIEventStatus.Succeeded)); }

        /// <summary>Raises DocumentClosing; false when a handler cancelled the closing.</summary>
        internal bool RaiseDocumentClosing(Document document)
        {
            DocumentClosingEventArgs args = new DocumentClosingEventArgs(document);
            DocumentClosing?.Invoke(this, args);
            return !args.IsCancelled();
        }

        internal void RemoveDocument(Document document)
        {
            m_documents.Remove(document);
        }
    }
}
