// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the local placement of an element on its level.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class PlacementSetter : IDisposable
    {
        private PlacementSetter() { }

        public IFCAnyHandle LocalPlacement { get; private set; }
        public ElementId LevelId { get; private set; }
        public IFCLevelInfo LevelInfo { get; private set; }
        public double Offset { get; private set; }

        public static PlacementSetter Create(ExporterIFC exporterIFC, Element element)
        {
            return Create(exporterIFC, element, null, null);
        }

        /// <summary>
        /// Places the element relative to its level's storey: at its location point, or at the start
        /// of its location curve with the curve as X axis. The orientation transform, when given,
        /// replaces that frame.
        /// </summary>
        public static PlacementSetter Create(ExporterIFC exporterIFC, Element element, Transform familyTrf, Transform orientationTrf)
        {
            var setter = new PlacementSetter { LevelId = element.LevelId };
            setter.LevelInfo = ExporterCacheManager.LevelInfoCache.GetLevelInfo(exporterIFC, element.LevelId);
            Transform frame = orientationTrf ?? Transform.Identity;
            if (orientationTrf == null)
            {
                var lp = element.Location as LocationPoint;
                var lc = element.Location as LocationCurve;
                if (lp != null)
                    frame = Transform.CreateTranslation(lp.Point);
                else if (lc != null)
                {
                    XYZ start = lc.Curve.GetEndPoint(0);
                    XYZ x = (lc.Curve.GetEndPoint(1) - start).Normalize();
                    XYZ z = Math.Abs(x.Z) < 0.999 ? XYZ.BasisZ : XYZ.BasisX;
                    XYZ y = z.CrossProduct(x).Normalize();
                    frame = Transform.Identity;
                    frame.Origin = start;
                    frame.BasisX = x;
                    frame.BasisY = y;
                    frame.BasisZ = x.CrossProduct(y);
                }
            }
            setter.Offset = setter.LevelInfo != null ? setter.LevelInfo.Elevation : 0.0;
            IFCFile file = exporterIFC.GetFile();
            IFCAnyHandle location = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcCartesianPoint);
            // Coordinates go out here in the host's internal length units, with only the level
            // elevation taken off, and the placement is not made relative to the storey's
            // placement. The real exporter scales lengths to the export units and places elements
            // relative to their level's placement.
            IFCAnyHandleUtil.SetAttribute(location, "Coordinates", new List<double> { frame.Origin.X, frame.Origin.Y, frame.Origin.Z - setter.Offset });
            IFCAnyHandle axis = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcDirection);
            IFCAnyHandleUtil.SetAttribute(axis, "DirectionRatios", new List<double> { frame.BasisZ.X, frame.BasisZ.Y, frame.BasisZ.Z });
            IFCAnyHandle refDir = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcDirection);
            IFCAnyHandleUtil.SetAttribute(refDir, "DirectionRatios", new List<double> { frame.BasisX.X, frame.BasisX.Y, frame.BasisX.Z });
            IFCAnyHandle rel = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcAxis2Placement3D);
            IFCAnyHandleUtil.SetAttribute(rel, "Location", location);
            IFCAnyHandleUtil.SetAttribute(rel, "Axis", axis);
            IFCAnyHandleUtil.SetAttribute(rel, "RefDirection", refDir);
            setter.LocalPlacement = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcLocalPlacement);
            IFCAnyHandleUtil.SetAttribute(setter.LocalPlacement, "RelativePlacement", rel);
            return setter;
        }

        public void Dispose() { }
    }
}
