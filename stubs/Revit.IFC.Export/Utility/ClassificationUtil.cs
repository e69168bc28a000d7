// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): classification references taken from the element's parameters.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class ClassificationUtil
    {
        /// <summary>
        /// The whole parameter text becomes the ItemReference here, with no IfcClassification
        /// source. The real exporter parses a bracketed source name and an optional description out
        /// of the parameter and links the reference to that classification.
        /// </summary>
        private static void Create(ExporterIFC exporterIFC, IFCFile file, Element element, IFCAnyHandle handle, string parameterName)
        {
            Parameter p = element.LookupParameter(parameterName);
            string code = p == null ? null : p.AsString();
            if (string.IsNullOrEmpty(code))
                return;
            IFCAnyHandle reference = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcClassificationReference);
            IFCAnyHandleUtil.SetAttribute(reference, "ItemReference", code);
            IFCAnyHandle rel = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcRelAssociatesClassification);
            ExporterUtil.SetGlobalId(rel, GUIDUtil.CreateGUID());
            IFCAnyHandleUtil.SetAttribute(rel, "OwnerHistory", ExporterCacheManager.OwnerHistoryHandle);
            IFCAnyHandleUtil.SetAttribute(rel, "RelatedObjects", new List<IFCAnyHandle> { handle });
            IFCAnyHandleUtil.SetAttribute(rel, "RelatingClassification", reference);
        }

        /// <summary>From the "ClassificationCode" parameter, when set.</summary>
        public static void CreateClassification(ExporterIFC exporterIFC, IFCFile file, Element element, IFCAnyHandle handle)
        {
            Create(exporterIFC, file, element, handle, "ClassificationCode");
        }

        /// <summary>From the "Assembly Code" parameter, when set.</summary>
        public static void CreateUniformatClassification(ExporterIFC exporterIFC, IFCFile file, Element element, IFCAnyHandle handle)
        {
            Create(exporterIFC, file, element, handle, "Assembly Code");
        }
    }
}
