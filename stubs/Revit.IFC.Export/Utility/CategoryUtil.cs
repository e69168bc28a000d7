// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): material associations of exported products.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class CategoryUtil
    {
        /// <summary>The IfcMaterial made for the host material, named like it (made once).</summary>
        public static IFCAnyHandle GetOrCreateMaterialHandle(ExporterIFC exporterIFC, ElementId materialId)
        {
            IFCAnyHandle handle = ExporterCacheManager.MaterialHandleCache.Find(materialId);
            if (handle == null)
            {
                Element material = ExporterCacheManager.Document == null ? null : ExporterCacheManager.Document.GetElement(materialId);
                handle = IFCAnyHandleUtil.CreateInstance(exporterIFC.GetFile(), IFCEntityType.IfcMaterial);
                IFCAnyHandleUtil.SetAttribute(handle, "Name", material != null ? material.Name : "Material " + materialId.IntegerValue);
                ExporterCacheManager.MaterialHandleCache.Register(materialId, handle);
            }
            return handle;
        }

        /// <summary>Associates the product with its materials: one material directly, several as an IfcMaterialList.</summary>
        public static void CreateMaterialAssociation(ExporterIFC exporterIFC, IFCAnyHandle instanceHandle, ICollection<ElementId> materialList)
        {
            if (materialList == null || materialList.Count == 0)
                return;
            var materials = materialList.Where(id => id != ElementId.InvalidElementId).Select(id => GetOrCreateMaterialHandle(exporterIFC, id)).ToList();
            if (materials.Count == 0)
                return;
            IFCAnyHandle relating = materials[0];
            if (materials.Count > 1)
            {
                relating = IFCAnyHandleUtil.CreateInstance(exporterIFC.GetFile(), IFCEntityType.IfcMaterialList);
                IFCAnyHandleUtil.SetAttribute(relating, "Materials", materials);
            }
            CreateMaterialAssociation(exporterIFC, instanceHandle, relating);
        }

        /// <summary>
        /// Every call here writes its own IfcRelAssociatesMaterial with one related object. The
        /// real exporter instead gathers the objects for each material in a cache and writes the
        /// relations at the end of the export, so one relation can cover many objects.
        /// </summary>
        public static void CreateMaterialAssociation(ExporterIFC exporterIFC, IFCAnyHandle instanceHandle, IFCAnyHandle materialHandle)
        {
            IFCAnyHandle rel = IFCAnyHandleUtil.CreateInstance(exporterIFC.GetFile(), IFCEntityType.IfcRelAssociatesMaterial);
            ExporterUtil.SetGlobalId(rel, GUIDUtil.CreateGUID());
            IFCAnyHandleUtil.SetAttribute(rel, "OwnerHistory", ExporterCacheManager.OwnerHistoryHandle);
            IFCAnyHandleUtil.SetAttribute(rel, "RelatedObjects", new List<IFCAnyHandle> { instanceHandle });
            IFCAnyHandleUtil.SetAttribute(rel, "RelatingMaterial", materialHandle);
        }
    }
}
