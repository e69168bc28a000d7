// Stand-in for the CAD host API: a toposurface (Topography category), a triangulated terrain mesh.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Architecture
{
    public class TopographySurface : Element
    {
        /// <summary>Host-only: a toposurface of the points and triangles (three point indices each), to be
        /// added with Document.AddElement; its geometry is one mesh.</summary>
        public TopographySurface(IList<XYZ> points, IEnumerable<int[]> triangles)
        {
            Category = Category.GetCategory(null, BuiltInCategory.OST_Topography);
            Name = "Toposurface";
            HostGeometry.Add(new Mesh(points, triangles));
        }

    }
}
