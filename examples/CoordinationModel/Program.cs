// Plays the host for the coordination-model add-in (014): starts it from its manifest, opens a document,
// links the model files given on the command line and prints the servers with their state and boxes.
// Model files: text, "v x y z" vertex lines and "f a b c" face lines (see stubs/NavisworksDrawing).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.CoordinationModelDB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CoordinationModelExample
{
    /// <summary>
    /// A plain settable carrier for link status; the program sets only SavedPath, and every other
    /// property starts at its default.
    /// </summary>
    internal class Link : INavisworksLinkStatus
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

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: CoordinationModel.exe MODEL_FILE...");
                return 2;
            }

            // The "N" format gives 32 hex digits with no dashes, so each run gets its own add-in
            // data folder, which is deleted at the end.
            string data = Path.Combine(Path.GetTempPath(), "coordination-example-" + Guid.NewGuid().ToString("N"));
            Application app = new Application(null) { CurrentUsersAddinsDataFolderPath = data };
            HostAddInLoader loader = new HostAddInLoader(new UIApplication(app));
            // Single throws unless the manifest yields exactly one add-in.
            var addIn = loader.LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Autodesk.CoordinationModelDB.addin")).Single();
            Console.WriteLine("start-up: " + addIn.StartupResult);

            Document doc = new Document(app, Path.Combine(Directory.GetCurrentDirectory(), "Project.rvt"));
            // Raised after the add-in has started, so any handler it registered at start-up runs
            // for this document before links are created.
            app.RaiseDocumentOpened(doc);

            foreach (string file in args)
            {
                NavisworksServer server;
                // The report separates three outcomes: true prints "loaded", false with a null
                // server prints "not created", and false with a server prints "not loaded".
                bool ok = CoordinationModelDBManagement.CreateServer(doc, new Link { SavedPath = Path.GetFullPath(file) }, out server);
                Console.WriteLine("link " + file + ": " + (ok ? "loaded" : server == null ? "not created" : "not loaded"));
            }

            // The active ids are fetched once before the loop and tested per server with Contains.
            var active = CoordinationModelDBApplication.GetDirectContext3DService().GetActiveServerIds();
            foreach (NavisworksServer server in NavisworksServerManagement.GetListOfServers(doc))
            {
                // The status is refreshed before the Link fields are printed, so the line shows
                // the current state.
                server.UpdateLinkStatus();
                Outline box = server.GetBoundingBox(null);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}  status={1} size={2} instances={3} active={4} box={5}",
                    server.Link.LinkName, server.Link.Status, server.Link.FileSizeBytes, server.Link.InstancesCount,
                    active.Contains(server.GetServerId()),
                    box.IsEmpty ? "(empty)" : Point(box.MinimumPoint) + " - " + Point(box.MaximumPoint)));
            }

            loader.ShutdownAll();
            // A failed cleanup is ignored, and the exit code stays 0.
            try { Directory.Delete(data, true); } catch (Exception) { }
            return 0;
        }

        private static string Point(XYZ p)
        {
            // "0.###" prints up to three decimals and drops trailing zeros, so 1.5 becomes "1.5"
            // and 2.0 becomes "2".
            return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", p.X, p.Y, p.Z);
        }
    }
}
