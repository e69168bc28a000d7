/*
 * Parses a point file into rows of [annotation, x, y, z] and takes their axis-aligned bounding
 * box. It streams every row through one Importer between StartAPC and EndAPC. It then asks the
 * resulting Model for each space's voxel count and volume, and for the space that holds the box
 * centre.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using AnalyticalVolumes;
using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.ImportExport;

// Reads points ("x y z" or "annotation x y z" per line, metres; '#' starts a comment) from the file
// given on the command line, voxelizes them and prints the spaces found.
// Usage: AnalyticalVolumesExample.exe points.txt [voxelSize=0.5] [coreOffset=0]
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: AnalyticalVolumesExample.exe points.txt [voxelSize] [coreOffset]");
            return 1;
        }
        var inv = CultureInfo.InvariantCulture;
        // Invariant culture makes "0.25" parse the same under any system locale; both optional
        // arguments fall back to 0.5 and 0.
        double voxelSize = args.Length > 1 ? double.Parse(args[1], inv) : 0.5;
        double coreOffset = args.Length > 2 ? double.Parse(args[2], inv) : 0.0;

        var points = new List<double[]>();
        foreach (string line in File.ReadAllLines(args[0]))
        {
            // Text after the first '#' is dropped, so a line that holds only a comment trims to
            // empty and is skipped.
            string l = line.Split('#')[0].Trim();
            if (l.Length == 0) continue;
            double[] v = l.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, inv)).ToArray();
            // Three numbers get annotation 1 in front, so "2 3 4" becomes [1, 2, 3, 4]. Any other
            // count is kept as read, so "5 2 3 4" carries annotation 5.
            points.Add(v.Length == 3 ? new[] { 1, v[0], v[1], v[2] } : v);
        }
        if (points.Count == 0)
        {
            Console.WriteLine("no points in " + args[0]);
            return 1;
        }
        // Indices 1 to 3 skip the annotation in slot 0 and give the minimum x, y and z.
        double[] min = Enumerable.Range(1, 3).Select(i => points.Min(p => p[i])).ToArray();
        double[] max = Enumerable.Range(1, 3).Select(i => points.Max(p => p[i])).ToArray();

        var importer = new Importer(voxelSize, min[0], min[1], min[2], max[0], max[1], max[2], coreOffset);
        importer.StartAPC();
        foreach (double[] p in points)
        {
            // The annotation is stored as a double, and the cast truncates it toward zero.
            importer.SetCurrentAnnotation((int)p[0]);
            importer.AddPoint(p[1], p[2], p[3]);
        }
        importer.EndAPC();

        Model model = importer.Model;
        int env = model.GetEnvironmentSpaceId();
        Console.WriteLine("{0} points, voxel size {1}, {2} voxels, {3} spaces", points.Count, voxelSize, model.nTotalVoxels, model.GetNumSpaces());
        for (int id = 0; id < model.GetNumSpaces(); id++)
        {
            // The environment id is checked first; any other space is labelled by the name of its
            // runtime type.
            string kind = id == env ? "environment" : model.Spaces[id].GetType().Name == "ThermalZone" ? "thermal zone" : "space";
            Console.WriteLine("  space {0} ({1}): {2} voxels, {3} m3", id, kind, model.GetNumVoxelsInSpace(id), model.GetVoxelizedSpaceVolume(id).ToString(inv));
        }
        // The probe point is the centre of the input's bounding box, not of the voxel grid.
        var centre = new XYZ((min[0] + max[0]) / 2, (min[1] + max[1]) / 2, (min[2] + max[2]) / 2);
        Console.WriteLine("  point ({0}, {1}, {2}) is in space {3}", centre.X.ToString(inv), centre.Y.ToString(inv), centre.Z.ToString(inv), model.GetSpaceIdFor3DPoint(centre));
        return 0;
    }
}
