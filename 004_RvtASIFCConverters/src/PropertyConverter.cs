/*
 * Converts the program's IFC2X3 property objects into Revit IFC entity handles in
 * ASExporter.EDMFile, reusing one handle per EIN through the ASExporter cache. The IfcProperty
 * overload dispatches on runtime type to the complex or simple overload. The simple overload in
 * turn dispatches to the single, enumerated, bounded, table, reference or list overload. Each leaf
 * creates its entity, writes its own attributes and then the shared Name and Description through
 * SetProperty, and registers the handle last. Complex properties recurse through the IfcProperty
 * overload for their children, so nested property trees are converted depth first.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class PropertyConverter
    {
        /// <summary>
        /// Because extension methods bind statically, a value typed IfcProperty always starts here.
        /// The is-checks route it to the overload for its real class. The final branch creates a
        /// plain IfcProperty entity holding only Name and Description, for objects that are neither
        /// complex nor simple.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProperty property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            if (property is IfcComplexProperty)
            {
                return ((IfcComplexProperty)property).ToIFCAnyHandle();
            }
            else if (property is IfcSimpleProperty)
            {
                return ((IfcSimpleProperty)property).ToIFCAnyHandle();
            }
            else
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProperty);
                property.SetProperty(handle);
                ASExporter.RegisterToCache(property.EIN, handle);
                return handle;
            }
        }

        /// <summary>
        /// Children are converted before this entity is registered, depth first. A child already
        /// converted elsewhere comes back from the cache, so shared children are referenced rather
        /// than created again.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcComplexProperty property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcComplexProperty);
            if (property.UsageName != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "UsageName", (string)property.UsageName);
            }

            // A null or empty HasProperties list leaves the attribute unset.
            if (property.HasProperties != null && property.HasProperties.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                foreach (IfcProperty ifcProperty in property.HasProperties)
                {
                    IFCAnyHandle propHandle = ifcProperty.ToIFCAnyHandle();
                    // Children whose conversion yields no handle are dropped. For example, three
                    // children of which one converts to nothing produce a two-item list, and if
                    // all fail the attribute is not written.
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(propHandle))
                    {
                        list.Add(propHandle);
                    }
                }

                if (list.Count > 0)
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "HasProperties", list);
                }
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        /// <summary>
        /// The six is-checks run in order and the first match wins. An object matching none of them
        /// becomes a bare IfcSimpleProperty with only Name and Description.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcSimpleProperty property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            if (property is IfcPropertySingleValue)
            {
                return ((IfcPropertySingleValue)property).ToIFCAnyHandle();
            }
            else if (property is IfcPropertyEnumeratedValue)
            {
                return ((IfcPropertyEnumeratedValue)property).ToIFCAnyHandle();
            }
            else if (property is IfcPropertyBoundedValue)
            {
                return ((IfcPropertyBoundedValue)property).ToIFCAnyHandle();
            }
            else if (property is IfcPropertyTableValue)
            {
                return ((IfcPropertyTableValue)property).ToIFCAnyHandle();
            }
            else if (property is IfcPropertyReferenceValue)
            {
                return ((IfcPropertyReferenceValue)property).ToIFCAnyHandle();
            }
            else if (property is IfcPropertyListValue)
            {
                return ((IfcPropertyListValue)property).ToIFCAnyHandle();
            }
            else
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSimpleProperty);
                property.SetProperty(handle);
                ASExporter.RegisterToCache(property.EIN, handle);
                return handle;
            }
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertySingleValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertySingleValue);

            // The flag is true only when the name is exactly "Span", since string equality here is
            // case-sensitive. It is passed on to SelectConverter.ToIFCData, which decides how to
            // use it.
            bool isSpan = false;
            if ((string)property.Name == "Span")
            {
                isSpan = true;
            }

            bool hasLogicalValue;
            // ToIFCData returns the converted value or values and reports through hasLogicalValue
            // which form to write.
            var values = SelectConverter.ToIFCData(property.NominalValue, out hasLogicalValue, isSpan);
            if (values != null)
            {
                // When no logical value is reported, only the first element of the result is
                // written as NominalValue. Otherwise the whole collection is written.
                if (!hasLogicalValue)
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "NominalValue", values.First());
                }
                else
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "NominalValue", values);
                }
            }
            // The result of the unit conversion is tested, not the input. A unit that converts to
            // nothing leaves Unit unset, and the same pattern is used in every overload below.
            IFCAnyHandle unitHandle = SelectConverter.ToIFCAnyHandle(property.Unit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Unit", unitHandle);
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyEnumeratedValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyEnumeratedValue);

            // EnumerationValues is written through SetMultipleIfcValue with no null check here,
            // unlike the optional attributes guarded with if-statements.
            handle.SetMultipleIfcValue("EnumerationValues", property.EnumerationValues);

            if (property.EnumerationReference != null)
            {
                // The reference is converted on its own and cached under its own EIN, so several
                // enumerated values sharing one enumeration point to a single entity.
                IFCAnyHandle enumRefHandle = property.EnumerationReference.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(enumRefHandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "EnumerationReference", enumRefHandle);
                }
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyBoundedValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyBoundedValue);

            // Both bounds are handed to SetSingleIfcValue unconditionally. Upper is written before
            // lower, and the unit follows.
            handle.SetSingleIfcValue("UpperBoundValue", property.UpperBoundValue);
            handle.SetSingleIfcValue("LowerBoundValue", property.LowerBoundValue);

            IFCAnyHandle unitHandle = SelectConverter.ToIFCAnyHandle(property.Unit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Unit", unitHandle);
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyTableValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyTableValue);
            // Defining and defined values are written as two separate lists in the same call
            // pattern. The entity keeps them side by side as given, without any pairing check
            // here.
            handle.SetMultipleIfcValue("DefiningValues", property.DefiningValues);
            handle.SetMultipleIfcValue("DefinedValues", property.DefinedValues);

            if (property.Expression != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Expression", (string)property.Expression);
            }
            // The defining and defined units are converted separately and reuse one local. Each is
            // written only if its own conversion produced a value.
            IFCAnyHandle unitHandle = SelectConverter.ToIFCAnyHandle(property.DefiningUnit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "DefiningUnit", unitHandle);
            }
            unitHandle = SelectConverter.ToIFCAnyHandle(property.DefinedUnit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "DefinedUnit", unitHandle);
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyReferenceValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyReferenceValue);
            if (property.UsageName != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "UsageName", (string)property.UsageName);
            }
            // The referenced object goes through SelectConverter. PropertyReference is set only
            // when that produces a handle with a value.
            var propertyReferenceHandle = SelectConverter.ToIFCAnyHandle(property.PropertyReference);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(propertyReferenceHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PropertyReference", propertyReferenceHandle);
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyListValue property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyListValue);
            // The list values are written through SetMultipleIfcValue before the optional unit,
            // then Name and Description.
            handle.SetMultipleIfcValue("ListValues", property.ListValues);
            IFCAnyHandle unitHandle = SelectConverter.ToIFCAnyHandle(property.Unit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Unit", unitHandle);
            }

            property.SetProperty(handle);
            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        /// <summary>
        /// This overload is not reached from the IfcProperty dispatch above. It writes its Name
        /// directly rather than through SetProperty, so no Description is written, and it registers
        /// the handle under its EIN like the others.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPropertyEnumeration property)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(property.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyEnumeration);

            if (property.Name != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Name", (string)property.Name);
            }

            handle.SetMultipleIfcValue("EnumerationValues", property.EnumerationValues);

            IFCAnyHandle unitHandle = SelectConverter.ToIFCAnyHandle(property.Unit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unitHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Unit", unitHandle);
            }

            ASExporter.RegisterToCache(property.EIN, handle);
            return handle;
        }

        /// <summary>
        /// This writes the two attributes every property entity shares, each skipped when null.
        /// Every property overload except the enumeration one calls it after its own attributes and
        /// before registering the handle.
        /// </summary>
        private static void SetProperty(this IfcProperty property, IFCAnyHandle handle)
        {
            if (property.Name != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Name", (string)property.Name);
            }

            if (property.Description != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Description", (string)property.Description);
            }
        }
    }
}
