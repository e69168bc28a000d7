/*
 * Converts IFC2X3 physical-quantity objects into handles created in ASExporter.EDMFile. Every
 * public overload first looks up the object's EIN in the ASExporter cache and returns any handle
 * found there. Otherwise it creates the matching entity, copies the attributes that are present,
 * and registers the new handle under that EIN. The base overloads dispatch on runtime subtype to
 * the most specific overload. The private helpers then add the inherited attributes, so a simple
 * quantity gets its own value, then Unit, then Name and Description.
 */
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;
using RvtAS_IFC;
using Autodesk.Revit.DB;
using EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    public static class PhysicalQuantityConverter
    {
        /// <summary>
        /// Entry point for any physical quantity. A cache hit skips all work, so converting the
        /// same object twice returns the same handle rather than creating a duplicate instance.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPhysicalQuantity quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            // The explicit cast is what binds the call to the more specific extension overload.
            // Extension methods resolve on the static type, so calling it on the uncast variable
            // would recurse back into this method.
            if (quantity is IfcPhysicalSimpleQuantity)
                return ((IfcPhysicalSimpleQuantity)quantity).ToIFCAnyHandle();
            if (quantity is IfcPhysicalComplexQuantity)
                return ((IfcPhysicalComplexQuantity)quantity).ToIFCAnyHandle();
            // Reached only when the runtime type is neither a simple nor a complex quantity; such
            // an object gets just Name and Description.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPhysicalQuantity);
            quantity.SetPhysicalQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Dispatches among the six concrete simple-quantity kinds in the order shown. Each branch
        /// ends in an overload that does its own cache lookup and registration, so this method
        /// registers nothing on those paths.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPhysicalSimpleQuantity quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            if (quantity is IfcQuantityLength)
                return ((IfcQuantityLength)quantity).ToIFCAnyHandle();
            if (quantity is IfcQuantityArea)
                return ((IfcQuantityArea)quantity).ToIFCAnyHandle();
            if (quantity is IfcQuantityVolume)
                return ((IfcQuantityVolume)quantity).ToIFCAnyHandle();
            if (quantity is IfcQuantityCount)
                return ((IfcQuantityCount)quantity).ToIFCAnyHandle();
            if (quantity is IfcQuantityWeight)
                return ((IfcQuantityWeight)quantity).ToIFCAnyHandle();
            if (quantity is IfcQuantityTime)
                return ((IfcQuantityTime)quantity).ToIFCAnyHandle();
            // Fallback for a simple quantity of any other runtime type: it gets Unit, Name and
            // Description but no measured value.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPhysicalSimpleQuantity);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        /// <summary>
        /// The length, area, volume, count, weight and time overloads share one shape: check the
        /// cache, create the specific entity, write the single value attribute, add the shared
        /// Unit, Name and Description, then register under EIN.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityLength quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityLength);
            // The value attribute is omitted only when its wrapper is null; a wrapper holding zero
            // is still written, because only the wrapper is tested.
            if (quantity.LengthValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LengthValue", quantity.LengthValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityArea quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityArea);
            if (quantity.AreaValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "AreaValue", quantity.AreaValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityVolume quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityVolume);
            if (quantity.VolumeValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "VolumeValue", quantity.VolumeValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityCount quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityCount);
            if (quantity.CountValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CountValue", quantity.CountValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityWeight quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityWeight);
            if (quantity.WeightValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "WeightValue", quantity.WeightValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcQuantityTime quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcQuantityTime);
            if (quantity.TimeValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TimeValue", quantity.TimeValue.Value);
            quantity.SetPhysicalSimpleQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        /// <summary>
        /// A complex quantity groups other quantities. Its children go through the general entry
        /// point, so each child is dispatched by its own runtime type and reuses any handle already
        /// cached for its EIN.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPhysicalComplexQuantity quantity)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(quantity.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPhysicalComplexQuantity);

            // Children whose conversion yields a null or valueless handle are dropped, and
            // HasQuantities is written only if at least one child remains. For example, three
            // children of which one fails give a list of two.
            if (quantity.HasQuantities != null && quantity.HasQuantities.Count > 0)
            {
                List<IFCAnyHandle> hqHandle = new List<IFCAnyHandle>();
                foreach (IfcPhysicalQuantity qty in quantity.HasQuantities)
                {
                    IFCAnyHandle hq = qty.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(hq))
                        hqHandle.Add(hq);
                }
                if (hqHandle.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "HasQuantities", hqHandle);
            }

            // Discrimination, Quality and Usage are each skipped when the wrapper is null or its
            // string is null or empty.
            if (quantity.Discrimination != null && !string.IsNullOrEmpty(quantity.Discrimination.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Discrimination", quantity.Discrimination.Value);

            if (quantity.Quality != null && !string.IsNullOrEmpty(quantity.Quality.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Quality", quantity.Quality.Value);

            if (quantity.Usage != null && !string.IsNullOrEmpty(quantity.Usage.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Usage", quantity.Usage.Value);

            // A complex quantity is not a simple quantity, so it receives only the base Name and
            // Description here, with no Unit.
            quantity.SetPhysicalQuantity(handle);
            ASExporter.RegisterToCache(quantity.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Writes the attributes shared by all physical quantities. A Name or Description whose
        /// wrapper is null or whose text is empty is left unset rather than written.
        /// </summary>
        private static void SetPhysicalQuantity(this IfcPhysicalQuantity quantity, IFCAnyHandle handle)
        {
            if (quantity.Name != null && !string.IsNullOrEmpty(quantity.Name.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Name", quantity.Name.Value);

            if (quantity.Description != null && !string.IsNullOrEmpty(quantity.Description.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Description", quantity.Description.Value);
        }

        /// <summary>
        /// The Unit is converted through its own ToIFCAnyHandle and attached only when that yields
        /// a handle with a value. An unconvertible unit leaves the attribute unset, and the
        /// remaining attributes are still written.
        /// </summary>
        private static void SetPhysicalSimpleQuantity(this IfcPhysicalSimpleQuantity quantity, IFCAnyHandle handle)
        {
            if (quantity.Unit != null)
            {
                IFCAnyHandle unit = quantity.Unit.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unit))
                    IFCAnyHandleUtil.SetAttribute(handle, "Unit", unit);
            }
            // Chaining to the base helper here means callers of this method need not also call
            // SetPhysicalQuantity.
            quantity.SetPhysicalQuantity(handle);
        }
    }
}
