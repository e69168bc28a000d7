using System;
using System.Collections.Generic;
using System.IO;

using NavisworksDrawing;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.CoordinationModelDB
{
    /// <summary>
    /// DirectContext3D server for one linked file. It renders a cached copy of the file and keeps
    /// its Guid in the handle element's Comments parameter, so the link keeps its identity across
    /// sessions.
    /// </summary>
    public class NavisworksServer : IDirectContext3DServer
    {
        // common fields shared by all instances of the server class
        private Guid m_serverId;
        /// <summary>
        /// Absolute path of the original file. It is also the key for this link's copy in the
        /// shared cache.
        /// </summary>
        private string m_absoluteFilePathKey;
        private FileCache m_cache;

        // heavy stuff, runtime allocated
        private string m_fileCopyPath; // path to the temporary copy of Navisworks file
        private DateTime m_modified; // inferred date of modification of the temporary copy
        private Int64 m_fileSizeBytes; // inferred file byte size of the temporary copy
        private NavisworksDrawing.NavisworksDrawing m_navisDrawing; // runtime allocated drawing object
        /// <summary>
        /// True when the copy existed but the drawing could not be created. This separates
        /// ErrorOpening from NotFound.
        /// </summary>
        private bool m_errorNWCE;

        // Revit level/element representation which DirectContext3D renders
        private Element m_handle;
        private List<Element> m_instances;

        /// <summary>
        /// The empty outline below has its min above its max, giving an inverted box that holds no
        /// point.
        /// </summary>
        private const double HUGE_DOUBLE = 1e+30;

        public string SourceId { get; set; } // path to the original Navisworks file, can be absolute or relative
        public NavisworksLinkPathType SourceIdPathType
        {
            get
            {
                if (Path.IsPathRooted(SourceId))
                    return NavisworksLinkPathType.Absolute;
                else
                    return NavisworksLinkPathType.Relative;
            }
        }

        public List<Element> Instances { get { return m_instances; } }
        public INavisworksLinkStatus Link { get; set; }
        public Element Handle { get { return m_handle; } }
        /// <summary>
        /// Starts true, so a server stays without content until a load succeeds.
        /// </summary>
        public bool IsEmpty { get; private set; } // server has no runtime content allocated; true by default, allowing for recreation on regeneration
        public bool IsUnloaded { get; private set; } // server content has been unloaded
        public bool IsHandleInvalid { get { return m_handle == null || !m_handle.IsValidObject; } }
        /// <summary>
        /// Empty but not unloaded means a load was expected and failed. An unloaded server is not
        /// invalid.
        /// </summary>
        public bool IsContentInvalid { get { return m_handle == null || (IsEmpty && !IsUnloaded); } }

        // for use when loading the document fully the first time
        // (e.g. when opening or importing)
        private NavisworksServer(string sourceId, string absoluteFilePath, FileCache cache)
        {
            // Created servers either generate a new Guid or parse one from the handle, so no
            // returned server keeps Guid.Empty.
            m_serverId = Guid.Empty; // up to outer code to set

            SourceId = sourceId;
            m_absoluteFilePathKey = absoluteFilePath;
            m_cache = cache;

            m_fileCopyPath = null;
            m_navisDrawing = null;
            m_errorNWCE = false;

            m_handle = null;
            m_instances = new List<Element>();

            Link = null;

            IsEmpty = true; // up to outer code to load
            IsUnloaded = false;
        }

        /// <summary>
        /// Frees only the drawing and keeps the cached file copy. Exceptions from Destroy are
        /// swallowed so that cleanup always clears the field.
        /// </summary>
        private void destroyNVWD() // ~ partial destroy
        {
            if (m_navisDrawing != null)
            {
                try
                {
                    m_navisDrawing.Destroy();
                }
                catch (Exception) { }
                m_navisDrawing = null;
            }
        }

        /// <summary>
        /// Marks the server empty before releasing anything. This is also why the deleted copy
        /// leaves a later load to start from scratch.
        /// </summary>
        private void destroyContent()
        {
            IsEmpty = true;

            destroyNVWD();

            if (m_fileCopyPath != null)
            {
                m_cache.DeleteCopy(m_absoluteFilePathKey);
                m_fileCopyPath = null;
            }
        }

        /// <summary>
        /// First load. It returns false when the file is unavailable or unreadable, but the server
        /// stays registered so its handle still works.
        /// </summary>
        private bool loadContent(string sourceId, string absFilePath) // ~ full load (initial)
        {
            IsUnloaded = false;
            m_errorNWCE = false;

            // important reset
            if (absFilePath != null && m_absoluteFilePathKey != absFilePath)
                m_absoluteFilePathKey = absFilePath;

            // get a Navisworks file copy in cache
            string originalFilePath;
            bool copyContinues;
            // ProvideCopy may hand back an existing cached copy instead of starting a new one. It
            // also fills in the modification time and size used for link status.
            copyContinues = m_cache.ProvideCopy(m_absoluteFilePathKey, out originalFilePath, ref m_modified, ref m_fileSizeBytes);
            if (originalFilePath != null)
                m_fileCopyPath = originalFilePath;

            // relative -> absolute path mapping is done outside

            // important reset
            if (sourceId != null)
                SourceId = sourceId;

            // With no copy, IsEmpty stays true and the status reports NotFound.
            if (m_fileCopyPath == null) // copy attempt was unsuccessful or file was inaccessible
                return false;

            // if copyContinues == false then we got a path to the cached (most likely) temp file
            if (!copyContinues)
            {
                string currentFilePath;
                bool reloadSuccessful;
                // Passing null keeps the current key. The reload checks whether the original file
                // is newer than the cached copy.
                reloadSuccessful = m_cache.ReloadCopy(m_absoluteFilePathKey, null, out currentFilePath, ref m_modified, ref m_fileSizeBytes);

                if (reloadSuccessful)
                {
                    m_fileCopyPath = currentFilePath;
                    // Called only after the new copy is in place, so the previous copy is not
                    // deleted while it is still in use.
                    m_cache.ReloadFinishDeleting();
                }
                else
                {
                    if (currentFilePath == null)
                    {
                        destroyContent();
                        return false; // do not load the NVWD, but we can proceed with the rest of DirectContext3D handle the server supports
                    }
                    // else currentFilePath contains path to the previous file version (that we are still using)
                }
            }

            if (m_fileCopyPath != null)
            {
                try
                {
                    m_navisDrawing = NavisworksDrawing.NavisworksDrawing.Create(m_fileCopyPath);
                    // A null result is treated like an exception, so both report ErrorOpening.
                    m_errorNWCE = (m_navisDrawing == null);
                }
                catch(Exception)
                {
                    m_errorNWCE = true;
                }

                if (m_errorNWCE)
                {
                    destroyContent();

                    return false;
                }
            }

            IsEmpty = false;
            return true;
        }

        /// <summary>
        /// Refresh of loaded content. The drawing is rebuilt only when the cache swapped in a newer
        /// copy; otherwise the existing drawing keeps rendering.
        /// </summary>
        private bool reloadContent(string sourceId, string absFilePath) // ~ full load (reload)
        {
            IsUnloaded = false;
            m_errorNWCE = false;

            // relative -> absolute path mapping is done outside

            // ask cache to check if there's more recent version
            // and potentially to 'swap' to it
            string absUpdatedOriginalFilePath;
            // A new path is passed only when it differs from the current key; null tells the cache
            // the original file did not move.
            if (absFilePath != null && m_absoluteFilePathKey != absFilePath)
                absUpdatedOriginalFilePath = absFilePath;
            else
                absUpdatedOriginalFilePath = null;
             
            string currentFilePath;
            bool reloadSuccessful = m_cache.ReloadCopy(m_absoluteFilePathKey, absUpdatedOriginalFilePath/* null if no change */, out currentFilePath, ref m_modified, ref m_fileSizeBytes);
            if(reloadSuccessful)
            {
                // The old drawing is freed before the new path is set, so no drawing stays open on
                // a copy the cache is about to delete.
                destroyNVWD(); // ~ partial destroy

                m_fileCopyPath = currentFilePath;
                m_cache.ReloadFinishDeleting();
            }

            // important reset
            if (sourceId != null)
                SourceId = sourceId;

            if (absFilePath != null && m_absoluteFilePathKey != absFilePath)
            {
                // important update/reset of original file path key
                m_cache.ChangeKey(m_absoluteFilePathKey, absFilePath);
                m_absoluteFilePathKey = absFilePath;
            }
            
            // No current copy at all, not even the previous one, so everything is dropped and the
            // status becomes NotFound.
            if (currentFilePath == null) // copy attempt was unsuccessful or file was inaccessible
            {
                destroyContent();
                return false;
            }

            if (m_fileCopyPath != null && reloadSuccessful)
            {
                try
                {
                    m_navisDrawing = NavisworksDrawing.NavisworksDrawing.Create(m_fileCopyPath);
                    m_errorNWCE = (m_navisDrawing == null);
                }
                catch (Exception)
                {
                    m_errorNWCE = true;
                }

                if (m_errorNWCE)
                {
                    destroyContent();
                    return false;
                }
            }

            // if reloadSuccessful == false then we got a path to the previous temp file that we're still using
            IsEmpty = false;
            return true;
        }

        /// <summary>
        /// Unloading frees the drawing and the copy but keeps the handle element. Updated paths are
        /// only recorded, not opened.
        /// </summary>
        private void unloadContent(string sourceId, string absFilePath) // ~ full unload
        {
            IsUnloaded = true;
            m_errorNWCE = false;
            destroyContent();
            
            if (sourceId != null)
                SourceId = sourceId;
            
            if (absFilePath != null)
                m_absoluteFilePathKey = absFilePath;
        }

        private static Outline s_emptyOutline = new Outline(new XYZ(HUGE_DOUBLE, HUGE_DOUBLE, HUGE_DOUBLE), new XYZ(-HUGE_DOUBLE, -HUGE_DOUBLE, -HUGE_DOUBLE));

        /// <summary>
        /// Used while a document opens. It returns null when the handle's Comments parameter does
        /// not hold a Guid, and in that case the server is not registered.
        /// </summary>
        public static NavisworksServer CreateLoadedServer(Document document, string sourceId, Element handle/*Guid extracted from*/, FileCache cache, bool forceNewServerId = false)
        {
            string absoluteFilePath = PathUtilities.MakeAbsolutePathFromDocument(document, sourceId);

            NavisworksServer server = new NavisworksServer(sourceId, absoluteFilePath, cache);

            if (forceNewServerId)
                server.m_serverId = Guid.NewGuid();
            else
            {
                // for non-overridden [new] IDs, the handle ensures persistence of the Guid
                if(!Guid.TryParse(handle.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).AsString(), out server.m_serverId))
                    return null;
            }

            server.m_handle = handle;

            // add as just-being-activated (during document loading)
            NavisworksServerManagement.AddActiveServer(document, server);

            // actually do...
            server.loadContent(null, null);

            return server;
        }

        /// <summary>
        /// Used on import. It always gets a new Guid and creates both the handle type and one
        /// instance in a single transaction.
        /// </summary>
        public static NavisworksServer CreateLoadedServer(Document document, string sourceId, FileCache cache, NavisworksLinkPositionType positioning)
        {
            string absoluteFilePath = PathUtilities.MakeAbsolutePathFromDocument(document, sourceId);

            NavisworksServer server = new NavisworksServer(sourceId, absoluteFilePath, cache);

            server.m_serverId = Guid.NewGuid();

            // add as just-being-activated (from import)
            NavisworksServerManagement.AddActiveServer(document, server);

            // actually do...
            server.loadContent(null, null);
            
            Transaction trans = new Transaction(document, Autodesk.CoordinationModelDB.Properties.Resources.String_CreateDirectContext3DHandleElements);

            // create Instance handle and associate the NVWD with it
            try
            {
                trans.Start();

                ElementId categoryId = new ElementId(BuiltInCategory.OST_GenericModel);
                Element handle = DirectContext3DDocumentUtils.CreateDirectContext3DHandleType(document, null/*no view needed*/, server, categoryId);
                Element instance = DirectContext3DDocumentUtils.CreateDirectContext3DHandleInstance(document, handle.Id);

                // Set before commit; on rollback the method returns null, but the server has
                // already been registered above.
                server.m_handle = handle;

                AdjustPosition(document, instance, positioning);

                trans.Commit();
            }
            catch (Exception e)
            {
                trans.RollBack();
                CoordinationModelDBApplication.WriteJournalComment("Exception while creating DirectContext3D handle elements: " + e.ToString());
                return null;
            }

            return server;
        }

        /// <summary>
        /// Registers a server with no content for a link saved as unloaded. No file copy is
        /// requested.
        /// </summary>
        public static NavisworksServer CreateUnloadedServer(Document document, string sourceId, Element handle/*Guid extracted from*/, FileCache cache, bool forceNewServerId = false)
        {
            string absoluteFilePath = PathUtilities.MakeAbsolutePathFromDocument(document, sourceId);

            NavisworksServer server = new NavisworksServer(sourceId, absoluteFilePath, cache);

            if (forceNewServerId)
                server.m_serverId = Guid.NewGuid();
            else
            {
                // for non-overridden [new] IDs, the handle ensures persistence of the Guid
                if (!Guid.TryParse(handle.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).AsString(), out server.m_serverId))
                    return null;
            }

            server.IsUnloaded = true;

            server.m_handle = handle;

            // add as already active (doc loading)
            NavisworksServerManagement.AddActiveServer(document, server);

            return server;
        }

        /// <summary>
        /// Always frees the content. The handle is deleted only when it is valid and destroyHandle
        /// is true, and it stays referenced if that deletion fails.
        /// </summary>
        public void DestroyServer(Document document, bool destroyHandle=true)
        {
            destroyContent();

            if (!IsHandleInvalid && destroyHandle)
            {
                Transaction trans = new Transaction(document, Autodesk.CoordinationModelDB.Properties.Resources.String_DeleteDirectContext3DHandleElement);
                try
                {
                    trans.Start();
                    document.Delete(m_handle.Id);
                    trans.Commit();
                    m_handle = null;
                }
                catch (Exception e)
                {
                    string desc = e.Message;
                    trans.RollBack();
                }
            }
        }

        #region IDirectContext3DServer implementation

        public virtual Guid GetServerId() { return m_serverId; }
        public virtual string GetVendorId() { return "ADSK"; }
        public virtual ExternalServiceId GetServiceId() { return ExternalServices.BuiltInExternalServices.DirectContext3DService; }
        public virtual string GetName() { return "Navisworks DirectContext3D Server"; }
        public virtual string GetDescription() { return "Navisworks DirectContext3D Server"; }
        public virtual string GetApplicationId() { return CoordinationModelDBApplication.GetApplicationIdString(); } // constant
        public virtual string GetSourceId() { return SourceId; }
        public virtual bool UsesHandles() { return true; }
        /// <summary>
        /// Returns true for every view; the drawing handles display style.
        /// </summary>
        public virtual bool CanExecute(View view) { return true; }

        public virtual Outline GetBoundingBox(View view)
        {
            // When there is no drawing, the inverted empty outline is returned.
            if (m_navisDrawing != null)
                return m_navisDrawing.GetBoundingBox();
            else
                return s_emptyOutline;
        }

        public virtual bool UseInTransparentPass(View view) { return true; }


        public virtual void RenderScene(View view, DisplayStyle displayStyle)
        {
            if (m_navisDrawing != null)
                m_navisDrawing.RenderScene(displayStyle);
            // else no geometry and Revit doesn't render bbox when this server is selected
        }

        #endregion

        #region Server state management

        // hacked/workaround-ed call (IDirectContext3DServer doesn't have means for "invalidating" the server and discarding buckets, but we may not want to discard everything)
        public void UpdateHandle(Document document)
        {
            if (IsHandleInvalid) // can happen e.g. when undoing deletion of the instance (the instances have their handle element removed)
                return;

            Transaction trans = new Transaction(document, Autodesk.CoordinationModelDB.Properties.Resources.String_UpdateDirectContext3DHandleElement);

            try
            {
                trans.Start();

                // update the comment for potential file replacement
                // (all instances share the same server with the same ID, consider having an overload for provided Guid)
                Parameter commentsParam = m_handle.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);
                // This Guid is what the opening-document constructor parses back, so it must stay
                // in Guid string form.
                commentsParam.Set(m_serverId.ToString());

                DirectContext3DDocumentUtils.UpdateDirectContext3DHandleType(document, null/* no view needed */, m_handle.Id);

                trans.Commit();
            }
            catch (Exception e)
            {
                trans.RollBack();
                CoordinationModelDBApplication.WriteJournalComment("Exception while updating a DirectContext3D handle element: " + e.ToString());
            }
        }

        /// <summary>
        /// Shared positioning applies the inverse of the project location at the origin: first it
        /// moves by minus the east/west, north/south and elevation offsets, then it rotates by
        /// minus the angle about the vertical axis through the origin. The order matters because
        /// rotation is about the origin.
        /// </summary>
        private static void AdjustPosition(Document document, Element elem, NavisworksLinkPositionType positioning)
        {
            if (positioning == NavisworksLinkPositionType.Shared)
            {
                ProjectPosition pp = document.ActiveProjectLocation.GetProjectPosition(XYZ.Zero);

                ElementTransformUtils.MoveElement(document, elem.Id, new XYZ(-pp.EastWest, -pp.NorthSouth, -pp.Elevation));
                Line axis = Line.CreateUnbound(XYZ.Zero, XYZ.BasisZ);
                ElementTransformUtils.RotateElement(document, elem.Id, axis, -pp.Angle);
            }
        }

        public void CreateInstance(Document document, NavisworksLinkPositionType positioning)
        {
            // Only servers with a drawing get new instances. An unloaded or failed link stays
            // without geometry.
            if (m_navisDrawing == null || IsHandleInvalid) // instances only for non-empty servers (only non-empty are being rendered)
                return;

            Transaction trans = new Transaction(document, Autodesk.CoordinationModelDB.Properties.Resources.String_CreateDirectContext3DHandleElements);

            // create Instance handle and associate the NVWD with it
            try
            {
                trans.Start();

                Element instance = DirectContext3DDocumentUtils.CreateDirectContext3DHandleInstance(document, m_handle.Id);

                AdjustPosition(document, instance, positioning);
                
                trans.Commit();
            }
            catch (Exception e)
            {
                trans.RollBack();
                CoordinationModelDBApplication.WriteJournalComment("Exception while creating a DirectContext3D handle element instance: " + e.ToString());
            }
        }

        /// <summary>
        /// Copies the server state into Link; it does nothing when no Link is attached. Unloaded
        /// takes priority over Empty.
        /// </summary>
        public void UpdateLinkStatus()
        {
            if (Link == null)
                return;

            Link.LinkName = Path.GetFileName(SourceId);

            Link.SavedPath = SourceId;
            Link.SavedPathType = SourceIdPathType;

            Link.AbsolutePath = m_absoluteFilePathKey;

            Link.InstancesCount = m_instances.Count;

            if (IsUnloaded)
            {
                Link.Status = NavisworksLinkStatusType.Unloaded;
                Link.FileSizeBytes = 0;
            }
            else if (this.IsEmpty)
            {
                Link.Status = m_errorNWCE? NavisworksLinkStatusType.ErrorOpening : NavisworksLinkStatusType.NotFound;
                Link.FileSizeBytes = m_fileSizeBytes;
            }
            else
            {
                Link.Status = NavisworksLinkStatusType.Loaded;
                Link.FileSizeBytes = m_fileSizeBytes;
            }
        }

        /// <summary>
        /// An empty server, such as one unloaded or never loaded, takes the full load path; a
        /// loaded server gets a refresh. The handle is updated even when loading fails.
        /// </summary>
        public bool Reload(Document document, string updatedSourceId, string updatedAbsoluteFilePath, bool updateHandle = true)
        {
            bool loaded = false;
            if (IsEmpty)
                loaded = loadContent(updatedSourceId, updatedAbsoluteFilePath);
            else
                loaded = reloadContent(updatedSourceId, updatedAbsoluteFilePath);

            if (updateHandle)
                UpdateHandle(document);

            return loaded;
        }

        public void Unload(Document document, string updatedSourceId=null, bool updateHandle=true)
        {
            string absoluteFilePath = null;
            // The path is resolved here only when a new source is given; otherwise the existing
            // key is kept.
            if (updatedSourceId != null)
                absoluteFilePath = PathUtilities.MakeAbsolutePathFromDocument(document, updatedSourceId);

            unloadContent(updatedSourceId, absoluteFilePath);

            if (updateHandle)
                UpdateHandle(document);
        }

        #endregion

    }
}
