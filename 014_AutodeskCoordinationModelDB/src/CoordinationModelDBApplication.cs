/*
 * Hooks a Revit database add-in into application startup, shutdown and document events to keep a
 * per-document set of NavisworksServer objects in step with the server handle elements and handle
 * instances in the model. OnStartup registers a warning failure definition, prepares a file-cache
 * root, registers an updater and subscribes the document handlers, and marks success only if every
 * step finishes. OnDocumentChanged compares each change against the server list, then creates,
 * destroys, reloads or unloads servers and reassigns instances. Inside a transaction group,
 * changes are recorded in three static lists instead of being applied, so a group roll-back can
 * reverse them. VerifyHandles works on updater data to warn when a server's last instance is
 * deleted and to merge newly added handles with existing servers.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;

namespace Autodesk.CoordinationModelDB
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class CoordinationModelDBApplication : IExternalDBApplication
    {
        /// <summary>
        /// Set to true at the start of OnStartup and cleared only on its last line, so any early
        /// return, including the debug-mode exit, leaves every handler and VerifyHandles doing
        /// nothing.
        /// </summary>
        private static bool s_Error = false;
        private static AddInId s_applicationId;
        private static ControlledApplication s_controlledApplication = null;
        /// <summary>
        /// Null until OnStartup fetches the DirectContext3D service; the `as` cast leaves it null
        /// if the service is not a MultiServerService.
        /// </summary>
        private static MultiServerService s_serviceDC3D = null;
        private static string s_applicationIdString;
        /// <summary>
        /// File name handed to CreateServersFromFileList whenever a document is opened or created.
        /// </summary>
        private static string s_serverListScript = "NavisFileList.ini";

        /// <summary>
        /// One cache per open document, created on demand by GetFileCache, emptied and removed when
        /// the document closes, and emptied for all documents at shutdown.
        /// </summary>
        private static Dictionary<Document, FileCache> s_fileCaches = new Dictionary<Document, FileCache>();
        private static String s_cacheRootPath;
        /// <summary>
        /// The first entry is the cache subfolder purged at startup; the whole list is the
        /// subdirectory chain each document's FileCache initializes.
        /// </summary>
        private static List<String> s_cacheDirectoryNames = new List<String>() { "CoordinationModel", "FileCache" };

        /// <summary>
        /// True between OnBeginTransactionGroup and OnEndTransactionGroup; while set,
        /// OnDocumentChanged records handles in the three lists below instead of applying every
        /// change, and both updater checks return at once.
        /// </summary>
        private static bool s_inTransactionGroup = false;
        /// <summary>
        /// Handles recorded during a group, read only by the roll-back path in OnDocumentChanged
        /// and cleared when the group ends.
        /// </summary>
        private static List<Element> s_addedHandles = new List<Element>();
        private static List<Element> s_deletedHandles = new List<Element>();
        private static List<Element> s_modifiedHandles = new List<Element>();

        public static string GetApplicationIdString()
        {
            return s_applicationIdString;
        }

        public static MultiServerService GetDirectContext3DService()
        {
            return s_serviceDC3D;
        }

        /// <summary>
        /// Each step that fails logs to the journal and returns Failed, and later steps depend on
        /// earlier ones: the updater needs the add-in id and the failure id, and the handlers need
        /// the updater to have been registered.
        /// </summary>
        public ExternalDBApplicationResult OnStartup(ControlledApplication application)
        {
            // Marked as failed up front so that a return from any of the steps below still reports
            // StartUpSucceeded as false.
            s_Error = true;
            s_applicationId = application.ActiveAddInId;
            s_controlledApplication = application;

            try
            {
                System.Guid guid = s_applicationId.GetGUID();
                s_applicationIdString = guid.ToString();

                // The DirectContext3D service is looked up once and exposed through
                // GetDirectContext3DService.
                ExternalServiceId externalServiceId = ExternalServices.BuiltInExternalServices.DirectContext3DService;
                s_serviceDC3D = ExternalServiceRegistry.GetService(externalServiceId) as MultiServerService;
            }
            catch (System.Exception ex)
            {
                WriteJournalComment("Exception in CoordinationModelDBApplication.OnStartup(): " + ex.ToString());
                return ExternalDBApplicationResult.Failed;
            }

            try
            {
                // A fixed GUID gives the warning the same failure id in every session; it is
                // stored on CoordinationModelDBUpdater so verifyInstancesCount can post it.
                FailureDefinitionId failureDefinitionId = new FailureDefinitionId(new Guid("9CD7887C-D658-4CA1-9C88-D071F7DD6A3A"));
                FailureDefinition failureDefinition = FailureDefinition.CreateFailureDefinition(failureDefinitionId, FailureSeverity.Warning, Autodesk.CoordinationModelDB.Properties.Resources.String_LastInstanceDeletedFailureMessage);
                // The warning offers a delete-elements resolution, which verifyInstancesCount
                // fills in with the handle to delete.
                failureDefinition.AddResolutionType(FailureResolutionType.DeleteElements, Autodesk.CoordinationModelDB.Properties.Resources.String_LastInstanceDeletedResolutionCaption, typeof(DeleteElements));
                CoordinationModelDBUpdater.NoMoreInstancesFailureId = failureDefinitionId;
            }
            catch (System.Exception ex)
            {
                WriteJournalComment("Exception while creating FailureDefinition in CoordinationModelDBApplication.OnStartup(): " + ex.ToString());
                return ExternalDBApplicationResult.Failed;
            }

            // On failure the root path stays null and startup stops before anything is purged or
            // registered.
            if (!setupFileCacheRoot(s_controlledApplication, out s_cacheRootPath))
            {
                return ExternalDBApplicationResult.Failed;
            }

            //
            // purge previous document cache (if any):
            //
            FileCache.CleanDirectory(s_cacheRootPath + Path.DirectorySeparatorChar + s_cacheDirectoryNames[0]); // cache root
            
            // This exit reports success to Revit but leaves s_Error set, so no updater or handler
            // is installed and every later entry point returns at once.
            if (Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("DisableCoordinationModel"))
            {
                // don't waste time with initializing updater, etc.
                WriteJournalComment("Aborting initialization of CoordinationModelDBApplication according to debug mode.");
                return ExternalDBApplicationResult.Succeeded;
            }

            try
            {
                // The updater is registered as optional and triggered only by additions and
                // deletions of elements in the server-handle category, the same category filter
                // OnDocumentChanged uses.
                CoordinationModelDBUpdater updater = new CoordinationModelDBUpdater(s_applicationId);
                UpdaterRegistry.RegisterUpdater(updater, true);
                ElementFilter categoryFilter = new ElementCategoryFilter((BuiltInCategory)CoordinationModelDBMetadata.NavisworksServerHandleId);
                UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), categoryFilter, ChangeType.ConcatenateChangeTypes(Element.GetChangeTypeElementAddition(), Element.GetChangeTypeElementDeletion()));
            }
            catch (System.Exception ex)
            {
                WriteJournalComment("Exception while configuring updater in CoordinationModelDBApplication.OnStartup(): " + ex.ToString());
                return ExternalDBApplicationResult.Failed;
            }

            // Handlers are attached only after the updater succeeds; s_Error is cleared last so
            // they run only after a full start-up.
            s_controlledApplication.DocumentOpened += new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(this.OnDocumentOpened);
            s_controlledApplication.DocumentCreated += new EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs>(this.OnDocumentCreated);
            s_controlledApplication.DocumentChanged += new EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs>(this.OnDocumentChanged);
            s_controlledApplication.DocumentClosing += new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(this.OnDocumentClosing);
            s_Error = false;
            return ExternalDBApplicationResult.Succeeded;
        }

        public static bool StartUpSucceeded()
        {
            return (false == s_Error);
        }

        /// <summary>
        /// Removing newly built delegates works because delegate equality compares target and
        /// method, so they match the ones added in OnStartup.
        /// </summary>
        public ExternalDBApplicationResult OnShutdown(ControlledApplication application)
        {
            application.DocumentOpened -= new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(this.OnDocumentOpened);
            application.DocumentCreated -= new EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs>(this.OnDocumentCreated);
            application.DocumentChanged -= new EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs>(this.OnDocumentChanged);
            application.DocumentClosing -= new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(this.OnDocumentClosing);

            // Caches are emptied but the dictionary itself is not cleared.
            foreach (FileCache cache in s_fileCaches.Values)
            {
                cache.EmptyCache(true);
            }

            return ExternalDBApplicationResult.Succeeded;
        }

        /// <summary>
        /// Rebuilds servers from the handles stored in the document, then adds any listed in the
        /// server list file.
        /// </summary>
        public void OnDocumentOpened(Object sender, Autodesk.Revit.DB.Events.DocumentOpenedEventArgs args)
        {
            if (!CoordinationModelDBApplication.StartUpSucceeded())
            {
                return;
            }

            if (args.Document == null)
            {
                return;
            }

            // The servers are rebuilt from the document before the file list is applied.
            NavisworksServerManagement.CreateServersFromDocument(args.Document);
            NavisworksServerManagement.CreateServersFromFileList(args.Document, s_serverListScript);
        }

        /// <summary>
        /// A new document has no stored handles, so only the server list file is applied.
        /// </summary>
        public void OnDocumentCreated(Object sender, Autodesk.Revit.DB.Events.DocumentCreatedEventArgs args)
        {
            if (!CoordinationModelDBApplication.StartUpSucceeded())
            {
                return;
            }

            NavisworksServerManagement.CreateServersFromFileList(args.Document, s_serverListScript);
        }

        /// <summary>
        /// Keeps servers in step with the model after each committed change, with one path for a
        /// transaction-group roll-back and one for everything else, and finishes by refreshing the
        /// active server list.
        /// </summary>
        private void OnDocumentChanged(Object sender, Autodesk.Revit.DB.Events.DocumentChangedEventArgs args)
        {
            // Undo is not handled here. A group roll-back reverses the changes recorded during the
            // group, and any other operation, redo included, is processed from the change lists.
            if (args.Operation == UndoOperation.TransactionUndone || !CoordinationModelDBApplication.StartUpSucceeded())
            {
                return;
            }

            Document doc = args.GetDocument(); // if we store the document, make a safe getter and return null on closed docs

            // This snapshot is used for every lookup below, so servers created or removed later in
            // this call are not seen by later lookups.
            IList<NavisworksServer> serversList = NavisworksServerManagement.GetListOfServers(doc);

            // A group roll-back reverses its recorded changes. Servers created for added handles are
            // destroyed, servers for deleted handles are recreated, and modified handles are
            // reloaded or unloaded. Instances are then reassigned to whichever servers remain.
            if (args.Operation == UndoOperation.TransactionGroupRolledBack)
            {
                // Entries were recorded from server.Handle, so the reference comparison finds the
                // same server object that was created or matched during the group.
                foreach (Element handleElem in s_addedHandles)
                {
                    NavisworksServer server = serversList.FirstOrDefault(s => s.Handle == handleElem);

                    if (server != null)
                    {
                        server.DestroyServer(doc, false);
                        NavisworksServerManagement.RemoveActiveServer(doc, server, false);
                    }
                }

                // Servers whose handles were deleted during the group were only removed from the
                // active list, not destroyed, so they are recreated here as loaded or unloaded to
                // match their handle.
                foreach (Element handleElement in s_deletedHandles)
                {
                    var server = NavisworksServerManagement.CreateServer(doc, handleElement, CoordinationModelDBManagement.IsHandleLoaded(handleElement), false);

                    if (server == null)
                        WriteJournalComment("CoordinationModelDBApplication.OnDocumentChanged() -> Could not recreate server on Cancel.");
                }

                // Modified handles are reloaded or unloaded only if the handle still differs from
                // the server's state after the roll-back.
                foreach (Element handleElem in s_modifiedHandles)
                {
                    NavisworksServer server = serversList.FirstOrDefault(s => s.Handle == handleElem);

                    if (server != null && CoordinationModelDBManagement.IsHandleModified(handleElem, server))
                    {
                        Parameter filePathParam = handleElem.get_Parameter(CoordinationModelDBParameters.NavisworksServerHandlePropFilePath);
                        string filePath = filePathParam.AsString();
                        bool isFilePathAbsolute = CoordinationModelDBManagement.IsHandleLoaded(handleElem);

                        // A loaded handle is reloaded from the path resolved against the
                        // document's location; otherwise the server is unloaded, keeping the
                        // stored relative path.
                        if (isFilePathAbsolute)
                            server.Reload(doc, filePath, PathUtilities.MakeAbsolutePathFromDocument(doc, filePath), false);
                        else
                            server.Unload(doc, filePath, false);
                    }
                }

                // re-assign valid instances (after removing invalid ones) and create new ones
                ICollection<Element> instances = CoordinationModelDBManagement.GetHandleInstancesFromDocument(doc);
                NavisworksServerManagement.ReassignInstances(serversList, instances);
            }
            else
            {
                // changes include transaction group commit from saved model reopen or the "New Room" operation, which custom updaters can't override
                ElementCategoryFilter filter = new ElementCategoryFilter((BuiltInCategory)CoordinationModelDBMetadata.NavisworksServerHandleId);

                // Added and modified ids are narrowed to the server-handle category, while deleted
                // ids are taken unfiltered and only used for lookups by handle id.
                List<ElementId> addedIds = new List<ElementId>(args.GetAddedElementIds(filter));
                HashSet<ElementId> deletedIds = new HashSet<ElementId>(args.GetDeletedElementIds());
                List<ElementId> changedIds = new List<ElementId>(args.GetModifiedElementIds(filter));

                // Sets compare elements by id, so an element reported twice lands in a set only
                // once.
                IEqualityComparer<Element> eqComparer = new ElementEqualityComparerById();
                HashSet<Element> addedHandles = new HashSet<Element>(eqComparer);
                HashSet<Element> addedInstances = new HashSet<Element>(eqComparer);
                HashSet<Element> changedHandles = new HashSet<Element>(eqComparer);
                HashSet<Element> changedInstances = new HashSet<Element>(eqComparer);

                getHandlesAndHandleInstances(doc, addedIds, addedHandles, addedInstances);
                getHandlesAndHandleInstances(doc, changedIds, changedHandles, changedInstances);

                // In a workshared model every handle is checked against the servers, not only
                // those reported by this event, and instances are always fully reassigned at the
                // end.
                bool isWorkshared = doc.IsWorkshared;

                if (isWorkshared)
                {
                    ICollection<Element> handles = CoordinationModelDBManagement.GetHandlesFromDocument(doc);
                    detectChangesInHandles(doc, handles, addedHandles, changedHandles);
                }

                // A server counts as deleted when its handle is invalid or its handle id is among
                // the deleted ids; ToList evaluates this once, before the loop removes servers
                // from the active list.
                IEnumerable<NavisworksServer> deletedServers = serversList.Where(s => s.Handle != null && (s.IsHandleInvalid || deletedIds.Contains(s.Handle.Id))).ToList();
                
                foreach (NavisworksServer deletedServer in deletedServers)
                {
                    // Inside a transaction group the server is not destroyed. Only its handle is
                    // recorded for the roll-back path, while the server is still removed from the
                    // active list.
                    if (s_inTransactionGroup)
                        s_deletedHandles.Add(deletedServer.Handle);
                    else
                        deletedServer.DestroyServer(doc, false);

                    NavisworksServerManagement.RemoveActiveServer(doc, deletedServer, false);
                }

                // A server may already exist for an added handle, such as one created earlier by
                // preCreateServer, in which case nothing is created and the handle is only
                // recorded for a group roll-back.
                foreach (Element handle in addedHandles)
                {
                    var server = serversList.FirstOrDefault(s => !s.IsHandleInvalid && s.Handle.Id == handle.Id);
                    if (server == null)
                    {
                        server = NavisworksServerManagement.CreateServer(doc, handle, CoordinationModelDBManagement.IsHandleLoaded(handle), false);

                        if (server != null)
                        {
                            if (s_inTransactionGroup)
                                s_addedHandles.Add(server.Handle);
                        }
                        else
                            WriteJournalComment("CoordinationModelDBApplication.OnDocumentChanged() -> Could not create server.");
                    }
                    else
                    {
                        if (s_inTransactionGroup)
                            s_addedHandles.Add(server.Handle);
                    }
                }

                // Inside a group a modified handle is only recorded; outside a group its server is
                // reloaded or unloaded when IsHandleModified reports a difference.
                foreach (Element handle in changedHandles)
                {
                    var server = serversList.FirstOrDefault(s => !s.IsHandleInvalid && s.Handle.Id == handle.Id);
                    if (server != null)
                    {
                        if (s_inTransactionGroup)
                            s_modifiedHandles.Add(server.Handle);

                        if (!s_inTransactionGroup && CoordinationModelDBManagement.IsHandleModified(handle, server))
                        {
                            Parameter filePathParam = handle.get_Parameter(CoordinationModelDBParameters.NavisworksServerHandlePropFilePath);
                            string filePath = filePathParam.AsString();
                            bool isFilePathAbsolute = CoordinationModelDBManagement.IsHandleLoaded(handle);

                            if (isFilePathAbsolute)
                                server.Reload(doc, filePath, PathUtilities.MakeAbsolutePathFromDocument(doc, filePath), false);
                            else
                                server.Unload(doc, filePath, false);
                        }
                    }
                    else
                    {
                        WriteJournalComment("CoordinationModelDBApplication.OnDocumentChanged() -> Could not update server.");
                    }
                }

                // Workshared models always get a full reassignment; otherwise a full reassignment
                // runs only when an instance modification is detected, and the cheaper count
                // adjustment for added instances runs in all other cases.
                if (isWorkshared)
                {
                    NavisworksServerManagement.ReassignInstances(serversList, CoordinationModelDBManagement.GetHandleInstancesFromDocument(doc));
                }
                else if (NavisworksServerManagement.DetectInstanceModification(doc, changedInstances))
                {
                    NavisworksServerManagement.ReassignInstances(serversList, CoordinationModelDBManagement.GetHandleInstancesFromDocument(doc));
                }
                else
                {
                    NavisworksServerManagement.AdjustInstanceCount(doc, addedInstances);
                }
            }

            // The active server list is refreshed after every path, including the roll-back.
            NavisworksServerManagement.UpdateActiveServers(doc);
        }

        /// <summary>
        /// Servers for the document are removed before its cache is emptied, and the dictionary
        /// entry is removed last; removing a key that was never added does nothing.
        /// </summary>
        public void OnDocumentClosing(Object sender, Autodesk.Revit.DB.Events.DocumentClosingEventArgs args)
        {
            if (!CoordinationModelDBApplication.StartUpSucceeded())
            {
                return;
            }

            NavisworksServerManagement.RemoveServersForDocument(args.Document, true);

            FileCache cache = GetFileCache(args.Document);
            if (cache != null)
            {
                cache.EmptyCache(true);
            }

            s_fileCaches.Remove(args.Document);
        }

        /// <summary>
        /// Only sets the flag; the recording lists are left as they were until the group ends.
        /// </summary>
        public static void OnBeginTransactionGroup()
        {
            s_inTransactionGroup = true;
        }

        public static void OnEndTransactionGroup()
        {
            // Ending a group discards everything recorded during it. After this, only changes from
            // a new group can be reversed on roll-back.
            s_inTransactionGroup = false;
            s_addedHandles.Clear();
            s_deletedHandles.Clear();
            s_modifiedHandles.Clear();
        }

        /// <summary>
        /// Builds the cache lazily on first request for a document. A cache whose subdirectories
        /// could not be created is still returned but not stored, so the next call for that
        /// document tries again.
        /// </summary>
        public static FileCache GetFileCache(Document doc)
        {
            FileCache result = null;

            // one FileCache per document, with the pre-configured subdirectories
            if (!s_fileCaches.TryGetValue(doc, out result))
            {
                result = new FileCache();
                if (result.InitSubdirectories(s_cacheRootPath, s_cacheDirectoryNames, true))
                {
                    s_fileCaches[doc] = result;
                }
                else
                {
                    WriteJournalComment("CoordinationModelDBApplication.GetFileCache -> Could not create file cache");
                }
            }

            return result;
        }

        /// <summary>
        /// Does nothing before OnStartup has stored the application, so messages logged before then
        /// are dropped.
        /// </summary>
        public static void WriteJournalComment(String comment)
        {
            if (s_controlledApplication != null)
            {
                s_controlledApplication.WriteJournalComment(comment, false);
            }
        }

        #region Private helper methods

        /// <summary>
        /// Uses the current user's add-ins data folder as the cache root, creating it if it does
        /// not exist, and returns false with a null path if it cannot be read or created.
        /// </summary>
        private static bool setupFileCacheRoot(ControlledApplication app, out String cachePath)
        {
            cachePath = null;

            String result = app.CurrentUsersAddinsDataFolderPath;
            try
            {
                // For an existing folder the entries are read and discarded, so that a folder
                // without read access throws here during startup.
                bool dirExists = Directory.Exists(result);

                if (dirExists)
                {
                    // Reading the folder is done to make an inaccessible folder throw here
                    // rather than later.
                    string[] thisDirEntries = Directory.GetFileSystemEntries(result);
                }
                else
                {
                    DirectoryInfo newDirInfo = Directory.CreateDirectory(result);
                }
            }
            catch (System.UnauthorizedAccessException e)
            {
                var message = e.Message;
                WriteJournalComment("CoordinationModel: problem with accessing FileCache root location: " + result);
                WriteJournalComment("CoordinationModel: exception message: " + message);
                return false;
            }
            catch (System.Exception e)
            {
                var message = e.Message;
                WriteJournalComment("CoordinationModel: unexpected exception when setting up root cache location: " + result);
                WriteJournalComment("CoordinationModel: exception message: " + message);
                return false;
            }

            // The out path is assigned only after the folder is known to be readable or newly
            // created.
            cachePath = result;
            return true;
        }

        /// <summary>
        /// Sorts ids into handles and handle instances; an id that matches a handle is never tested
        /// as an instance, and ids that match neither are ignored.
        /// </summary>
        private static void getHandlesAndHandleInstances(Document doc, ICollection<ElementId> ids, ICollection<Element> handles, ICollection<Element> handleInstances)
        {
            foreach (ElementId id in ids)
            {
                Element handle = null, handleInstance = null;
                if (id.IsANavisworksServerHandle(doc, out handle))
                {
                    handles.Add(handle);
                }
                else if (id.IsANavisworksServerHandleInstance(doc, out handleInstance))
                {
                    handleInstances.Add(handleInstance);
                }
            }
        }

        /// <summary>
        /// Adds every handle without a server with a valid handle of the same id to added, and
        /// every handle whose server reports IsHandleModified to modified; handles already present
        /// are absorbed by the id-comparing sets passed in by OnDocumentChanged.
        /// </summary>
        private static void detectChangesInHandles(Document doc, ICollection<Element> handles, ICollection<Element> added, ICollection<Element> modified)
        {
            List<NavisworksServer> servers = NavisworksServerManagement.GetListOfServers(doc);

            foreach (Element handle in handles)
            {
                NavisworksServer server = servers.FirstOrDefault(s => !s.IsHandleInvalid && s.Handle.Id == handle.Id);
                if (server != null)
                {
                    if (CoordinationModelDBManagement.IsHandleModified(handle, server))
                    {
                        modified.Add(handle);
                    }
                }
                else
                {
                    added.Add(handle);
                }
            }
        }

        /// <summary>
        /// It receives UpdaterData, so it runs while Revit executes an updater; the instance-count
        /// check runs before handle merging, and each does nothing inside a transaction group.
        /// </summary>
        public static void VerifyHandles(UpdaterData data)
        {
            if (!CoordinationModelDBApplication.StartUpSucceeded())
            {
                return;
            }

            verifyInstancesCount(data);
            mergeHandlesAndServers(data);
        }

        /// <summary>
        /// Posts a warning for each server whose instances would all be gone after this change
        /// while its handle survives.
        /// </summary>
        private static void verifyInstancesCount(UpdaterData data)
        {
            // Nothing to check inside a group or when the change deleted nothing.
            if (s_inTransactionGroup || data.GetDeletedElementIds().Count == 0)
                return;

            Document doc = data.GetDocument();
            IList<NavisworksServer> serversList = NavisworksServerManagement.GetListOfServers(doc);

            if (serversList.Count == 0)
                return;

            // 1) initial count of invalid instances indexed by NavisworksServer handle ElementId-s
            Dictionary<ElementId, Tuple<NavisworksServer, Int32>> initialCount = new Dictionary<ElementId, Tuple<NavisworksServer, Int32>>();
            // Step 1 counts, per server with a valid handle, the instances already no longer valid
            // objects, keyed by the handle's id.
            foreach (NavisworksServer server in serversList)
            {
                if (!server.IsHandleInvalid)
                {
                    Int32 count = 0;
                    foreach (Element instance in server.Instances)
                    {
                        if (!instance.IsValidObject)
                        {
                            count++;
                        }
                    }

                    initialCount.Add(server.Handle.Id, new Tuple<NavisworksServer, Int32>(server, count));
                }
            }

            // 2) adjust the count based on added ids
            ICollection<ElementId> addedIds = data.GetAddedElementIds();
            // A server that gains a new instance of its handle type in this same change still has
            // an instance, so it is dropped from the check.
            foreach (ElementId id in addedIds)
            {
                Element handleInstance = null;
                if (id.IsANavisworksServerHandleInstance(doc, out handleInstance))
                {
                    ElementId typeId = handleInstance.GetTypeId();
                    Tuple<NavisworksServer, Int32> handleAndCount = null;
                    if (initialCount.TryGetValue(typeId, out handleAndCount))
                    {
                        initialCount.Remove(typeId);
                    }
                }
            }

            // 3) adjust the count based on deleted ids recursively (first level for the simplicity)
            ICollection<ElementId> deletedIds = data.GetDeletedElementIds();
            // For each remaining server, deleted ids are scanned until the handle itself is found,
            // collecting the deleted ids that are still valid instances of that server.
            foreach (KeyValuePair<ElementId, Tuple<NavisworksServer, Int32>> serverEntry in initialCount)
            {
                NavisworksServer thisServer = serverEntry.Value.Item1;
                ICollection<ElementId> validIdsSet = new HashSet<ElementId>();
                bool foundServer = false;

                foreach (ElementId id in deletedIds)
                {
                    // If the handle itself is deleted, the server is going away anyway and no
                    // warning is needed.
                    if (serverEntry.Key == id)
                    {
                        foundServer = true;
                        break;
                    }

                    // if we delete one non-handle instance, we keep the total number of server instances unchanged.
                    // for this reason, we need to add it's Id to the list of deleted they're still in server.Instances at this stage.
                    if (thisServer.Instances.FirstOrDefault(e => e.IsValidObject && e.Id == id) != null)
                    {
                        validIdsSet.Add(id);
                    }
                }

                if (!foundServer)
                {
                    // Example: a server with 3 instances, 1 already invalid, and 2 valid ones
                    // deleted now gives 2 + 1 = 3, equal to the instance count, so the warning is
                    // posted; with only 1 deleted the total is 2 and nothing happens.
                    int deducedCount = validIdsSet.Count + serverEntry.Value.Item2;

                    // The greater-than-zero test keeps a server with no instances at all from
                    // being reported.
                    if (deducedCount > 0 && deducedCount == thisServer.Instances.Count)
                    {
                        // The warning marks the handle as the failing element and attaches a
                        // resolution that deletes it.
                        FailureMessage failureMessage = new FailureMessage(CoordinationModelDBUpdater.NoMoreInstancesFailureId);
                        ICollection<ElementId> failingElements = new Collection<ElementId>();
                        failingElements.Add(thisServer.Handle.Id);
                        failureMessage.SetFailingElements(failingElements);
                        failureMessage.AddResolution(FailureResolutionType.DeleteElements, DeleteElements.Create(doc, thisServer.Handle.Id));
                        doc.PostFailure(failureMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Matches each newly added handle to an existing server by file path, either keeping the
        /// existing handle or replacing it, deletes the surplus handles, pre-creates servers for
        /// the rest and refreshes the active list.
        /// </summary>
        private static void mergeHandlesAndServers(UpdaterData data)
        {
            // Nothing to merge inside a group or when no element was added.
            if (s_inTransactionGroup || data.GetAddedElementIds().Count == 0)
                return;

            Document doc = data.GetDocument();
            IList<NavisworksServer> serversList = NavisworksServerManagement.GetListOfServers(doc);

            ICollection<ElementId> addedIds = data.GetAddedElementIds();
            List<Element> newHandles = new List<Element>();
            List<Tuple<Element, NavisworksServer>> replacementPairs = new List<Tuple<Element, NavisworksServer>>();
            List<Element> deletedHandles = new List<Element>();

            // find new and replacement handles (as Tuple type)
            foreach (ElementId id in addedIds)
            {
                Element handle = null;
                // FindServer looks servers up by the handle's file path; no match makes the handle
                // new, and a match whose handle is invalid or has another id makes it a
                // replacement pair.
                if (id.IsANavisworksServerHandle(doc, out handle))
                {
                    var path = handle.get_Parameter(CoordinationModelDBParameters.NavisworksServerHandlePropFilePath).AsString();
                    var server = NavisworksServerManagement.FindServer(doc, path, false);

                    if (server == null)
                    {
                        newHandles.Add(handle);
                    }
                    else if (server.IsHandleInvalid || server.Handle.Id != handle.Id)
                    {
                        replacementPairs.Add(new Tuple<Element, NavisworksServer>(handle, server));
                    }
                }
            }

            // Returning here also skips the final refresh of the active servers.
            if (newHandles.Count == 0 && replacementPairs.Count == 0)
                return;

            // switch handle instances
            if (!doc.IsWorkshared)
            {
                // handle instances
                if (replacementPairs.Count > 0)
                {
                    // Outside worksharing the existing server wins: added instances typed to the
                    // new handle are retyped to the server's handle and the new handle is queued
                    // for deletion.
                    foreach (ElementId id in addedIds)
                    {
                        Element handleInstance = null;
                        if (id.IsANavisworksServerHandleInstance(doc, out handleInstance))
                        {
                            foreach (Tuple<Element, NavisworksServer> replacementPair in replacementPairs)
                            {
                                // Only the first matching pair is applied to an instance, and
                                // pairs whose server handle is invalid are skipped.
                                if (!replacementPair.Item2.IsHandleInvalid && replacementPair.Item1.Id == handleInstance.GetTypeId())
                                {
                                    handleInstance.ChangeTypeId(replacementPair.Item2.Handle.Id);
                                    deletedHandles.Add(replacementPair.Item1);
                                    break;
                                }
                            }
                        }
                    }
                }

                // Clearing the pairs keeps the pre-create loop below from creating servers for
                // handles that were just merged away.
                replacementPairs.Clear();
            }
            else // switch individual instances in Navisworks server(s)
            {
                // Under worksharing the new handle wins: the server's still-valid instances are
                // retyped to it, the old handle is queued for deletion and the old server is
                // destroyed and removed.
                foreach (Tuple<Element, NavisworksServer> replacementPair in replacementPairs)
                {
                    foreach (Element instance in replacementPair.Item2.Instances)
                    {
                        if (instance.IsValidObject)
                        {
                            instance.ChangeTypeId(replacementPair.Item1.Id);
                        }
                    }

                    deletedHandles.Add(replacementPair.Item2.Handle);
                    replacementPair.Item2.DestroyServer(doc, false);
                    NavisworksServerManagement.RemoveActiveServer(doc, replacementPair.Item2, false);
                }
            }

            // Handles that are no longer valid objects or carry an invalid id are skipped.
            foreach (Element handle in deletedHandles)
            {
                if (handle.IsValidObject && handle.Id != ElementId.InvalidElementId)
                {
                    doc.Delete(handle.Id);
                }
            }

            // Non-workshared documents always force a new server id; workshared ones try to keep
            // the id stored on the handle.
            foreach (Element handle in newHandles)
            {
                preCreateServer(doc, handle, !doc.IsWorkshared);
            }

            // Only workshared pairs remain here, since the other branch cleared the list.
            foreach (Tuple<Element, NavisworksServer> replacementPair in replacementPairs)
            {
                preCreateServer(doc, replacementPair.Item1, !doc.IsWorkshared);
            }

            NavisworksServerManagement.UpdateActiveServers(doc);
        }

        /// <summary>
        /// Creates a server for a handle ahead of OnDocumentChanged and writes the server's id back
        /// onto the handle.
        /// </summary>
        private static void preCreateServer(Document document, Element handle, bool forceNewServerId)
        {
            // When keeping the stored id, a handle without a parsable GUID gets no server, and a
            // new id is forced only if a server with that id is already active.
            if (!forceNewServerId)
            {
                try
                {
                    Parameter idParam = handle.get_Parameter(CoordinationModelDBParameters.NavisworksServerHandlePropServerId);
                    Guid serverId;
                    if (!Guid.TryParse(idParam.AsString(), out serverId))
                    {
                        return; // there's nothing to pre-create
                    }

                    forceNewServerId = NavisworksServerManagement.existsActiveServer(serverId);
                }
                catch (System.Exception e)
                {
                    // Any exception while reading the stored id ends the method without creating a
                    // server.
                    var message = e.Message;
                    return;
                }
            }

            // The new server's id is written back to the handle so the handle and server ids
            // always agree, even when a new id was forced.
            NavisworksServer server = NavisworksServerManagement.CreateServer(document, handle, CoordinationModelDBManagement.IsHandleLoaded(handle), forceNewServerId);
            if (server != null)
            {
                // Force ID map correctness:
                Parameter newIdParam = server.Handle.get_Parameter(CoordinationModelDBParameters.NavisworksServerHandlePropServerId);
                newIdParam.Set(server.GetServerId().ToString());

                try
                {
                    // The DirectContext3D handle type is updated only for a valid handle, and any
                    // exception from it is ignored because the server already exists.
                    if (!server.IsHandleInvalid)
                    {
                        DirectContext3DDocumentUtils.UpdateDirectContext3DHandleType(document, null, server.Handle.Id);
                    }
                }
                catch (System.Exception e)
                {
                    var message = e.Message;
                }
            }
        }

        #endregion
    }

}
