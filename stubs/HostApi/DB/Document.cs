// Stand-in for the CAD host API: a project document. Its elements are kept in memory; changes need an
// open transaction, are undone on roll-back and reported through DocumentChanged on commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly SortedDictionary<long, Element> m_elements = new SortedDictionary<long, Element>();
        private long m_nextId = 1000;
        private readonly List<Action> m_undoLog = new List<Action>();
        private HashSet<ElementId> m_added, m_modified, m_deleted;
        private readonly Dictionary<long, Element> m_deletedElements = new Dictionary<long, Element>();
        private readonly List<FailureMessage> m_postedFailures = new List<FailureMessage>();
        private ProjectLocation m_activeProjectLocation;

        /// <summary>Host-only: a new, empty document of the application (see Application.CreateDocument).</summary>
        public Document(Application application, string pathName)
        {
            Application = application;
            PathName = pathName ?? "";
        }

        public Application Application { get; private set; }
        public string PathName { get; internal set; }
        public string Title
        {
            get { return string.IsNullOrEmpty(PathName) ? "Project1" : Path.GetFileNameWithoutExtension(PathName.Replace('\\', '/')); }
        }
        /// <summary>Settable by the host only.</summary>
        public bool IsFamilyDocument { get; set; }
        /// <summary>Settable by the host only.</summary>
        public bool IsWorkshared { get; set; }
        /// <summary>Settable by the host only.</summary>
        public bool IsModelInCloud { get; set; }
        /// <summary>Settable by the host only.</summary>
        public bool IsReadOnly { get; set; }
        /// <summary>The stand-in runs no background calculation.</summary>
        public bool IsBackgroundCalculationInProgress() { return false; }
        /// <summary>Worksharing can be enabled in (or is on in) project documents, not in families.</summary>
        public bool CanEnableWorksharing() { return !IsFamilyDocument; }
        /// <summary>Settable by the host only: the cloud model's GUID and its project's GUID.</summary>
        public Guid CloudModelGUID { get; set; }
        public Guid WorksharingProjectGUID { get; set; }

        public ModelPath GetCloudModelPath()
        {
            if (!IsModelInCloud)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The document is not a cloud model.");
            return ModelPathUtils.ConvertCloudGUIDsToCloudPath(WorksharingProjectGUID, CloudModelGUID);
        }

        /// <summary>
        /// Saves the document as a cloud model in the project folder: the cloud save (DocumentSavingAs/SavedAs as
        /// master file), then the local cache copy (the same events, not master).
        /// </summary>
        public void SaveAsCloudModelInternal(string accountId, string projectId, string projectName, string folderId, string modelName)
        {
            Guid project;
            if (!Guid.TryParse(projectId, out project))
                project = Guid.NewGuid();
            ModelPath cloud = ModelPathUtils.ConvertCloudGUIDsToCloudPath(project, Guid.NewGuid());
            string original = PathName;
            if (!Application.RaiseDocumentSavingAs(this, cloud.UserVisiblePath, true))
                throw new Autodesk.Revit.Exceptions.OperationCanceledException("Saving was cancelled.");
            IsModelInCloud = true;
            WorksharingProjectGUID = cloud.GetProjectGUID();
            CloudModelGUID = cloud.GetModelGUID();
            PathName = cloud.UserVisiblePath;
            Application.RaiseDocumentSavedAs(this, original, true);
            if (Application.RaiseDocumentSavingAs(this, cloud.UserVisiblePath, false))
                Application.RaiseDocumentSavedAs(this, original, false);
        }
        public bool IsModifiable { get { return ActiveTransaction != null; } }
        public bool IsValidObject { get; private set; } = true;
        /// <summary>Settable by the host only.</summary>
        public View ActiveView { get; set; }
        /// <summary>The project information element (made when first asked for).</summary>
        public ProjectInfo ProjectInformation
        {
            get { return HostElements.OfType<ProjectInfo>().FirstOrDefault() ?? AddSingleton(new ProjectInfo()); }
        }
        /// <summary>The site location element (made when first asked for).</summary>
        public SiteLocation SiteLocation
        {
            get { return HostElements.OfType<SiteLocation>().FirstOrDefault() ?? AddSingleton(new SiteLocation()); }
        }

        private T AddSingleton<T>(T element) where T : Element
        {
            AddElement(element);
            return element;
        }

        private Units m_units = new Units(UnitSystem.Imperial);
        private Settings m_settings;

        /// <summary>The document's settings (its categories).</summary>
        public Settings Settings { get { return m_settings ?? (m_settings = new Settings(this)); } }

        /// <summary>A copy of the document's units (imperial until changed with SetUnits).</summary>
        public Units GetUnits() { return new Units(m_units); }

        /// <summary>Changes the document's units (needs an open transaction; undone on roll-back).</summary>
        public void SetUnits(Units units)
        {
            CheckModifiable();
            Units old = m_units;
            m_undoLog.Add(() => m_units = old);
            m_units = new Units(units);
        }

        /// <summary>Metric when lengths are shown in a metric unit, else imperial.</summary>
        public DisplayUnit DisplayUnitSystem
        {
            get
            {
                DisplayUnitType length = m_units.GetFormatOptions(UnitType.UT_Length).DisplayUnits;
                return length == DisplayUnitType.DUT_MILLIMETERS || length == DisplayUnitType.DUT_CENTIMETERS
                    || length == DisplayUnitType.DUT_METERS || length == DisplayUnitType.DUT_METERS_CENTIMETERS
                    ? DisplayUnit.METRIC : DisplayUnit.IMPERIAL;
            }
        }

        internal Transaction ActiveTransaction { get; set; }
        internal int UndoLogCount { get { return m_undoLog.Count; } }

        public Element GetElement(ElementId id)
        {
            Element e;
            return id != null && m_elements.TryGetValue(id.Value, out e) ? e : null;
        }

        public Element GetElement(string uniqueId)
        {
            return m_elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);
        }

        /// <summary>Host-only: all elements in id order.</summary>
        public IEnumerable<Element> HostElements { get { return m_elements.Values.ToList(); } }

        /// <summary>Host-only: puts an element in the store and gives it its id. Inside a transaction the
        /// addition is reported and undone like any other change.</summary>
        public ElementId AddElement(Element element)
        {
            element.Id = new ElementId(m_nextId++);
            element.Document = this;
            m_elements[element.Id.Value] = element;
            if (ActiveTransaction != null)
            {
                ElementId id = element.Id;
                m_added.Add(id);
                m_undoLog.Add(() => { m_elements.Remove(id.Value); m_added.Remove(id); });
            }
            return element.Id;
        }

        public ICollection<ElementId> Delete(ElementId elementId)
        {
            return Delete(new List<ElementId> { elementId });
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            CheckModifiable();
            List<ElementId> deleted = new List<ElementId>();
            foreach (ElementId id in elementIds)
            {
                Element e = GetElement(id);
                if (e == null)
                    throw new Autodesk.Revit.Exceptions.ArgumentException("The element " + id + " does not exist in the document.", "elementIds");
                m_elements.Remove(id.Value);
                m_deletedElements[id.Value] = e;
                deleted.Add(id);
                m_deleted.Add(id);
                m_undoLog.Add(() => { m_elements[id.Value] = e; m_deleted.Remove(id); });
            }
            return deleted;
        }

        /// <summary>Records a change to an element, with the action that undoes it.</summary>
        internal void RecordModification(ElementId id, Action undo)
        {
            CheckModifiable();
            if (!m_added.Contains(id))
                m_modified.Add(id);
            m_undoLog.Add(undo);
        }

        internal void CheckModifiable()
        {
            if (ActiveTransaction == null)
                throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
        }

        internal void BeginChanges(Transaction transaction)
        {
            ActiveTransaction = transaction;
            m_added = new HashSet<ElementId>();
            m_modified = new HashSet<ElementId>();
            m_deleted = new HashSet<ElementId>();
        }

        /// <summary>Undoes changes back to the given length of the undo log.</summary>
        internal void UndoTo(int count)
        {
            for (int i = m_undoLog.Count - 1; i >= count; i--)
            {
                m_undoLog[i]();
                m_undoLog.RemoveAt(i);
            }
        }

        internal void EndChanges(bool committed)
        {
            if (committed)
                UpdaterRegistry.ExecuteUpdaters(this, m_added.ToList(), m_deleted.ToList());
            ActiveTransaction = null;
            if (!committed)
                return;
            List<ElementId> added = m_added.ToList(), modified = m_modified.Except(m_deleted).ToList(), deleted = m_deleted.ToList();
            Application.RaiseDocumentChanged(new Autodesk.Revit.DB.Events.DocumentChangedEventArgs(this, added, modified, deleted));
        }

        /// <summary>The element as it was when it was deleted (updater triggers match deleted elements).</summary>
        internal Element GetDeletedElement(ElementId id)
        {
            Element e;
            return id != null && m_deletedElements.TryGetValue(id.Value, out e) ? e : null;
        }

        /// <summary>Posts a failure (inside a transaction); the host reports it to the user.</summary>
        public void PostFailure(FailureMessage message)
        {
            CheckModifiable();
            m_postedFailures.Add(message);
        }

        /// <summary>Host-only: the failures posted to this document so far.</summary>
        public IList<FailureMessage> HostPostedFailures { get { return m_postedFailures.AsReadOnly(); } }

        /// <summary>The project location in use (the host makes one at the shared origin).</summary>
        public ProjectLocation ActiveProjectLocation
        {
            get
            {
                if (m_activeProjectLocation == null)
                {
                    m_activeProjectLocation = new ProjectLocation { Name = "Internal" };
                }
                return m_activeProjectLocation;
            }
        }

        public void Save()
        {
            if (string.IsNullOrEmpty(PathName))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The document has not yet been saved to a file.");
            Application.RaiseDocumentSaved(this);
        }

        public void SaveAs(string filepath)
        {
            string original = PathName;
            PathName = filepath;
            Application.RaiseDocumentSavedAs(this, original, false);
        }

        /// <summary>Closes the document: DocumentClosing (which a handler may cancel), then it leaves the application.</summary>
        public bool Close() { return Close(true); }

        public bool Close(bool saveModified)
        {
            if (!Application.RaiseDocumentClosing(this))
                return false;
            IsValidObject = false;
            Application.RemoveDocument(this);
            return true;
        }
    }
}
