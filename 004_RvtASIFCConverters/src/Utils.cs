/*
 * Helpers shared by the converters. They write IfcValue data to a named attribute of a handle,
 * divide lengths, areas and volumes by scale factors held on ASExporter, and map points and
 * directions through ASExporter.transform. The scale and transform helpers read that exporter
 * state at the moment they are called. The transform helpers change the passed object in place and
 * return that same object.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using Autodesk.Revit.DB;

namespace RvtAS_IFC.Converters
{
    public static class Utils
    {
        /// <summary>
        /// Flattens every value's IFCData into one list, so a value that expands to several items
        /// adds all of them. The per-value array flag is ignored here because the result is always
        /// written as a list, and nothing is written if the input is null, empty, or converts to
        /// nothing.
        /// </summary>
        public static void SetMultipleIfcValue(this IFCAnyHandle handle, string handleAttrName, List<IfcValue> values)
        {
            if (values != null && values.Count > 0)
            {
                List<IFCData> listData = new List<IFCData>();
                foreach (var value in values)
                {
                    bool isArrayAttr = false;
                    List<IFCData> data = value.ToIFCData(out isArrayAttr);
                    if (data != null)
                        listData.AddRange(data);
                }
                if (listData.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, handleAttrName, listData);
            }
            return;
        }

        /// <summary>
        /// Writes one value. When its conversion reports an array attribute, the whole list is
        /// stored; otherwise only the first converted item is stored as a scalar.
        /// </summary>
        public static void SetSingleIfcValue(this IFCAnyHandle handle, string handleAttrName, IfcValue value)
        {
            bool isArrayAttr = false;
            List<IFCData> data = value.ToIFCData(out isArrayAttr);
            if (data != null)
            {
                if (isArrayAttr)
                    IFCAnyHandleUtil.SetAttribute(handle, handleAttrName, data);
                else
                    IFCAnyHandleUtil.SetAttribute(handle, handleAttrName, data.First());
            }
            return;
        }


        /// <summary>
        /// Divides by the exporter's length factor; for example, a factor of 1000 turns 2500 into
        /// 2.5. Area and volume use their own factors in the same way.
        /// </summary>
        public static double ToScaledLength(this double length)
        {
            return length / ASExporter.lengthScaleFactor; 
        }

        public static double ToScaledArea(this double area)
        {
            return area / ASExporter.areaScaleFactor;
        }

        public static double ToScaledVolume(this double volume)
        {
            return volume / ASExporter.volumeScaleFactor;
        }

        public static IfcCartesianPoint GetTransformed(this IfcCartesianPoint point)
        {
            // Points with fewer than two coordinates are returned unchanged.
            if (point != null && point.Coordinates.Count > 1)
            {
                int NumCoordinate = point.Coordinates.Count;
                // Assume it's minimum 2
                XYZ coordinate = new XYZ(point.Coordinates[0].Value, point.Coordinates[1].Value,
                    (NumCoordinate > 2) ? point.Coordinates[2].Value : 0);
                // OfPoint applies both the rotation and the translation of the transform.
                coordinate = ASExporter.transform.OfPoint(coordinate);
                // Assume it's minimum 2
                point.Coordinates[0].Value = coordinate.X;
                point.Coordinates[1].Value = coordinate.Y;
                // Only coordinates the point already had are written back, so a 2D point stays 2D
                // and the transformed Z is discarded.
                if (NumCoordinate > 2)
                    point.Coordinates[2].Value = coordinate.Z;
            }
            return point;
        }

        public static IfcDirection GetTransformed(this IfcDirection direction)
        {
            if (direction != null && direction.DirectionRatios.Count > 1)
            {
                int numComponents = direction.DirectionRatios.Count;
                // We assume there will be minimum 2
                XYZ vec = new XYZ(direction.DirectionRatios[0].Value, direction.DirectionRatios[1].Value, 
                    (numComponents > 2) ? direction.DirectionRatios[2].Value : 0);
                // OfVector applies only the rotational part of the transform, so a direction is
                // reoriented but never shifted; the write-back follows the same 2D/3D rule as for
                // points.
                vec = ASExporter.transform.OfVector(vec);
                direction.DirectionRatios[0].Value = vec.X;
                direction.DirectionRatios[1].Value = vec.Y;
                if (numComponents > 2)
                    direction.DirectionRatios[2].Value = vec.Z;
            }
            return direction;
        }
    }
}
