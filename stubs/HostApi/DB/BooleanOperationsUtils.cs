// Stand-in for the CAD host API: boolean operations and half-space cuts on solids.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class BooleanOperationsUtils
    {
        internal static List<ConvexCell> Combine(List<ConvexCell> a, List<ConvexCell> b, BooleanOperationsType type)
        {
            switch (type)
            {
                case BooleanOperationsType.Union:
                    return a.Concat(GeometryCreationUtilities.Subtract(b, a)).ToList();
                case BooleanOperationsType.Difference:
                    return GeometryCreationUtilities.Subtract(a, b);
                default:
                    return a.SelectMany(ca => b.Select(cb => ca.Intersect(cb))).Where(c => c != null).ToList();
            }
        }

        public static void ExecuteBooleanOperationModifyingOriginalSolid(Solid solid0, Solid solid1, BooleanOperationsType booleanType)
        {
            solid0.SetCells(Combine(solid0.Cells, solid1.Cells, booleanType));
        }

        /// <summary>Host-internal variant that also stamps the options' history key on the result.</summary>
        public static void ExecuteBooleanOperationModifyingOriginalSolidInternal(Solid solid0, Solid solid1, BooleanOperationsType booleanType, SolidOptions options)
        {
            ExecuteBooleanOperationModifyingOriginalSolid(solid0, solid1, booleanType);
            if (options != null)
                solid0.HistoryKey = options.ExtraFaceAndEdgeHistoryKey;
        }

        /// <summary>The part on the side the plane normal points to.</summary>
        internal static List<ConvexCell> Cut(Solid solid, Plane plane)
        {
            Vec n = Vec.From(plane.Normal).Unit;
            double d = n.Dot(Vec.From(plane.Origin));
            return solid.Cells.Select(c => c.Clip(-n, -d)).Where(c => c != null).ToList();
        }

        public static void CutWithHalfSpaceModifyingOriginalSolid(Solid solid, Plane plane)
        {
            solid.SetCells(Cut(solid, plane));
        }

        /// <summary>Host-internal variant that also stamps the options' history key on the result.</summary>
        public static void CutWithHalfSpaceModifyingOriginalSolidInternal(Solid solid, Plane plane, SolidOptions options)
        {
            CutWithHalfSpaceModifyingOriginalSolid(solid, plane);
            if (options != null)
                solid.HistoryKey = options.ExtraFaceAndEdgeHistoryKey;
        }
    }
}
