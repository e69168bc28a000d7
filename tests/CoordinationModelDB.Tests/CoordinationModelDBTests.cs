/*
 * Runs the coordination-model add-in inside a test host and checks what it does. One shared Host
 * fixture loads the add-in from its manifest into a fresh temporary data folder. The tests then
 * drive document opening, server management, the deletion warning, the file cache, redo handling
 * and shutdown against that single loaded add-in. Because startup and shutdown act on the whole
 * host, the ByName orderer runs the tests alphabetically, so the startup check comes first and
 * Z_Shutdown last. Each test makes its own document and model files under the fixture's Root, and
 * Dispose deletes that whole tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.CoordinationModelDB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace CoordinationModelDB.Tests
{
    // The add-in starts once per process (its failure definition and updater are host-wide), so the tests
    // share one host and run by name; the shut-down test runs last.
    public class ByName : ITestCaseOrderer
    {
        /// <summary>
        /// The letter prefixes alone decide the order: A_Startup sees the add-in before any other
        /// test has changed its state, and Z_Shutdown runs after every other test has used it.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : ITestCase { return cases.OrderBy(c => c.TestMethod.Method.Name); }
    }

    /// <summary>
    /// Built once for the test class through IClassFixture, so every test shares this Application,
    /// loader and loaded add-in.
    /// </summary>
    public class Host : IDisposable
    {
        /// <summary>
        /// A new GUID per fixture keeps separate runs from colliding in the temp directory;
        /// everything the tests write lives below this folder.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "cmdb-" + Guid.NewGuid().ToString("N"));
        public readonly Application App;
        public readonly HostAddInLoader Loader;
        public readonly HostAddInLoader.LoadedAddIn AddIn;

        public Host()
        {
            // the add-in data folder exists already, with a stale cache from an earlier session
            Directory.CreateDirectory(Path.Combine(Root, "data", "CoordinationModel", "stale"));
            // The add-in data folder is redirected into Root; test A expects the CoordinationModel
            // folder there to be gone, and test Z finds the FileCache folder under it.
            App = new Application(null) { CurrentUsersAddinsDataFolderPath = Path.Combine(Root, "data") };
            Loader = new HostAddInLoader(new UIApplication(App));
            // Single throws unless the manifest yields exactly one add-in; the startup result is
            // checked in test A rather than here.
            AddIn = Loader.LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Autodesk.CoordinationModelDB.addin")).Single();
        }

        /// <summary>Writes a model file whose points are the given corners.</summary>
        public string Model(string name, double x0, double y0, double z0, double x1, double y1, double z1)
        {
            string path = Path.Combine(Root, name);
            // The third vertex (x0, y1, z0) lies within the box of the first two, so the bounds
            // are exactly the two given corners: Model(…, 0,0,0, 4,5,6) gives min (0,0,0) and max
            // (4,5,6). Invariant formatting keeps the decimal point a dot in any culture, and
            // writing an existing name replaces its content, which test C uses to grow a model
            // before reloading it.
            File.WriteAllText(path, FormattableString.Invariant($"v {x0} {y0} {z0}\nv {x1} {y1} {z1}\nv {x0} {y1} {z0}\nf 1 2 3\n"));
            return path;
        }

        /// <summary>
        /// Errors during cleanup are swallowed, so a file still held open does not fail the run.
        /// </summary>
        public void Dispose() { try { Directory.Delete(Root, true); } catch (Exception) { } }
    }

    /// <summary>
    /// Plain settable record of a link's status; the management calls receive it, and the tests
    /// read Status and InstancesCount back to see what those calls changed.
    /// </summary>
    public class Link : INavisworksLinkStatus
    {
        public string LinkName { get; set; }
        public string SavedPath { get; set; }
        public NavisworksLinkPathType SavedPathType { get; set; }
        public string AbsolutePath { get; set; }
        public long FileSizeBytes { get; set; }
        public NavisworksLinkStatusType Status { get; set; }
        public NavisworksLinkPositionType Positioning { get; set; }
        public int InstancesCount { get; set; }
    }

    [TestCaseOrderer("CoordinationModelDB.Tests.ByName", "CoordinationModelDB.Tests")]
    public class CoordinationModelDBTests : IClassFixture<Host>
    {
        private readonly Host h;
        public CoordinationModelDBTests(Host host) { h = host; }

        private static void Box(Outline o, double x0, double y0, double z0, double x1, double y1, double z1)
        {
            // Compares exactly, not within a tolerance, in the order min X, Y, Z, then max X, Y,
            // Z; the expected values are whole numbers taken straight from the model files.
            Assert.Equal(new[] { x0, y0, z0, x1, y1, z1 }, new[] { o.MinimumPoint.X, o.MinimumPoint.Y, o.MinimumPoint.Z, o.MaximumPoint.X, o.MaximumPoint.Y, o.MaximumPoint.Z });
        }

        private static Transaction Run(Document doc, Action<Document> change)
        {
            // The change runs between Start and Commit; test D reads the posted failures right
            // after each Run.
            Transaction t = new Transaction(doc, "test");
            t.Start(); change(doc); t.Commit();
            return t;
        }

        [Fact]
        public void A_Startup_FromManifest_RegistersFailureAndCleansCacheRoot()
        {
            Assert.Equal(ExternalDBApplicationResult.Succeeded, h.AddIn.StartupResult);
            Assert.True(CoordinationModelDBApplication.StartUpSucceeded());
            // The id the add-in reports equals the AddInId GUID from the manifest, and tests B and
            // F stamp their handles with this string.
            Assert.Equal(h.AddIn.AddInId.GetGUID().ToString(), CoordinationModelDBApplication.GetApplicationIdString());
            FailureDefinition fd = FailureDefinition.GetRegistered(CoordinationModelDBUpdater.NoMoreInstancesFailureId);
            Assert.Equal(FailureSeverity.Warning, fd.Severity);
            Assert.Equal("Deleting the Navisworks link", fd.GetResolutionCaption(FailureResolutionType.DeleteElements));
            // Startup removes the whole CoordinationModel folder, including the stale subfolder
            // the Host constructor planted; test Z shows that the FileCache folder appears under
            // it again later.
            Assert.False(Directory.Exists(Path.Combine(h.Root, "data", "CoordinationModel")));
        }

        [Fact]
        public void B_OpenDocument_CreatesServersFromHandlesAndFileList()
        {
            // Three model files: a spans (0,0,0)–(4,5,6), c is a unit cube, and d spans
            // (-1,-2,-3)–(1,2,3).
            string a = h.Model("a.nwd", 0, 0, 0, 4, 5, 6), c = h.Model("c.nwd", 0, 0, 0, 1, 1, 1), d = h.Model("d.nwd", -1, -2, -3, 1, 2, 3);
            // The document sits in Root, so the relative source a.nwd on the first handle resolves
            // to the file just written, as the 4,5,6 bounds below confirm.
            Document doc = new Document(h.App, Path.Combine(h.Root, "open.rvt"));
            string appId = CoordinationModelDBApplication.GetApplicationIdString();
            Func<string, Outline, DirectContext3DHandleType> handle = (src, box) =>
            {
                DirectContext3DHandleType t = new DirectContext3DHandleType(appId, src, Guid.NewGuid(), box, new ElementId(BuiltInCategory.OST_GenericModel));
                doc.AddElement(t);
                return t;
            };
            // The saved box is a unit cube; empty has its minimum above its maximum, which is the
            // form the c handle uses to record an unloaded link.
            Outline saved = new Outline(XYZ.Zero, new XYZ(1, 1, 1)), empty = new Outline(new XYZ(1, 1, 1), XYZ.Zero);
            DirectContext3DHandleType ha = handle("a.nwd", saved); // relative to the document
            doc.AddElement(new DirectContext3DHandleInstance(ha));
            // A handle whose file does not exist still yields a server, but that server is empty
            // and not unloaded.
            handle(Path.Combine(h.Root, "missing.nwd"), saved);
            handle(c, empty); // saved as unloaded
            // The file list beside the test assembly names d, a blank line and a nonexistent file,
            // and only d becomes a server. The ini is deleted in finally so that no later test
            // reads it.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NavisFileList.ini");
            File.WriteAllText(ini, d + "\n\n" + Path.Combine(h.Root, "absent.nwd") + "\n");
            try { h.App.RaiseDocumentOpened(doc); } finally { File.Delete(ini); }

            List<NavisworksServer> servers = NavisworksServerManagement.GetListOfServers(doc);
            // Servers from handles come first, in the order the handles were added, followed by
            // servers from the file list; source ids keep the form they were given, so a.nwd stays
            // relative.
            Assert.Equal(new[] { "a.nwd", Path.Combine(h.Root, "missing.nwd"), c, d }, servers.Select(s => s.SourceId));
            NavisworksServer sa = servers[0], sMissing = servers[1], sc = servers[2], sd = servers[3];
            Box(sa.GetBoundingBox(null), 0, 0, 0, 4, 5, 6);
            // The handle's instance-comments parameter holds the server id, which ties the stored
            // handle to its server.
            Assert.Equal(sa.GetServerId().ToString(), ha.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).AsString());
            Assert.Equal(6, ha.get_BoundingBox(null).Max.Z); // the handle was updated from the server
            Assert.Single(sa.Instances);
            Assert.True(sMissing.IsEmpty && !sMissing.IsUnloaded && sMissing.GetBoundingBox(null).IsEmpty);
            Assert.False(CoordinationModelDBManagement.IsHandleLoaded(sMissing.Handle));
            Assert.True(sc.IsUnloaded && sc.IsEmpty);
            // d has no handle in the document, yet it gets bounds from its file, a valid handle
            // and one instance.
            Box(sd.GetBoundingBox(null), -1, -2, -3, 1, 2, 3);
            Assert.False(sd.IsHandleInvalid);
            Assert.Single(sd.Instances);
            var service = CoordinationModelDBApplication.GetDirectContext3DService();
            // Subset rather than Equal: every active id must belong to one of these servers, but
            // some of them, such as the missing or unloaded ones, may be inactive.
            Assert.Subset(new HashSet<Guid>(service.GetActiveServerIds()), new HashSet<Guid>(servers.Select(s => s.GetServerId())));
        }

        [Fact]
        public void C_Management_CreateInstanceReloadUnloadAndApplyDialogChanges()
        {
            Document doc = h.App.CreateDocument(Path.Combine(h.Root, "m.rvt"));
            // Moves the project by (10, 5, 2) with no rotation, an offset that the Shared instance
            // created below has to undo.
            doc.ActiveProjectLocation.SetProjectPosition(XYZ.Zero, new ProjectPosition(10, 5, 2, 0));
            string a = h.Model("m.nwd", 0, 0, 0, 1, 2, 3);
            Link link = new Link { SavedPath = a, Positioning = NavisworksLinkPositionType.Shared };
            NavisworksServer server;
            // CreateServer reports success and makes one instance straight away; the server keeps
            // the very Link object passed in.
            Assert.True(CoordinationModelDBManagement.CreateServer(doc, link, out server));
            Assert.Same(link, server.Link);
            DirectContext3DHandleInstance first = (DirectContext3DHandleInstance)server.Instances.Single();
            Assert.Equal(new XYZ(-10, -5, -2).ToString(), first.HostTransform.Origin.ToString()); // shared: inverse of the project position

            // Instances are added by source path, and the new count and status appear on the same
            // Link object, so the server writes back to it.
            Assert.True(CoordinationModelDBManagement.CreateInstanceForServer(doc, a, NavisworksLinkPositionType.OriginToOrigin));
            Assert.Equal(2, link.InstancesCount);
            Assert.Equal(NavisworksLinkStatusType.Loaded, link.Status);

            // The model is rewritten larger and its write time is pushed a minute ahead, so the
            // file the reload reads differs from the loaded one in both content and time.
            h.Model("m.nwd", 0, 0, 0, 7, 8, 9);
            File.SetLastWriteTimeUtc(a, DateTime.UtcNow.AddMinutes(1));
            Assert.True(CoordinationModelDBManagement.ReloadServer(doc, a, out server));
            // Reload hands the server back through out, and its bounds now follow the rewritten
            // file.
            Box(server.GetBoundingBox(null), 0, 0, 0, 7, 8, 9);
            Assert.True(CoordinationModelDBManagement.IsHandleLoaded(server.Handle));

            // Unloading sets the link to Unloaded and the handle to not loaded; a later reload of
            // the same path succeeds again.
            Assert.True(CoordinationModelDBManagement.UnloadServer(doc, a));
            Assert.Equal(NavisworksLinkStatusType.Unloaded, link.Status);
            Assert.False(CoordinationModelDBManagement.IsHandleLoaded(server.Handle));
            Assert.True(CoordinationModelDBManagement.ReloadServer(doc, a, out server));

            NavisworksServer missing;
            // For a missing file CreateServer returns false, yet out still receives a server, in
            // the unloaded state.
            Assert.False(CoordinationModelDBManagement.CreateServer(doc, new Link { SavedPath = Path.Combine(h.Root, "none.nwd") }, out missing));
            Assert.True(missing.IsUnloaded);
            // Reloading a path that no server has returns false.
            Assert.False(CoordinationModelDBManagement.ReloadServer(doc, Path.Combine(h.Root, "other.nwd"), out server));

            // The dialog changes list only the first link, so the missing file's server is
            // dropped: its handle becomes invalid and its id leaves the service, leaving a as the
            // only server.
            CoordinationModelDBManagement.ApplyDialogChanges(doc, new[] { link });
            Assert.Equal(new[] { a }, NavisworksServerManagement.GetListOfServers(doc).Select(s => s.SourceId));
            Assert.True(missing.IsHandleInvalid);
            Assert.DoesNotContain(missing.GetServerId(), CoordinationModelDBApplication.GetDirectContext3DService().GetRegisteredServerIds());
        }

        [Fact]
        public void D_DeletingLastInstance_PostsWarningWhoseResolutionDeletesTheLink()
        {
            Document doc = h.App.CreateDocument(Path.Combine(h.Root, "w.rvt"));
            string a = h.Model("w.nwd", 0, 0, 0, 1, 1, 1);
            NavisworksServer server;
            Assert.True(CoordinationModelDBManagement.CreateServer(doc, new Link { SavedPath = a }, out server));
            // CreateServer already made one instance, so this brings the count to two.
            server.CreateInstance(doc, NavisworksLinkPositionType.OriginToOrigin);
            Assert.Equal(2, server.Instances.Count);

            // Each deletion runs in its own committed transaction, so the posted failures are
            // checked after each commit.
            Run(doc, d => d.Delete(server.Instances[0].Id));
            Assert.Empty(doc.HostPostedFailures); // one instance is left

            // The deleted instance stays in the list but is no longer valid, so IsValidObject
            // picks the remaining one.
            Run(doc, d => d.Delete(server.Instances.Single(i => i.IsValidObject).Id));
            FailureMessage warning = doc.HostPostedFailures.Single();
            Assert.Equal(CoordinationModelDBUpdater.NoMoreInstancesFailureId, warning.GetFailureDefinitionId());
            // The warning names the server's handle, not the deleted instance, as the failing
            // element.
            Assert.Equal(new[] { server.Handle.Id }, warning.GetFailingElements());

            // Taking the DeleteElements resolution removes the link: no servers remain and the
            // server id is no longer registered.
            warning.HostGetResolution(FailureResolutionType.DeleteElements).HostResolve();
            Assert.Empty(NavisworksServerManagement.GetListOfServers(doc));
            Assert.False(CoordinationModelDBApplication.GetDirectContext3DService().IsRegisteredServerId(server.GetServerId()));
        }

        [Fact]
        public void E_FileCache_ProvideReloadRevertChangeKeyDeleteAndEmpty()
        {
            string src = h.Model("f.nwd", 0, 0, 0, 1, 1, 1), root = Path.Combine(h.Root, "cache");
            FileCache cache = new FileCache();
            // Both values pass by ref through every cache call; after a copy, size holds the
            // source's length.
            DateTime modified = default(DateTime);
            long size = 0;
            string copy, again, reloaded;
            Assert.False(cache.ProvideCopy(src, out copy, ref modified, ref size)); // not initialised
            Assert.True(cache.InitSubdirectories(root, new List<string> { "x", "y" }, true));
            Assert.True(cache.ProvideCopy(src, out copy, ref modified, ref size));
            Assert.Equal(File.ReadAllText(src), File.ReadAllText(copy));
            Assert.Equal(new FileInfo(src).Length, size);
            // A second request for the same source returns false but hands out the same copy path.
            Assert.False(cache.ProvideCopy(src, out again, ref modified, ref size));
            Assert.Equal(copy, again);

            File.AppendAllText(src, "v 9 9 9\n");
            // After the source grows, ReloadCopy makes a new copy and returns true.
            Assert.True(cache.ReloadCopy(src, null, out reloaded, ref modified, ref size));
            Assert.True(File.Exists(copy)); // the old copy goes once the reload is finished
            cache.ReloadFinishDeleting();
            Assert.False(File.Exists(copy));
            Assert.Equal(File.ReadAllText(src), File.ReadAllText(reloaded));
            // Once the reload is finished there is nothing to revert to, so ReloadCopyRevert
            // returns null.
            Assert.Null(cache.ReloadCopyRevert(src));

            string other = h.Model("g.nwd", 0, 0, 0, 1, 1, 1);
            Assert.True(cache.ProvideCopy(other, out copy, ref modified, ref size));
            Assert.False(cache.ChangeKey(src, other)); // would overwrite
            // Moving the key to an unused name succeeds, and DeleteCopy then removes the copy
            // under the new key, which is the reloaded file.
            Assert.True(cache.ChangeKey(src, src + ".moved"));
            cache.DeleteCopy(src + ".moved");
            Assert.False(File.Exists(reloaded));
            // The moved key has no copy left, so ReloadCopy returns false.
            Assert.False(cache.ReloadCopy(src + ".moved", null, out reloaded, ref modified, ref size));

            cache.EmptyCache(true);
            Assert.False(File.Exists(copy));
            Assert.False(Directory.Exists(Path.Combine(root, "x"))); // the directories this cache made are gone
            // The root itself survives EmptyCache; only what lies beneath it is removed.
            Assert.True(Directory.Exists(root));
        }

        [Fact]
        public void F_RedoOfAHandleAddition_CreatesItsServer()
        {
            Document doc = h.App.CreateDocument(Path.Combine(h.Root, "r.rvt"));
            DirectContext3DHandleType handle = new DirectContext3DHandleType(CoordinationModelDBApplication.GetApplicationIdString(), h.Model("r.nwd", 0, 0, 0, 1, 1, 1), Guid.NewGuid(), new Outline(XYZ.Zero, new XYZ(1, 1, 1)), new ElementId(BuiltInCategory.OST_GenericModel));
            doc.AddElement(handle); // the addition is back after an undo; the host reports it as redone
            DocumentChangedEventArgs redo = new DocumentChangedEventArgs(doc, new[] { handle.Id }, new ElementId[0], new ElementId[0]);
            // Operation is set through reflection, and the event is raised through the non-public
            // RaiseDocumentChanged, with the handle id passed as an added element.
            typeof(DocumentChangedEventArgs).GetProperty("Operation").SetValue(redo, UndoOperation.TransactionRedone);
            typeof(Application).GetMethod("RaiseDocumentChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h.App, new object[] { redo });
            // The redone addition alone, with no open or create call, makes the add-in build a
            // server around that same handle object.
            Assert.Same(handle, NavisworksServerManagement.GetListOfServers(doc).Single().Handle);
        }

        [Fact]
        public void Z_Shutdown_EmptiesTheCaches()
        {
            Document doc = h.App.CreateDocument(Path.Combine(h.Root, "s.rvt"));
            NavisworksServer server;
            Assert.True(CoordinationModelDBManagement.CreateServer(doc, new Link { SavedPath = h.Model("s.nwd", 0, 0, 0, 1, 1, 1) }, out server));
            string cacheRoot = Path.Combine(h.Root, "data", "CoordinationModel", "FileCache");
            // Creating a server places a copy of the model under FileCache, so the cache is not
            // empty before shutdown.
            Assert.NotEmpty(Directory.GetFiles(cacheRoot, "*.nwd", SearchOption.AllDirectories));

            // ShutdownAll shuts down the loaded add-ins, which is why this test has to run last.
            h.Loader.ShutdownAll();
            // Files and subfolders are gone but cacheRoot itself remains; otherwise
            // Directory.GetFiles would throw.
            Assert.Empty(Directory.GetFiles(cacheRoot, "*", SearchOption.AllDirectories));
            Assert.Empty(Directory.GetDirectories(cacheRoot));
        }
    }
}
