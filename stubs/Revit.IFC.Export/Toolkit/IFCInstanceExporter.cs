// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Toolkit): creating IFC type and material usage instances.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using Revit.IFC.Export.Utility;

namespace Revit.IFC.Export.Toolkit
{
    public class IFCInstanceExporter
    {
        private static IFCAnyHandle CreateType(IFCFile file, IFCEntityType entity, ElementType type, HashSet<IFCAnyHandle> propertySets, IList<IFCAnyHandle> representationMaps, string predefinedType)
        {
            IFCAnyHandle h = IFCAnyHandleUtil.CreateInstance(file, entity);
            ExporterUtil.SetGlobalId(h, GUIDUtil.CreateGUID(type));
            IFCAnyHandleUtil.SetAttribute(h, "OwnerHistory", ExporterCacheManager.OwnerHistoryHandle);
            IFCAnyHandleUtil.SetAttribute(h, "Name", type.Name);
            if (propertySets != null && propertySets.Count > 0)
                IFCAnyHandleUtil.SetAttribute(h, "HasPropertySets", propertySets);
            if (representationMaps != null && representationMaps.Count > 0)
                IFCAnyHandleUtil.SetAttribute(h, "RepresentationMaps", representationMaps);
            if (!string.IsNullOrEmpty(predefinedType))
                IFCAnyHandleUtil.SetAttribute(h, "PredefinedType", IFCData.CreateEnumeration(predefinedType));
            return h;
        }

        public static IFCAnyHandle CreateBeamType(IFCFile file, Element type, HashSet<IFCAnyHandle> propertySets, IList<IFCAnyHandle> representationMaps, string predefinedType)
        {
            return CreateType(file, IFCEntityType.IfcBeamType, (ElementType)type, propertySets, representationMaps, predefinedType);
        }

        public static IFCAnyHandle CreateColumnType(IFCFile file, ElementType type, HashSet<IFCAnyHandle> propertySets, IList<IFCAnyHandle> representationMaps, string predefinedType)
        {
            return CreateType(file, IFCEntityType.IfcColumnType, type, propertySets, representationMaps, predefinedType);
        }

        public static IFCAnyHandle CreateMemberType(IFCFile file, ElementType type, HashSet<IFCAnyHandle> propertySets, IList<IFCAnyHandle> representationMaps, string predefinedType)
        {
            return CreateType(file, IFCEntityType.IfcMemberType, type, propertySets, representationMaps, predefinedType);
        }

        public static IFCAnyHandle CreateMaterialProfileSetUsage(IFCFile file, IFCAnyHandle profileSet, int? cardinalPoint, double? referenceExtent)
        {
            IFCAnyHandle h = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcMaterialProfileSetUsage);
            IFCAnyHandleUtil.SetAttribute(h, "ForProfileSet", profileSet);
            IFCAnyHandleUtil.SetAttribute(h, "CardinalPoint", cardinalPoint);
            IFCAnyHandleUtil.SetAttribute(h, "ReferenceExtent", referenceExtent);
            return h;
        }
    }
}
