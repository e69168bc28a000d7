/*
 * Converts IfcAppliedValue objects and their cost and environmental-impact subtypes into IFC
 * handles in ASExporter.EDMFile. Each method returns the handle already cached under the object's
 * EIN when there is one. Otherwise it creates the matching entity, sets its own optional
 * attributes, fills the shared ones through SetAppliedValue and registers the result under the
 * EIN. The base method hands subtype objects to their own overloads before creating anything.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;

namespace RvtAS_IFC.Converters
{
    public static class AppliedValueConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcAppliedValue value)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(value.EIN);
            if (handle != null)
                return handle;

            // The casts select the subtype overloads at compile time; without them the call would
            // resolve back to this same method.
            if (value is IfcCostValue)
                return ((IfcCostValue)value).ToIFCAnyHandle();
            if (value is IfcEnvironmentalImpactValue)
                return ((IfcEnvironmentalImpactValue)value).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcAppliedValue);
            value.SetAppliedValue(handle);
            ASExporter.RegisterToCache(value.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcCostValue value)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(value.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCostValue);
            // CostType and Condition are optional; each is set only when non-null.
            if(value.CostType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CostType", value.CostType.Value);
            if(value.Condition != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Condition", value.Condition.Value);
            value.SetAppliedValue(handle);
            ASExporter.RegisterToCache(value.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcEnvironmentalImpactValue value)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(value.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcEnvironmentalImpactValue);
            if(value.ImpactType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ImpactType", value.ImpactType.Value);
            // Category is written as an IFC enumeration rather than as a plain value.
            if(value.Category != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Category", value.Category.ToIFCEnumeration());
            if(value.UserDefinedCategory != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedCategory", value.UserDefinedCategory.Value);
            value.SetAppliedValue(handle);
            ASExporter.RegisterToCache(value.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Fills the attributes common to every applied value: Name and Description from their
        /// Value when non-null, then three nested values converted by SelectConverter and one by
        /// OtherConverters.
        /// </summary>
        private static void SetAppliedValue(this IfcAppliedValue value, IFCAnyHandle handle)
        {
            if(value.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", value.Name.Value);
            if(value.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", value.Description.Value);
            // AppliedValue is written whenever the converted handle is non-null, whereas the three
            // checks below also skip a handle that IsNullOrHasNoValue reports as having no value.
            var appliedValueData = SelectConverter.ToIFCAnyHandle(value.AppliedValue);
            if (appliedValueData != null)
                IFCAnyHandleUtil.SetAttribute(handle, "AppliedValue", appliedValueData);
            var unitHandle = OtherConverters.ToIFCAnyHandle(value.UnitBasis);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "UnitBasis", unitHandle);
            var applicableHandle = SelectConverter.ToIFCAnyHandle(value.ApplicableDate);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(applicableHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "ApplicableDate", applicableHandle);
            var untilHandle = SelectConverter.ToIFCAnyHandle(value.FixedUntilDate);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(untilHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "FixedUntilDate", untilHandle);
        }
    }
}
