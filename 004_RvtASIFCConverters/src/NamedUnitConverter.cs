/*
 * Converts IFC2X3 named-unit objects into IFC entity handles, caching each by EIN in ASExporter so
 * repeated references to one unit share a single entity. The IfcNamedUnit method checks the cache,
 * then routes context-dependent, conversion-based and SI units to their own overloads, and builds
 * a bare IfcNamedUnit only for anything else. Each overload sets its own attributes, then calls
 * SetNamedUnit for the shared Dimensions and UnitType, and registers the handle last.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
namespace RvtAS_IFC.Converters
{
    public static class NamedUnitConverter
    {
        #region IFCEntityTypeID = 454

        public static IFCAnyHandle ToIFCAnyHandle(this IfcNamedUnit unit)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null) return handle;

            // As in the external-reference dispatcher, the cast selects the subtype overload at
            // compile time; without it the call would resolve back to this method.
            if (unit is IfcContextDependentUnit) return (unit as IfcContextDependentUnit).ToIFCAnyHandle();
            if (unit is IfcConversionBasedUnit) return (unit as IfcConversionBasedUnit).ToIFCAnyHandle();
            if (unit is IfcSIUnit) return (unit as IfcSIUnit).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcNamedUnit);
            unit.SetNamedUnit(handle);

            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        #region IFCEntityTypeID = 161

        public static IFCAnyHandle ToIFCAnyHandle(this IfcContextDependentUnit unit)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcContextDependentUnit);
            
            // Name is written from its wrapped Value only when present; the unit is still created
            // and cached without it.
            if (unit.Name != null)
            {
                IFCAnyHandleUtil.
                    SetAttribute(handle, "Name", unit.Name.Value);
            }

            unit.SetNamedUnit(handle);

            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 165

        public static IFCAnyHandle ToIFCAnyHandle(this IfcConversionBasedUnit unit)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConversionBasedUnit);
            
            if (unit.Name != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "Name", unit.Name.Value);
            }
            // The conversion factor is converted to its own entity first. If that yields a null or
            // valueless handle, the attribute is left unset instead of being assigned an empty
            // reference.
            if (unit.ConversionFactor != null)
            {
                var conversion = unit.ConversionFactor.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(conversion))
                {
                    IFCAnyHandleUtil.
                        SetAttribute(handle, "ConversionFactor", conversion);
                }

            }
       
            unit.SetNamedUnit(handle);

            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 696

        public static IFCAnyHandle ToIFCAnyHandle(this IfcSIUnit unit)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSIUnit);
            
            // Prefix and Name are enumerations, so they are written through ToIFCEnumeration
            // rather than as entity handles. A null value leaves the matching attribute unset.
            if (unit.Prefix != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "Prefix", unit.Prefix.ToIFCEnumeration());
            }
            if (unit.Name != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "Name", unit.Name.ToIFCEnumeration());
            }
       
            // The shared attributes are set before RegisterToCache, so the cached handle already
            // carries Dimensions and UnitType.
            unit.SetNamedUnit(handle);

            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        #endregion

        #endregion
        /// <summary>
        /// Fills the attributes common to every named unit on a handle the caller has already
        /// created. Dimensions is converted to its own entity and attached only when that handle
        /// has a value. UnitType is an enumeration, written only when non-null.
        /// </summary>
        private static void SetNamedUnit(this IfcNamedUnit unit, IFCAnyHandle handle)
        {
            if (unit.Dimensions != null)
            {
                var dimension = unit.Dimensions.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(dimension))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "Dimensions", dimension);
                }

            }
            if (unit.UnitType != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "UnitType", unit.UnitType.ToIFCEnumeration());
            }
        }
    }
    }
