// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): shared export steps.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class ExporterUtil
    {
        public static void SetGlobalId(IFCAnyHandle handle, string guid)
        {
            IFCAnyHandleUtil.SetAttribute(handle, "GlobalId", guid);
        }

        /// <summary>
        /// Writes the element's parameters as the common property set of each product in the
        /// wrapper (e.g. Pset_BeamCommon for an IfcBeam) and relates it to the product.
        /// </summary>
        public static void ExportRelatedProperties(ExporterIFC exporterIFC, Element element, ProductWrapper productWrapper)
        {
            // The real exporter builds each property set from its predefined set descriptions,
            // holding only the properties those name. This stub instead puts every parameter that
            // has a value into one set per product.
            IFCFile file = exporterIFC.GetFile();
            foreach (IFCAnyHandle product in productWrapper.GetAllObjects())
            {
                var props = new List<IFCAnyHandle>();
                foreach (Parameter p in element.GetOrderedParameters().Where(x => x.HasValue))
                {
                    IFCAnyHandle prop = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcPropertySingleValue);
                    IFCAnyHandleUtil.SetAttribute(prop, "Name", p.Definition.Name);
                    switch (p.StorageType)
                    {
                        case StorageType.Double: IFCAnyHandleUtil.SetAttribute(prop, "NominalValue", IFCData.CreateDoubleOfType(p.AsDouble(), "IfcReal")); break;
                        case StorageType.Integer: IFCAnyHandleUtil.SetAttribute(prop, "NominalValue", IFCData.CreateIntegerOfType(p.AsInteger(), "IfcInteger")); break;
                        default: IFCAnyHandleUtil.SetAttribute(prop, "NominalValue", IFCData.CreateStringOfType(p.AsValueString() ?? p.AsString() ?? "", "IfcLabel")); break;
                    }
                    props.Add(prop);
                }
                if (props.Count == 0)
                    continue;
                IFCAnyHandle pset = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcPropertySet);
                SetGlobalId(pset, GUIDUtil.CreateGUID());
                IFCAnyHandleUtil.SetAttribute(pset, "OwnerHistory", ExporterCacheManager.OwnerHistoryHandle);
                IFCAnyHandleUtil.SetAttribute(pset, "Name", "Pset_" + product.TypeName.Substring(3) + "Common");
                IFCAnyHandleUtil.SetAttribute(pset, "HasProperties", props);
                IFCAnyHandle rel = IFCAnyHandleUtil.CreateInstance(file, IFCEntityType.IfcRelDefinesByProperties);
                SetGlobalId(rel, GUIDUtil.CreateGUID());
                IFCAnyHandleUtil.SetAttribute(rel, "OwnerHistory", ExporterCacheManager.OwnerHistoryHandle);
                IFCAnyHandleUtil.SetAttribute(rel, "RelatedObjects", new List<IFCAnyHandle> { product });
                IFCAnyHandleUtil.SetAttribute(rel, "RelatingPropertyDefinition", pset);
            }
        }
    }
}
