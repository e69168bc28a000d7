// Stand-in for the coordination renderer (NavisworksDrawing), which opens a coordination-model file and
// draws it through DirectContext3D. The real file format cannot be had; this stand-in reads a plain
// text model: "v x y z" lines are vertices (host internal units), "f a b c ..." lines are faces by
// 1-based vertex index, every other line is ignored. A file without vertices cannot be opened.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using Autodesk.Revit.DB;

namespace NavisworksDrawing
{
    public class NavisworksDrawing
    {
        private readonly string m_filePath;
        private List<XYZ> m_vertices;

        private NavisworksDrawing(string filePath, List<XYZ> vertices)
        {
            m_filePath = filePath;
            m_vertices = vertices;
        }

        /// <summary>
        /// Opens the file. Returns null when the file holds no geometry; throws when it cannot be read.
        /// </summary>
        public static NavisworksDrawing Create(string filePath)
        {
            List<XYZ> vertices = new List<XYZ>();
            List<int[]> faces = new List<int[]>();

            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string[] parts = rawLine.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;

                if (parts[0] == "v" && parts.Length >= 4)
                {
                    double x, y, z;
                    if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                        || !double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
                        || !double.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out z))
                        return null; // malformed geometry: the file cannot be opened
                    vertices.Add(new XYZ(x, y, z));
                }
                else if (parts[0] == "f" && parts.Length >= 4)
                {
                    int[] face = new int[parts.Length - 1];
                    for (int i = 1; i < parts.Length; i++)
                    {
                        // "f 1/1/1 ..." style entries: the vertex index is the first number
                        string index = parts[i].Split('/')[0];
                        if (!int.TryParse(index, NumberStyles.Integer, CultureInfo.InvariantCulture, out face[i - 1]))
                            return null;
                    }
                    faces.Add(face);
                }
            }

            if (vertices.Count == 0)
                return null;

            foreach (int[] face in faces)
                foreach (int index in face)
                    if (index < 1 || index > vertices.Count)
                        return null;

            return new NavisworksDrawing(filePath, vertices);
        }

        public void Destroy()
        {
            m_vertices = null;
        }

        /// <summary>Axis-aligned box of all vertices.</summary>
        public Outline GetBoundingBox()
        {
            checkAlive();
            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
            foreach (XYZ p in m_vertices)
            {
                minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y); minZ = Math.Min(minZ, p.Z);
                maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y); maxZ = Math.Max(maxZ, p.Z);
            }
            return new Outline(new XYZ(minX, minY, minZ), new XYZ(maxX, maxY, maxZ));
        }

        /// <summary>
        /// There is no display here: nothing is drawn, but a destroyed drawing still throws.
        /// </summary>
        public void RenderScene(DisplayStyle displayStyle)
        {
            checkAlive();
        }

        private void checkAlive()
        {
            if (m_vertices == null)
                throw new ObjectDisposedException("NavisworksDrawing", "The drawing of " + m_filePath + " was destroyed.");
        }
    }
}
