/*
 * Geometry helpers that connect Revit UV/XYZ values with Simulex FPOINT3D and LINE values,
 * converting units through Util. They provide tolerance comparisons, a closed-loop check, a
 * ray-casting point-in-polygon test and a segment-against-polygon crossing test built on
 * orientation signs. Order-insensitive list comparisons use the same tolerance checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SimulexNet;
using Autodesk.Revit.DB.Analysis;

namespace RouteAnalysisDB.Utilities
{
    public class GeomUtils
    {
        // This tolearance is in feet
        public const double DOUBLE_EPS = 0.000000001;
        //Compare two float
        public static bool AlmostEqual(float val1, float val2)
        {
            // The float difference is compared against 1e-9; since float spacing near 1.0 is about
            // 1.2e-7, values of that size must be exactly equal to match.
            return Math.Abs(val1 - val2) <= DOUBLE_EPS;
        }
        public static bool AlmostEqual(FPOINT3D p1, FPOINT3D p2)
        {
            return AlmostEqual(p1.X, p2.X)
                && AlmostEqual(p1.Y, p2.Y)
                && AlmostEqual(p1.Z, p2.Z);
        }

        // tolerance is in feet
        public static bool PointsAreTooClose(FPOINT3D p1, FPOINT3D p2, Document doc, double tolerance)
        {
            // Z is dropped and X and Y are converted to feet, so only the plan distance is judged
            // by RouteAnalysisSettings.
            return RouteAnalysisSettings.PathPointsAreTooClose(
                new XYZ(
                    Util.GetValInFeet(p1.X),
                    Util.GetValInFeet(p1.Y),
                    0
                ),
                new XYZ(
                    Util.GetValInFeet(p2.X),
                    Util.GetValInFeet(p2.Y),
                    0),
                doc,
                tolerance
            );
        }

        public static bool AlmostEqual(LINE l1, LINE l2)
        {
            // Endpoints are matched in either direction, so a segment equals its reverse.
            return (AlmostEqual(l1.x1, l2.x1) && AlmostEqual(l1.y1, l2.y1) && AlmostEqual(l1.x2, l2.x2) && AlmostEqual(l1.y2, l2.y2)) ||
                   (AlmostEqual(l1.x1, l2.x2) && AlmostEqual(l1.y1, l2.y2) && AlmostEqual(l1.x2, l2.x1) && AlmostEqual(l1.y2, l2.y1));
        }

        //Compare two double
        public static bool AlmostEqual(double val1, double val2)
        {
            return Math.Abs(val1 - val2) <= DOUBLE_EPS;
        }

        public static bool LoopIsClosed(List<UV> polygon)
        {
            int numPoints = polygon.Count;
            // The loop needs at least three points, with the last repeating the first; a triangle
            // is therefore stored as four points.
            return (numPoints >= 3) && polygon[0].IsAlmostEqualTo(polygon[numPoints - 1]);
        }

        /// <summary>
        /// Counts edges crossing the horizontal line through pnt to its left; an odd count means
        /// inside. For the square (0,0),(1,0),(1,1),(0,1) and pnt (0.5,0.5), only the edge at U=0
        /// crosses on the left, so the count is 1 and the point is inside. The modulo closes the
        /// loop, so the last point need not repeat the first.
        /// </summary>
        public static bool PntInsidePolygon(List<UV> polyNodes, UV pnt)
        {
            // count number of intersections for the horizontal left line from pnt
            int numPoints = polyNodes.Count;
            int intersectCounter = 0;
            for (int i = 0; i < numPoints; i++)
            {
                int j = (i + 1) % numPoints;

                // The half-open >= test counts a vertex lying exactly on the horizontal line once,
                // not twice; it also guarantees that the two V values differ, so the division
                // cannot be by zero.
                if ((polyNodes[i].V >= pnt.V) != (polyNodes[j].V >= pnt.V))
                {
                    // We can still compute the U coordinate at the intersection, 
                    // to see whether it intersecting the line on the left hand  side.
                    double ip = (pnt.V - polyNodes[i].V) * (polyNodes[i].U - polyNodes[j].U) / (polyNodes[i].V - polyNodes[j].V) + polyNodes[i].U;
                    if (ip < pnt.U)
                        intersectCounter++;
                }
            }
            if (intersectCounter % 2 == 0) //even#
                return false;
            else
                return true;
        }

        // whether line segment p0-p1 intersects the outerPolygon
        public static bool SegmentIntersectsPolygon(IList<UV> outerPolygon, UV p0, UV p1)
        {
            int numPoints = outerPolygon.Count;

            // Only pairs i and i+1 are tested, with no wrap from last to first, so every edge is
            // checked only when the polygon is passed closed.
            for (int i = 0; i < numPoints - 1; i++)
            {
                if (SegmentsIntersect(p0, p1, outerPolygon[i], outerPolygon[i + 1]))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns 0 for collinear points within DOUBLE_EPS, -1 when the cross product is positive
        /// and 1 when it is negative.
        /// </summary>
        private static int PntOrientationOfSegment(UV a, UV b, UV c)
        {
            // This calculation returns twice the signed area of the triangle defined by the three vertices – in this case twice the area of the triangle.
            // Based on the orientation it will be either positive or negative.
            double result = (b.V - a.V) * (c.U - b.U) - (b.U - a.U) * (c.V - b.V);
            if (GeomUtils.AlmostEqual(result, 0))
                return 0;
            else if (result > 0) return -1; //Counter ClockWise
            else return 1; //ClockWise

        }
        private static bool SegmentsIntersect(UV p1, UV p2, UV p3, UV p4)
        {
            //Whether p3-p4 intersects p1-p2
            //consider general positions
            int pnsOrientp1p2p3 = PntOrientationOfSegment(p1, p2, p3);
            int pnsOrientp1p2p4 = PntOrientationOfSegment(p1, p2, p4);
            // Both points on the same side, or both collinear, means no crossing; collinear
            // overlapping segments therefore return false.
            if (pnsOrientp1p2p3 == pnsOrientp1p2p4) return false;
            int pnsOrientp3p4p1 = PntOrientationOfSegment(p3, p4, p1);
            int pnsOrientp3p4p2 = PntOrientationOfSegment(p3, p4, p2);
            // An endpoint lying exactly on the other segment's line gives 0 against ±1, which
            // differ, so touching counts as intersecting.
            if (pnsOrientp3p4p1 == pnsOrientp3p4p2) return false;
            return true;
        }

        public static LINE MakeLine(UV end1, UV end2)
        {
            // UV values are converted to meters for Simulex.
            return new LINE(Util.GetValInMeters(end1.U),
                     Util.GetValInMeters(end1.V),
                     Util.GetValInMeters(end2.U),
                     Util.GetValInMeters(end2.V));
        }

        public static double DistanceSqr(FPOINT3D p0, FPOINT3D p1)
        {
            // The squared distance is in plan only; Z is ignored.
            return Math.Abs(p0.X - p1.X) * Math.Abs(p0.X - p1.X) + Math.Abs(p0.Y - p1.Y) * Math.Abs(p0.Y - p1.Y);
        }

        public static bool ListsAreEqual(List<FPOINT3D> list1, List<FPOINT3D> list2)
        {
            // Equal counts are required, and then each item in list1 must have a near match in
            // list2. Multiplicity is not checked, so [A,A,B] and [A,B,B] compare equal.
            if (list1.Count != list2.Count)
                return false;

            foreach (FPOINT3D item in list1)
            {
                if (!list2.Any((x) => AlmostEqual(x, item)))
                    return false;
            }

            return true;
        }

        public static bool ListsAreEqual(List<LINE> list1, List<LINE> list2)
        {
            // Same rule for lines, using the direction-insensitive line comparison.
            if (list1.Count != list2.Count)
                return false;

            foreach (LINE item in list1)
            {
                if (!list2.Any((x) => AlmostEqual(x, item)))
                    return false;
            }

            return true;
        }
    }
}
