// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): checks on product representations.
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class RepresentationUtil
    {
        /// <summary>
        /// True when the product has a representation whose body is a swept solid, the form a
        /// "standard case" column or member needs.
        /// </summary>
        public static bool RepresentationForStandardCaseFromProduct(IFCEntityType entityType, IFCAnyHandle product)
        {
            var rep = IFCAnyHandleUtil.GetInstanceAttribute(product, "Representation");
            if (IFCAnyHandleUtil.IsNullOrHasNoValue(rep))
                return false;
            var reps = rep.GetAttribute("Representations");
            if (reps == null || reps.AsAggregate() == null)
                return false;
            foreach (var r in reps.AsAggregate())
            {
                var h = r.AsInstance();
                var type = h == null ? null : h.GetAttribute("RepresentationType");
                if (type != null && type.AsString() == "SweptSolid")
                    return true;
            }
            return false;
        }
    }
}
