/*
 * Converts IFC2X3 object placements into IFCAnyHandle instances in ASExporter.EDMFile, dispatching
 * a base placement to its grid or local subtype and caching each handle under the source object's
 * EIN. A local placement first converts the placement it is relative to, which recurses up the
 * chain to a root placement. For a root placement, when ASExporter.transform is not the identity,
 * Utils.GetTransformed replaces the axis placement's location and directions on the source object
 * itself before conversion. The written geometry therefore carries the transform.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;
using RvtAS_IFC;
using EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    public static class ObjectPlacementConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcObjectPlacement placement)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(placement.EIN);
            if (instance != null)
                return instance;

            // The casts select the subtype overloads by static type; without them the call would
            // bind to this method again.
            if (placement is IfcGridPlacement)
                return ((IfcGridPlacement)placement).ToIFCAnyHandle();
            else if (placement is IfcLocalPlacement)
                return ((IfcLocalPlacement)placement).ToIFCAnyHandle();

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcObjectPlacement);

            ASExporter.RegisterToCache(placement.EIN, instance);
            return instance;
        }        
        public static IFCAnyHandle ToIFCAnyHandle(this IfcGridPlacement placement)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(placement.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcGridPlacement);

            if (placement.PlacementLocation != null)
            {
                // Both grid references go through OtherConverters and are set only when a usable
                // handle comes back.
                IFCAnyHandle handle = OtherConverters.ToIFCAnyHandle(placement.PlacementLocation);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "PlacementLocation", handle);
            }
            if (placement.PlacementRefDirection != null)
            {
                IFCAnyHandle handle = OtherConverters.ToIFCAnyHandle(placement.PlacementRefDirection);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "PlacementRefDirection", handle);
            }

            ASExporter.RegisterToCache(placement.EIN, instance);
            return instance;
        }
        public static IFCAnyHandle ToIFCAnyHandle(this IfcLocalPlacement placement)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(placement.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcLocalPlacement);

            if (placement.PlacementRelTo != null)
            {
                // The parent placement is converted, or fetched from the cache, before this one is
                // registered, so each parent in a chain of relative placements is registered
                // before its children.
                IFCAnyHandle handle = placement.PlacementRelTo.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "PlacementRelTo", handle);
            }
            // Only root placements receive the transform; a placement relative to another inherits
            // it through that parent, so transforming it as well would apply the change twice.
            if (!ASExporter.transform.IsIdentity && placement.PlacementRelTo == null)
            {
                if (placement.RelativePlacement.Value is IfcAxis2Placement2D)
                {
                    // These assignments change the source IfcAxis2Placement2D in place, so the
                    // handle built below reads the transformed RefDirection and Location.
                    IfcAxis2Placement2D temp = (IfcAxis2Placement2D)placement.RelativePlacement.Value;
                    temp.RefDirection = Utils.GetTransformed(temp.RefDirection);
                    temp.Location = Utils.GetTransformed(temp.Location);
                }
                else if (placement.RelativePlacement.Value is IfcAxis2Placement3D)
                {
                    IfcAxis2Placement3D temp = (IfcAxis2Placement3D)placement.RelativePlacement.Value;
                    temp.Axis = Utils.GetTransformed(temp.Axis);
                    temp.RefDirection = Utils.GetTransformed(temp.RefDirection);
                    temp.Location = Utils.GetTransformed(temp.Location);
                }
            }
            // Conversion must follow the transform step, since SelectConverter builds the handle
            // from RelativePlacement's current, possibly transformed, values.
            IFCAnyHandle relativePlacement = SelectConverter.ToIFCAnyHandle(placement.RelativePlacement);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relativePlacement))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "RelativePlacement", relativePlacement);

            ASExporter.RegisterToCache(placement.EIN, instance);
            return instance;
        }
    }
}
