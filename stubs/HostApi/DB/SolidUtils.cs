// Stand-in for the CAD host API: copying and transforming solids.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class SolidUtils
    {
        public static Solid Clone(Solid solid)
        {
            return new Solid(solid.Cells.Select(c => c.Map(p => p))) { HistoryKey = solid.HistoryKey };
        }

        /// <summary>Host-internal overload: the copy carries the options' history key.</summary>
        public static Solid Clone(Solid solid, SolidOptions options)
        {
            var copy = Clone(solid);
            if (options != null)
                copy.HistoryKey = options.ExtraFaceAndEdgeHistoryKey;
            return copy;
        }

        public static Solid CreateTransformed(Solid solid, Transform transform)
        {
            return new Solid(solid.Cells.Select(c => c.Map(p => Vec.From(transform.OfPoint(p.ToXYZ())))));
        }

        /// <summary>Host-internal: transforms the solid in place.</summary>
        public static void TransformSolid(Solid solid, Transform transform)
        {
            solid.SetCells(solid.Cells.Select(c => c.Map(p => Vec.From(transform.OfPoint(p.ToXYZ())))).ToList());
        }
    }
}
