/*
 * Exercises the voxel-based space finder and its helpers. StartBox feeds an Importer the points of
 * a closed 4 m box tagged with annotation 7. Once the point set is closed, the model holds an
 * environment space and an inner space, and a core offset splits the inner space into thermal
 * zones. The other tests cover an XML save and reload round trip, voxels met along a line, a large
 * integer set, clone isolation of voxel annotations, and a weather download served by a loopback
 * HTTP server that the code reaches through http_proxy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AnalyticalVolumes;
using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.ImportExport;
using WeatherServiceLibrary;
using Xunit;

// One class: the model's debug voxel store is a process-wide singleton.
public class AnalyticalVolumesTests
{
    // A closed 4 m box of points, 0.25 m apart, on every face.
    static Importer StartBox(double coreOffset)
    {
        // The six coordinates bound the box from 0 to 4 on each axis; the volume check below (343
        // × 0.5³ = 42.875) is consistent with 0.5 as the voxel edge.
        var imp = new Importer(0.5, 0, 0, 0, 4, 4, 4, coreOffset);
        imp.StartAPC();
        // Points added from here on carry annotation 7, the id IdentifyInterSpaceStructure is
        // later asked about.
        imp.SetCurrentAnnotation(7);
        // Steps of 0.25 are exact in binary, so each loop yields 17 values (0 to 4). Each (a, b)
        // pair adds one point on each of the six faces: 17 × 17 × 6 = 1734 points, with edges
        // repeated.
        for (double a = 0; a <= 4; a += 0.25)
            for (double b = 0; b <= 4; b += 0.25)
                foreach (var p in new[] { new[] { a, b, 0 }, new[] { a, b, 4 }, new[] { a, 0, b }, new[] { a, 4, b }, new[] { 0, a, b }, new[] { 4, a, b } })
                    imp.AddPoint(p[0], p[1], p[2]);
        // StartBox leaves the point set open so callers can add more before EndAPC or saving.
        return imp;
    }

    static Model ImportBox(double coreOffset)
    {
        Importer imp = StartBox(coreOffset);
        // ImportBox closes the point set before the model is read.
        imp.EndAPC();
        return imp.Model;
    }

    [Fact]
    public void ClosedBox_GivesEnclosedSpaceAndEnvironment()
    {
        Model m = ImportBox(0);
        Assert.Equal(2, m.GetNumSpaces());
        int env = m.GetEnvironmentSpaceId();
        int inner = m.GetSpaceIdFor3DPoint(new XYZ(2, 2, 2));
        Assert.NotEqual(env, inner);
        // A point 0.8 outside the wall still belongs to the environment, but a point 50 m away
        // gets -1, outside any space.
        Assert.Equal(env, m.GetSpaceIdFor3DPoint(new XYZ(-0.8, 2, 2)));
        Assert.Equal(-1, m.GetSpaceIdFor3DPoint(new XYZ(50, 2, 2)));
        // 343 × 0.125 m³ per 0.5 m voxel gives the 42.875 checked next.
        Assert.Equal(343, m.GetNumVoxelsInSpace(inner));   // 7 x 7 x 7 free voxels inside
        Assert.Equal(42.875, m.GetVoxelizedSpaceVolume(inner), 6);
        Assert.Equal(new List<int> { inner }, m.GetThermalZonesFor3DPoint(new XYZ(2, 2, 2)));
        // A probe starting on the x = 0 face and pointing +x with annotation 7 reports the space
        // on each side: the environment first, then the inside.
        Assert.True(m.IdentifyInterSpaceStructure(new XYZ(0, 2, 2), new XYZ(1, 0, 0), 7, out int s1, out int s2).Contains(7));
        Assert.Equal(new[] { env, inner }, new[] { s1, s2 });
    }

    [Fact]
    public void CoreOffset_SplitsSpaceIntoCoreAndPerimeterZones()
    {
        Model m = ImportBox(1.0);
        // With a core offset of 1.0 there are three spaces: the environment stays a plain Space,
        // and the inside becomes two ThermalZone objects.
        Assert.Equal(3, m.GetNumSpaces());
        Assert.Equal("Space", m.Spaces[m.GetEnvironmentSpaceId()].GetType().Name);
        List<int> group = m.GetThermalZonesFor3DPoint(new XYZ(2, 2, 2));
        Assert.Equal(2, group.Count);
        Assert.All(group, id => Assert.Equal("ThermalZone", m.Spaces[id].GetType().Name));
        // The two zones together still hold the 343 inner voxels.
        Assert.Equal(343, group.Sum(id => m.GetNumVoxelsInSpace(id)));
        // A point 0.6 from the wall returns the same group as the centre, so any point inside
        // yields the whole zone group.
        Assert.Equal(group, m.GetThermalZonesFor3DPoint(new XYZ(0.6, 2, 2)));
    }

    [Fact]
    public void ImporterLoad_ReadsSavedModel_AndFindsItsSpacesAndZones()
    {
        string file = Path.GetTempFileName();
        try
        {
            Importer saved = StartBox(1.0);
            // Adds an orientation point facing -x with annotation 8 and a horizontal bounding
            // curve 9 with one point, so both must survive the XML round trip.
            saved.SetCurrentAnnotation(8);
            saved.SetCurrentOrientation(-1, 0, 0);
            saved.AddPoint(0, 2, 2);
            saved.StartHorizontalBoundingCurve(9);
            saved.AddPoint(-0.5, -0.5, 1);
            saved.EndHorizontalBoundingCurve();
            saved.Model.setSystemZoneOutlineEnabled(true);
            Assert.True(Utils.ToXmlFile(saved.Model, file));

            // The importer is given the saved model and the file, and Load reads the file into a
            // new Model.
            var imp = new Importer(saved.Model, file);
            imp.Load();
            Model m = imp.Model;
            Assert.NotSame(saved.Model, m);
            Assert.True(m.IsSystemZoneOutlineEnabled);
            Assert.Equal(3, m.GetNumSpaces());   // the core offset came back: core and perimeter zones
            Assert.Equal(343, m.GetThermalZonesFor3DPoint(new XYZ(2, 2, 2)).Sum(id => m.GetNumVoxelsInSpace(id)));
            Assert.True(m.IdentifyInterSpaceStructure(new XYZ(0, 2, 2), new XYZ(1, 0, 0), 7, out int s1, out int s2).Contains(7));
            Assert.True(Utils.ToXmlFile(m, file));   // written again from what was read
            string xml = File.ReadAllText(file);
            // Exact attribute text is matched, so formatting changes in the writer will fail these
            // checks.
            Assert.Contains("<Orientation Annotation=\"8\" X=\"-1\" Y=\"0\" Z=\"0\" />", xml);
            Assert.Contains("<Point X=\"-0.5\" Y=\"-0.5\" Z=\"1\" />", xml);
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void ImporterLoad_WithStatisticsDumpOn_FindsSpaces()
    {
        string file = Path.GetTempFileName();
        try
        {
            Importer saved = StartBox(0);
            Assert.True(Utils.ToXmlFile(saved.Model, file));

            var imp = new Importer(saved.Model, file);
            // Turning on the statistics dump must not stop Load from finding the two spaces.
            imp.setDebugMode("AV_DumpVoxelModelStatistics", true);
            imp.Load();
            Assert.Equal(2, imp.Model.GetNumSpaces());
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void VoxelsAlongLine_StartOnFacePlane_FollowsTheLine()
    {
        var vbs = new VoxelizedBoundingSpace(0.5, new XYZ(0, 0, 0), new XYZ(4, 4, 4));
        // start.X is 0 + 3 × 0.5 = 1.5, on a voxel boundary; dir already has length 1 (0.64 +
        // 0.36).
        var start = new XYZ(vbs.MinXYZ.X + 3 * vbs.VoxelSize, 2.1, 2.2);   // on a plane between two voxel columns
        var dir = new XYZ(0.8, 0.6, 0);
        var expected = new[] { 0.05, 0.3, 0.7 }.Select(t => vbs.GetVoxelIdForPoint(start.X + t * dir.X, start.Y + t * dir.Y, start.Z)).ToList();
        Assert.Equal(expected, new VoxelsAlongLineCollection(vbs, start, new UnitVector3D(dir)).Cast<int>().Take(3).ToList());
    }

    [Fact]
    public void BigHashSetInt_EnumeratesTheKeysAdded()
    {
        var set = new BigHashSetInt();
        set.Add(5);
        set.Add(3 * 1048576 + 5);   // high part 3, low part 5
        // The keys are sorted before comparing, so the test does not depend on the set's
        // enumeration order.
        Assert.Equal(new[] { 5, 3 * 1048576 + 5 }, set.OrderBy(k => k));
    }

    [Fact]
    public void CustomizedClone_AnnotationsOnTheCloneLeaveTheOriginal()
    {
        var vbs = new VoxelizedBoundingSpace(0.5, new XYZ(0, 0, 0), new XYZ(4, 4, 4));
        // The original gets annotation 7 on voxel 10 before cloning. The clone then adds 8 to
        // voxel 10 and 9 to voxel 20, and the original must still show only {7} and no bounding
        // voxel 20.
        vbs.AddAnnotationToBoundingVoxel(10, 7, true, false);
        var clone = vbs.CustomizedClone();
        clone.AddAnnotationToBoundingVoxel(10, 8, true, false);
        clone.AddAnnotationToBoundingVoxel(20, 9, true, false);
        ISet<int> annotations;
        Assert.True(vbs.VoxelIsBounding(10, out annotations));
        Assert.Equal(new[] { 7 }, annotations);
        Assert.False(vbs.VoxelIsBounding(20));
    }

    // Minimal HTTP server on 127.0.0.1; the code's fixed host is reached through http_proxy.
    static TcpListener Serve(Func<string, Tuple<int, byte[]>> answer, List<string> paths)
    {
        // Port 0 lets the system pick a free port, read back from LocalEndpoint by the caller.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                TcpClient c;
                // Accept throws once the listener is stopped, which ends the loop.
                try { c = await l.AcceptTcpClientAsync(); } catch { return; }
                using (c)
                using (var s = c.GetStream())
                {
                    var r = new StreamReader(s, Encoding.ASCII);
                    // Through a proxy the request line carries the absolute URI, so Uri parses it
                    // and PathAndQuery drops the host.
                    string path = new Uri(r.ReadLine().Split(' ')[1]).PathAndQuery;
                    // Header lines are read and discarded up to the blank line; no body is read.
                    while (r.ReadLine().Length > 0) { }
                    // The handler runs on a pool thread while the test reads paths, hence the
                    // lock.
                    lock (paths) paths.Add(path);
                    var a = answer(path);
                    // Content-Length and Connection: close tell the client where the body ends;
                    // the reason phrase "X" is arbitrary.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + a.Item1 + " X\r\nContent-Length: " + a.Item2.Length + "\r\nConnection: close\r\n\r\n");
                    s.Write(head, 0, head.Length);
                    s.Write(a.Item2, 0, a.Item2.Length);
                }
            }
        });
        return l;
    }

    [Fact]
    public void WeatherService_DownloadsFirstStationsFiles_AndReportsServerError()
    {
        var zip = new MemoryStream();
        // leaveOpen is true so zip.ToArray still works after the archive is disposed and its
        // central directory written.
        using (var za = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var w = new StreamWriter(za.CreateEntry("epw/station42.epw").Open()))
            w.Write("LOCATION,Test");
        bool fail = false;
        var paths = new List<string>();
        // Answers: a 500 with a JSON message while fail is set, the station list (first id 42) for
        // /meta/v1/ paths, and the zip bytes for anything else.
        TcpListener server = Serve(p => fail ? Tuple.Create(500, Encoding.UTF8.GetBytes("{\"message\":\"no station near\"}"))
            : p.StartsWith("/meta/v1/") ? Tuple.Create(200, Encoding.UTF8.GetBytes("{\"result\":[{\"id\":42,\"name\":\"A\"},{\"id\":7,\"name\":\"B\"}]}"))
            : Tuple.Create(200, zip.ToArray()), paths);
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        string oldProxy = Environment.GetEnvironmentVariable("http_proxy");
        // Every HTTP request now goes to the loopback server; the old value is restored in
        // finally.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/");
        try
        {
            new WeatherService().DownloadWeatherFiles(dir, "51.5", "-0.1");
            // The entry's folder path is kept under dir, the downloaded zip is not left behind,
            // and the second request fetches station 42, the first listed.
            Assert.Equal("LOCATION,Test", File.ReadAllText(Path.Combine(dir, "epw", "station42.epw")));
            Assert.False(File.Exists(Path.Combine(dir, "weather.zip")));
            Assert.Equal("/data/v1/42/zip/", paths[1]);
            Assert.Contains("51.5", Uri.UnescapeDataString(paths[0]));
            // A second download into the same folder replaces the files it extracted before.
            new WeatherService().DownloadWeatherFiles(dir, "51.5", "-0.1");
            Assert.Equal("LOCATION,Test", File.ReadAllText(Path.Combine(dir, "epw", "station42.epw")));

            // With fail set, the service's JSON message becomes the exception message.
            fail = true;
            var ex = Assert.Throws<InvalidOperationException>(() => new WeatherService().DownloadWeatherFiles(dir, "0", "0"));
            Assert.Equal("no station near", ex.Message);
        }
        finally
        {
            Environment.SetEnvironmentVariable("http_proxy", oldProxy);
            server.Stop();
            Directory.Delete(dir, true);
        }
    }
}
