/*
 * Converts IFC2X3 objects from the EbInstanceModel side into IFCAnyHandle instances inside
 * ASExporter.EDMFile, one extension overload per entity type, plus a helper that maps a LOGICAL to
 * IFCLogical. Nearly every overload follows the same sequence: look up the source object's EIN in
 * the ASExporter cache and return any handle found, otherwise create a new instance, copy each
 * attribute that is present, register the handle under the EIN, and return it. Referenced entities
 * are converted by recursive calls to other overloads here or by converters such as
 * SelectConverter, RepresentationItemConverter and DateAndTimeConverter, which all share the
 * EIN-keyed cache. Because of that shared cache, an entity referenced from several places is
 * normally written once and then reused. Optional attributes and list members are written only
 * when the source value is non-null and the converted handle has a value, so a missing or failed
 * child leaves the attribute unset instead of storing an empty reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFC2X3;
using EbInstanceModel;
using Revit.IFC.Common.Utility;
using Autodesk.Revit.DB.IFC;

namespace RvtAS_IFC.Converters
{
    public static partial class OtherConverters
    {
        /// <summary>
        /// Maps the model's LOGICAL wrapper to the Revit IFCLogical enumeration. It reads the
        /// wrapper's numeric Value and uses ordinals 0, 1 and 2; IsVentilated on material layers
        /// and ProductDefinitional on shape aspects both go through this method.
        /// </summary>
        public static IFCLogical ToIFCLogical(this LOGICAL value)
        {
            // A null wrapper gives True rather than Unknown, so a caller that converts without
            // checking for null gets True for an absent value.
            if (value == null)
                return IFCLogical.True;
            // Worked mapping: Value 0 becomes False, Value 1 becomes Unknown, and Value 2 becomes
            // True. Any other number also becomes True through the default branch, so an
            // out-of-range value such as 7 produces True without an error.
            switch (value.Value)
            {
                case 0:    return IFCLogical.False;
                // Ordinal 1 is the middle ordinal and maps to Unknown, not True; a caller passing
                // 1 to mean true gets Unknown.
                case 1:    return IFCLogical.Unknown;
                // Case 2 falls through to default, so 2 and every unlisted value share the True
                // result.
                case 2: 
                default:   return IFCLogical.True;
            }
        }

        /// <summary>
        /// Converts a repeat factor by converting its RepeatFactor vector through
        /// RepresentationItemConverter and storing the resulting handle. The cache lookup comes
        /// first, so a factor shared by several hatchings or other users becomes a single instance.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcOneDirectionRepeatFactor factor)
        {
            // The EIN is the cache key for every conversion in this class. A non-null handle means
            // this source object was already converted, possibly through another converter that
            // uses the same cache, and the earlier instance is reused.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(factor.EIN);
            if (handle != null)
                return handle;
            // The new instance is created in the shared exporter file before any attribute is
            // filled, so it exists in the file even if every optional attribute below is skipped.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOneDirectionRepeatFactor);
            if (factor.RepeatFactor != null)
            {
                IFCAnyHandle dir = RepresentationItemConverter.ToIFCAnyHandle(factor.RepeatFactor);
                // IsNullOrHasNoValue rejects both a null reference and a handle without a value;
                // the attribute is left unset instead of pointing at nothing.
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(dir))
                    IFCAnyHandleUtil.SetAttribute(handle, "RepeatFactor", dir);
            }
            // Registration happens only after all attributes are set. Until then a lookup of this
            // EIN finds nothing, so the handle becomes visible to other conversions only once it
            // is filled in.
            ASExporter.RegisterToCache(factor.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Builds a unit assignment from its Units collection. Each unit is a select value and is
        /// dispatched through SelectConverter, so named, derived and monetary units can all appear
        /// in the same list.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcUnitAssignment unit)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcUnitAssignment);
            if (unit.Units != null && unit.Units.Count > 0)
            {
                List<IFCAnyHandle> units = new List<IFCAnyHandle>();
                // Each unit converts separately. A unit whose handle comes back null or without a
                // value is dropped, and the rest keep their original order.
                foreach (IFC2X3.IfcUnit u in unit.Units)
                {
                    IFCAnyHandle temp = SelectConverter.ToIFCAnyHandle(u);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        units.Add(temp);
                }
                // The list is written only when at least one unit survived. For example, with
                // three source units of which one fails to convert, a two-element Units list is
                // stored. If all three fail, the attribute is left unset.
                if (units.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Units", units);
            }
            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a derived unit by converting each of its elements, then setting the unit type
        /// enumeration and, when present, a user-defined type label.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDerivedUnit unit)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDerivedUnit);
            if (unit.Elements != null && unit.Elements.Count > 0)
            {
                List<IFCAnyHandle> elementslist = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcDerivedUnitElement element in unit.Elements)
                {
                    // Calls the IfcDerivedUnitElement overload below, which reuses cached handles,
                    // so an element shared by several derived units becomes one instance.
                    IFCAnyHandle temp = ToIFCAnyHandle(element);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        elementslist.Add(temp);
                }
                // With no convertible elements the Elements attribute stays unset, while UnitType
                // and UserDefinedType are still written when present.
                if (elementslist.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Elements", elementslist);
            }
            if (unit.UnitType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UnitType", unit.UnitType.ToIFCEnumeration());
            if (unit.UserDefinedType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedType", unit.UserDefinedType.Value);

            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts one element of a derived unit: the named unit it refers to, converted through
        /// NamedUnitConverter, and its integer exponent, copied from the wrapper's Value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDerivedUnitElement unit)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDerivedUnitElement);
            if (unit.Unit != null)
            {
                IFCAnyHandle u = NamedUnitConverter.ToIFCAnyHandle(unit.Unit);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(u))
                    IFCAnyHandleUtil.SetAttribute(handle, "Unit", u);
            }
            // The exponent is copied as given, so a negative exponent, such as the -1 on seconds
            // in a velocity unit, is kept unchanged.
            if (unit.Exponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Exponent", unit.Exponent.Value);
            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a classification notation into a list of facet handles, each produced by the
        /// facet overload below.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcClassificationNotation clas)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(clas.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClassificationNotation);
            if (clas.NotationFacets != null && clas.NotationFacets.Count > 0)
            {
                List<IFCAnyHandle> facets = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcClassificationNotationFacet facet in clas.NotationFacets)
                {
                    // Facets are converted one by one, and any facet that yields no handle value
                    // is left out of the list.
                    IFCAnyHandle temp = ToIFCAnyHandle(facet);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        facets.Add(temp);
                }
                // Zero surviving facets leaves NotationFacets unset, so the notation instance is
                // written with no facets at all.
                if (facets.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "NotationFacets", facets);
            }
            ASExporter.RegisterToCache(clas.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a single notation facet by copying its NotationValue string; a null wrapper
        /// leaves the facet without a value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcClassificationNotationFacet notation)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(notation.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClassificationNotationFacet);
            if (notation.NotationValue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "NotationValue", notation.NotationValue.Value);
            ASExporter.RegisterToCache(notation.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts document information. It copies the scalar text attributes, converts document
        /// references, owner and timestamps through their own converters, converts the electronic
        /// format and validity dates with overloads in this class, and writes confidentiality and
        /// status as enumerations.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDocumentInformation doc)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(doc.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDocumentInformation);
            // Each text attribute is copied from its wrapper's Value only when the wrapper exists;
            // an absent wrapper leaves the attribute unset.
            if (doc.DocumentId != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DocumentId", doc.DocumentId.Value);
            if (doc.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", doc.Name.Value);
            if (doc.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", doc.Description.Value);
            if(doc.DocumentReferences != null && doc.DocumentReferences.Count > 0)
            {
                List<IFCAnyHandle> references = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcDocumentReference r in doc.DocumentReferences)
                {
                    // References go through ExternalReferenceConverter, which keeps its results in
                    // the same EIN cache as this class.
                    IFCAnyHandle temp = ExternalReferenceConverter.ToIFCAnyHandle(r);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        references.Add(temp);
                }
                if (references.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "DocumentReferences", references);
            }
            if (doc.Purpose != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Purpose", doc.Purpose.Value);
            if (doc.IntendedUse != null)
                IFCAnyHandleUtil.SetAttribute(handle, "IntendedUse", doc.IntendedUse.Value);
            if (doc.Scope != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Scope", doc.Scope.Value);
            if (doc.Revision != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Revision", doc.Revision.Value);
            // DocumentOwner is handed to SelectConverter without a null check on the property
            // first. The attribute is set only when the returned handle has a value.
            IFCAnyHandle owner = SelectConverter.ToIFCAnyHandle(doc.DocumentOwner);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(owner))
                IFCAnyHandleUtil.SetAttribute(handle, "DocumentOwner", owner);
            if(doc.CreationTime != null)
            {
                // Creation and revision times are converted by DateAndTimeConverter. Each time is
                // stored only if its conversion produced a valid handle.
                IFCAnyHandle time = DateAndTimeConverter.ToIFCAnyHandle(doc.CreationTime);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(time))
                    IFCAnyHandleUtil.SetAttribute(handle, "CreationTime", time);
            }
            if(doc.LastRevisionTime != null)
            {
                IFCAnyHandle time = DateAndTimeConverter.ToIFCAnyHandle(doc.LastRevisionTime);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(time))
                    IFCAnyHandleUtil.SetAttribute(handle, "LastRevisionTime", time);
            }
            if (doc.ElectronicFormat != null)
            {
                // Resolves to the IfcDocumentElectronicFormat overload in this class, which copies
                // extension and MIME parts.
                IFCAnyHandle format = ToIFCAnyHandle(doc.ElectronicFormat);
                if(!IFCAnyHandleUtil.IsNullOrHasNoValue(format))
                    IFCAnyHandleUtil.SetAttribute(handle, "ElectronicFormat", format);
            }
            if (doc.ValidFrom != null)
            {
                // ValidFrom and ValidUntil are calendar dates in the IFC2X3 schema, so these calls
                // reach the IfcCalendarDate overload and share any cached date handle.
                IFCAnyHandle temp = ToIFCAnyHandle(doc.ValidFrom);
                if(!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "ValidFrom", temp);
            }
            if (doc.ValidUntil != null)
            {
                IFCAnyHandle temp = ToIFCAnyHandle(doc.ValidUntil);
                if(!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "ValidUntil", temp);
            }
            // Confidentiality and Status are enumerations and go through ToIFCEnumeration, the
            // same way as UnitType above.
            if (doc.Confidentiality != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Confidentiality", doc.Confidentiality.ToIFCEnumeration());
            if (doc.Status != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Status", doc.Status.ToIFCEnumeration());
            ASExporter.RegisterToCache(doc.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Copies the file extension, MIME content type and MIME subtype strings. Each one is
        /// written only when its wrapper is present.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDocumentElectronicFormat format)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(format.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDocumentElectronicFormat);
            if (format.FileExtension != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FileExtension", format.FileExtension.Value);
            if (format.MimeContentType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MimeContentType", format.MimeContentType.Value);
            if (format.MimeSubtype != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MimeSubtype", format.MimeSubtype.Value);
            ASExporter.RegisterToCache(format.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Copies day, month and year as the stored numbers without checking them. For example, day
        /// 31 with month 2 is written unchanged.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCalendarDate date)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(date.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCalendarDate);
            if (date.DayComponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DayComponent", date.DayComponent.Value);
            if (date.MonthComponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MonthComponent", date.MonthComponent.Value);
            if (date.YearComponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "YearComponent", date.YearComponent.Value);
            ASExporter.RegisterToCache(date.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Creates an externally defined text font instance that carries no attributes from the
        /// source object. It is cached under the EIN so that repeated references share that one
        /// instance.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcExternallyDefinedTextFont font)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(font.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcExternallyDefinedTextFont);
            ASExporter.RegisterToCache(font.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts library information: name and version strings, an optional publisher, an
        /// optional version date, and a list of library references.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcLibraryInformation information)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(information.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcLibraryInformation);
            if (information.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", information.Name.Value);
            if (information.Version != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Version", information.Version.Value);
            // Publisher is converted only when present, like VersionDate below.
            // The result is used only if it has a value.
            IFCAnyHandle temp = information.Publisher != null ? ToIFCAnyHandle(information.Publisher) : null;
            // The temp variable is reused for the publisher, the version date and each library
            // reference. Each use is checked right after it is assigned, so no earlier value
            // carries over.
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                IFCAnyHandleUtil.SetAttribute(handle, "Publisher", temp);
            if (information.VersionDate != null)
            {
                // The version date is converted with the calendar date overload, so a date shared
                // with another entity reuses the cached handle.
                temp = ToIFCAnyHandle(information.VersionDate);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "VersionDate", temp);
            }
            if(information.LibraryReference != null && information.LibraryReference.Count > 0)
            {
                List<IFCAnyHandle> references = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcLibraryReference reference in information.LibraryReference)
                {
                    // Library references are converted through ExternalReferenceConverter, and any
                    // reference that yields no handle is dropped.
                    temp = ExternalReferenceConverter.ToIFCAnyHandle(reference);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        references.Add(temp);
                }
                if (references.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "LibraryReference", references);
            }
            ASExporter.RegisterToCache(information.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a classification system. Source, Edition and Name are copied as text, and
        /// EditionDate is converted to a calendar date handle.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcClassification classification)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(classification.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClassification);
            if (classification.Source != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Source", classification.Source.Value);
            if (classification.Edition != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Edition", classification.Edition.Value);
            if (classification.EditionDate != null)
            {
                // The calendar date overload returns a cached handle when the same date object was
                // already converted elsewhere.
                IFCAnyHandle temp = ToIFCAnyHandle(classification.EditionDate);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "EditionDate", temp);
            }
            if (classification.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", classification.Name.Value);
            ASExporter.RegisterToCache(classification.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a monetary unit. It sets only the Currency enumeration, and only when the
        /// source has one.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMonetaryUnit unit)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMonetaryUnit);
            if (unit.Currency != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Currency", unit.Currency.ToIFCEnumeration());
            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a measure with unit. ValueComponent becomes IFCData through SelectConverter,
        /// and UnitComponent becomes an entity handle through SelectConverter.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMeasureWithUnit unit)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(unit.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMeasureWithUnit);
            // The select wrapper ValueComponent is dereferenced directly, so it must be non-null.
            // Only the Value inside it may be empty, and an empty Value skips the attribute.
            if (unit.ValueComponent.Value != null)
            {
                bool isList = false;
                // ToIFCData returns a list and reports through isList whether the value is a
                // list-typed measure or a single measure wrapped in a one-element list.
                List<IFCData> vc = SelectConverter.ToIFCData(unit.ValueComponent, out isList);
                if (vc != null)
                {
                    // When isList is true, the whole list is stored. Otherwise only its first
                    // element is stored, so a single value of 2.5 is written as a scalar, not as a
                    // one-element list.
                    if (isList)
                        IFCAnyHandleUtil.SetAttribute(handle, "ValueComponent", vc);
                    else
                        IFCAnyHandleUtil.SetAttribute(handle, "ValueComponent", vc.First());
                }
            }
            // UnitComponent is also a select wrapper that must be non-null, and it is converted
            // only when it holds a value.
            if (unit.UnitComponent.Value != null)
            {
                IFCAnyHandle temp = SelectConverter.ToIFCAnyHandle(unit.UnitComponent);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "UnitComponent", temp);
            }
            ASExporter.RegisterToCache(unit.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts dimensional exponents by copying each of the seven exponent integers that are
        /// present. A derived instance returns null without looking up or writing anything, so
        /// callers must accept a null result.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDimensionalExponents dim)
        {
            // This test comes before the cache lookup, so a derived instance never creates a file
            // instance or a cache entry.
            if (dim.IsDerived)
                return null;
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(dim.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDimensionalExponents);
            // Each exponent is written separately, so an absent one stays unset instead of being
            // written as zero. An area, for example, carries length 2 and all other exponents zero
            // or unset, depending on the source.
            if (dim.LengthExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LengthExponent", dim.LengthExponent.Value);
            if (dim.MassExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MassExponent", dim.MassExponent.Value);
            if (dim.TimeExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TimeExponent", dim.TimeExponent.Value);
            if (dim.ElectricCurrentExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ElectricCurrentExponent", dim.ElectricCurrentExponent.Value);
            if (dim.ThermodynamicTemperatureExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ThermodynamicTemperatureExponent", dim.ThermodynamicTemperatureExponent.Value);
            if (dim.AmountOfSubstanceExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "AmountOfSubstanceExponent", dim.AmountOfSubstanceExponent.Value);
            if (dim.LuminousIntensityExponent != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LuminousIntensityExponent", dim.LuminousIntensityExponent.Value);
            ASExporter.RegisterToCache(dim.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a virtual grid intersection: its intersecting grid axes become handles, and its
        /// offset distances are scaled lengths.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcVirtualGridIntersection location)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(location.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVirtualGridIntersection);
            if(location.IntersectingAxes != null && location.IntersectingAxes.Count > 0)
            {
                List<IFCAnyHandle> axes = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcGridAxis axis in location.IntersectingAxes)
                {
                    // Each axis goes through the IfcGridAxis overload below, so an axis already
                    // converted for its grid is reused.
                    IFCAnyHandle temp = ToIFCAnyHandle(axis);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        axes.Add(temp);
                }
                if (axes.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "IntersectingAxes", axes);
            }
            // Each offset is passed through Utils.ToScaledLength before being stored, so the
            // stored offsets are scaled lengths, not the raw values. An empty or null offset list
            // leaves the attribute unset.
            if (location.OffsetDistances != null && location.OffsetDistances.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "OffsetDistances", location.OffsetDistances.Select(xx => Utils.ToScaledLength(xx.Value)).ToList());
            ASExporter.RegisterToCache(location.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a grid axis. It copies the tag text, converts the axis curve through
        /// RepresentationItemConverter, and copies the SameSense flag.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcGridAxis axis)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(axis.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcGridAxis);
            if (axis.AxisTag != null)
                IFCAnyHandleUtil.SetAttribute(handle, "AxisTag", axis.AxisTag.Value);
            if (axis.AxisCurve != null)
            {
                IFCAnyHandle curve = RepresentationItemConverter.ToIFCAnyHandle(axis.AxisCurve);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curve))
                    IFCAnyHandleUtil.SetAttribute(handle, "AxisCurve", curve);
            }
            if (axis.SameSense != null)
                IFCAnyHandleUtil.SetAttribute(handle, "SameSense", axis.SameSense.Value);
            ASExporter.RegisterToCache(axis.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a person-and-organization pairing. It uses the person and organization
        /// overloads below, and converts roles through ActorRoleConverter.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPersonAndOrganization po)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(po.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPersonAndOrganization);
            if (po.ThePerson != null)
            {
                // Through the cache, the same person or organization object referenced by several
                // pairings becomes a single instance.
                IFCAnyHandle person = ToIFCAnyHandle(po.ThePerson);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(person))
                    IFCAnyHandleUtil.SetAttribute(handle, "ThePerson", person);
            }
            if (po.TheOrganization != null)
            {
                IFCAnyHandle organization = ToIFCAnyHandle(po.TheOrganization);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(organization))
                    IFCAnyHandleUtil.SetAttribute(handle, "TheOrganization", organization);
            }
            if(po.Roles != null && po.Roles.Count > 0)
            {
                List<IFCAnyHandle> roles = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcActorRole role in po.Roles)
                {
                    // Roles that fail to convert are dropped, and Roles stays unset when none
                    // remain.
                    IFCAnyHandle r = ActorRoleConverter.ToIFCAnyHandle(role);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(r))
                        roles.Add(r);
                }
                if (roles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Roles", roles);
            }
            ASExporter.RegisterToCache(po.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts an organization. Id, Name and Description are copied as text, roles go through
        /// ActorRoleConverter, and addresses go through AddressConverter.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcOrganization organization)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(organization.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOrganization);
            if (organization.Id != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Id", organization.Id.Value);
            if (organization.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", organization.Name.Value);
            if (organization.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", organization.Description.Value);
            if (organization.Roles != null && organization.Roles.Count > 0)
            {
                List<IFCAnyHandle> roles = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcActorRole role in organization.Roles)
                {
                    IFCAnyHandle r = ActorRoleConverter.ToIFCAnyHandle(role);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(r))
                        roles.Add(r);
                }
                if (roles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Roles", roles);
            }
            if (organization.Addresses != null && organization.Addresses.Count > 0)
            {
                List<IFCAnyHandle> addresses = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcAddress address in organization.Addresses)
                {
                    // AddressConverter returns a handle for each address; entries without a value
                    // are filtered out before the list is stored.
                    IFCAnyHandle a = AddressConverter.ToIFCAnyHandle(address);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(a))
                        addresses.Add(a);
                }
                if (addresses.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Addresses", addresses);
            }
            ASExporter.RegisterToCache(organization.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a person. Name parts are copied as text, the name and title collections are
        /// flattened to string lists, and roles and addresses are converted to handle lists.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPerson person)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(person.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPerson);
            if (person.Id != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Id", person.Id.Value);
            if (person.FamilyName != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FamilyName", person.FamilyName.Value);
            if (person.GivenName != null)
                IFCAnyHandleUtil.SetAttribute(handle, "GivenName", person.GivenName.Value);
            // The string lists are built by taking Value from each wrapper in order, so two middle
            // names become a two-element string list.
            if (person.MiddleNames != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MiddleNames", person.MiddleNames.Select(xx => xx.Value).ToList());
            if (person.PrefixTitles != null && person.PrefixTitles.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "PrefixTitles", person.PrefixTitles.Select(xx => xx.Value).ToList());
            if (person.SuffixTitles != null && person.SuffixTitles.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "SuffixTitles", person.SuffixTitles.Select(xx => xx.Value).ToList());
            // Roles and addresses follow the same rule as elsewhere: convert each, drop those
            // without a value, and write the list only if it is non-empty.
            if (person.Roles != null && person.Roles.Count > 0)
            {
                List<IFCAnyHandle> roles = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcActorRole actor in person.Roles)
                {
                    IFCAnyHandle temp = ActorRoleConverter.ToIFCAnyHandle(actor);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        roles.Add(temp);
                }
                if (roles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Roles", roles);
            }
            if (person.Addresses != null && person.Addresses.Count > 0)
            {
                List<IFCAnyHandle> addresses = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcAddress address in person.Addresses)
                {
                    IFCAnyHandle temp = AddressConverter.ToIFCAnyHandle(address);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        addresses.Add(temp);
                }
                if (addresses.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Addresses", addresses);
            }
            ASExporter.RegisterToCache(person.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a presentation style assignment. Each style select becomes IFCData, not a
        /// handle, because the Styles attribute holds select values.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPresentationStyleAssignment presentation)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(presentation.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPresentationStyleAssignment);
            if(presentation.Styles != null && presentation.Styles.Count > 0)
            {
                List<IFCData> styles = new List<IFCData>();
                foreach(IFC2X3.IfcPresentationStyleSelect style in presentation.Styles)
                {
                    // This ToIFCData overload returns a single IFCData. A null result is skipped,
                    // so unconvertible styles do not leave null entries in the list.
                    IFCData temp = SelectConverter.ToIFCData(style);
                    if (temp != null)
                        styles.Add(temp);
                }
                if (styles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Styles", styles);
            }
            ASExporter.RegisterToCache(presentation.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a material by copying only its Name. A material shared by several lists or
        /// layers becomes one instance through the cache.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterial material)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(material.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMaterial);
            if (material.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", material.Name.Value);
            ASExporter.RegisterToCache(material.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a material list by converting each material with the overload above, keeping
        /// their order and dropping failures.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterialList list)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(list.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMaterialList);
            if(list.Materials != null && list.Materials.Count > 0)
            {
                List<IFCAnyHandle> materials = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcMaterial m in list.Materials)
                {
                    IFCAnyHandle temp = ToIFCAnyHandle(m);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        materials.Add(temp);
                }
                if (materials.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Materials", materials);
            }
            ASExporter.RegisterToCache(list.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a representation map. MappingOrigin, a placement select, is passed to
        /// SelectConverter without a prior null check, and MappedRepresentation goes through
        /// RepresentationConverter.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRepresentationMap map)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(map.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRepresentationMap);
            IFCAnyHandle origin = SelectConverter.ToIFCAnyHandle(map.MappingOrigin);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(origin))
                IFCAnyHandleUtil.SetAttribute(handle, "MappingOrigin", origin);
            if(map.MappedRepresentation != null)
            {
                // The mapped representation may already exist in the cache from other geometry
                // output, in which case that handle is reused.
                IFCAnyHandle representation = RepresentationConverter.ToIFCAnyHandle(map.MappedRepresentation);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(representation))
                    IFCAnyHandleUtil.SetAttribute(handle, "MappedRepresentation", representation);
            }
            ASExporter.RegisterToCache(map.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts surface lighting style colours. Each of the four colour attributes goes through
        /// ColourSpecificationConverter with no null check on the source property; each is set only
        /// when its returned handle has a value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSurfaceStyleLighting style)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceStyleLighting);
            IFCAnyHandle colour = ColourSpecificationConverter.ToIFCAnyHandle(style.DiffuseTransmissionColour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(colour))
                IFCAnyHandleUtil.SetAttribute(handle, "DiffuseTransmissionColour", colour);
            // The colour variable is reassigned for each attribute and each result is checked
            // before use, so a failed colour never reuses the previous one.
            colour = ColourSpecificationConverter.ToIFCAnyHandle(style.DiffuseReflectionColour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(colour))
                IFCAnyHandleUtil.SetAttribute(handle, "DiffuseReflectionColour", colour);
            colour = ColourSpecificationConverter.ToIFCAnyHandle(style.TransmissionColour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(colour))
                IFCAnyHandleUtil.SetAttribute(handle, "TransmissionColour", colour);
            colour = ColourSpecificationConverter.ToIFCAnyHandle(style.ReflectanceColour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(colour))
                IFCAnyHandleUtil.SetAttribute(handle, "ReflectanceColour", colour);
            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Copies the refraction index and dispersion factor numbers when present. Either one may
        /// be absent independently of the other.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSurfaceStyleRefraction style)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceStyleRefraction);
            if (style.RefractionIndex != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RefractionIndex", style.RefractionIndex.Value);
            if (style.DispersionFactor != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DispersionFactor", style.DispersionFactor.Value);
            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a surface style with textures. Each texture goes through
        /// SurfaceTextureConverter, and textures without a handle value are dropped.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSurfaceStyleWithTextures style)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceStyleWithTextures);
            if(style.Textures != null && style.Textures.Count > 0)
            {
                List<IFCAnyHandle> textures = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcSurfaceTexture texture in style.Textures)
                {
                    IFCAnyHandle temp = SurfaceTextureConverter.ToIFCAnyHandle(texture);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        textures.Add(temp);
                }
                if (textures.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Textures", textures);
            }
            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts text style font colours. Colour and BackgroundColour are colour selects
        /// converted through SelectConverter, and each is set only when the result has a value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTextStyleForDefinedFont font)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(font.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextStyleForDefinedFont);
            IFCAnyHandle colour = SelectConverter.ToIFCAnyHandle(font.Colour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(colour))
                IFCAnyHandleUtil.SetAttribute(handle, "Colour", colour);
            IFCAnyHandle background = SelectConverter.ToIFCAnyHandle(font.BackgroundColour);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(background))
                IFCAnyHandleUtil.SetAttribute(handle, "BackgroundColour", background);
            ASExporter.RegisterToCache(font.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a text style text model. Measure-like selects (indent, letter and word spacing,
        /// line height) go through ToValue, and plain text attributes are copied from Value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTextStyleTextModel textModel)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(textModel.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextStyleTextModel);
            // TextIndent and the other select-typed fields are dereferenced as wrappers, so the
            // wrapper itself must be non-null; only its inner Value is tested.
            if (textModel.TextIndent.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TextIndent", ToValue(textModel.TextIndent));
            if (textModel.TextAlign != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TextAlign", textModel.TextAlign.Value);
            if (textModel.TextDecoration != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TextDecoration", textModel.TextDecoration.Value);
            if (textModel.LetterSpacing.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LetterSpacing", ToValue(textModel.LetterSpacing));
            if (textModel.WordSpacing.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "WordSpacing", ToValue(textModel.WordSpacing));
            if (textModel.TextTransform != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TextTransform", textModel.TextTransform.Value);
            if (textModel.LineHeight.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LineHeight", ToValue(textModel.LineHeight));
            ASExporter.RegisterToCache(textModel.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts box characteristics of a text style. Height, width and slant are copied from
        /// Value, rotate angle through an explicit double conversion of its wrapper, and character
        /// spacing through ToValue.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTextStyleWithBoxCharacteristics style)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextStyleWithBoxCharacteristics);
            if (style.BoxHeight != null)
                IFCAnyHandleUtil.SetAttribute(handle, "BoxHeight", style.BoxHeight.Value);
            if (style.BoxWidth != null)
                IFCAnyHandleUtil.SetAttribute(handle, "BoxWidth", style.BoxWidth.Value);
            if (style.BoxSlantAngle != null)
                IFCAnyHandleUtil.SetAttribute(handle, "BoxSlantAngle", style.BoxSlantAngle.Value);
            // BoxRotateAngle is written through the (double) conversion rather than .Value, so the
            // stored number is whatever that conversion of the wrapper yields.
            if (style.BoxRotateAngle != null)
                IFCAnyHandleUtil.SetAttribute(handle, "BoxRotateAngle", (double)style.BoxRotateAngle);
            if (style.CharacterSpacing.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CharacterSpacing", ToValue(style.CharacterSpacing));
            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a material layer set usage. It converts its layer set with the overload below,
        /// writes direction and sense as enumerations, and copies the reference-line offset.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterialLayerSetUsage material)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(material.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMaterialLayerSetUsage);
            if (material.ForLayerSet != null)
            {
                // Converting the layer set here also converts its layers and their materials,
                // because the set overload recurses into them.
                IFCAnyHandle set = ToIFCAnyHandle(material.ForLayerSet);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(set))
                    IFCAnyHandleUtil.SetAttribute(handle, "ForLayerSet", set);
            }
            if (material.LayerSetDirection != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LayerSetDirection", material.LayerSetDirection.ToIFCEnumeration());
            if (material.DirectionSense != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DirectionSense", material.DirectionSense.ToIFCEnumeration());
            if (material.OffsetFromReferenceLine != null)
                IFCAnyHandleUtil.SetAttribute(handle, "OffsetFromReferenceLine", material.OffsetFromReferenceLine.Value);
            ASExporter.RegisterToCache(material.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a layer set by converting each layer in order and copying the optional set
        /// name. Layers that fail to convert are omitted.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterialLayerSet material)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(material.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMaterialLayerSet);
            if (material.MaterialLayers != null && material.MaterialLayers.Count > 0)
            {
                List<IFCAnyHandle> layers = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcMaterialLayer layer in material.MaterialLayers)
                {
                    IFCAnyHandle temp = ToIFCAnyHandle(layer);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        layers.Add(temp);
                }
                if (layers.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "MaterialLayers", layers);
            }
            if (material.LayerSetName != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LayerSetName", material.LayerSetName.Value);
            ASExporter.RegisterToCache(material.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a material layer: its material, through the IfcMaterial overload, its thickness
        /// value, and its ventilation flag.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterialLayer layer)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(layer.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMaterialLayer);
            if (layer.Material != null)
            {
                IFCAnyHandle material = ToIFCAnyHandle(layer.Material);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(material))
                    IFCAnyHandleUtil.SetAttribute(handle, "Material", material);
            }
            if (layer.LayerThickness != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LayerThickness", layer.LayerThickness.Value);
            // IsVentilated goes through ToIFCLogical, so a stored ordinal of 1 is written as
            // Unknown, not True.
            if (layer.IsVentilated != null)
                IFCAnyHandleUtil.SetAttribute(handle, "IsVentilated", layer.IsVentilated.ToIFCLogical());
            ASExporter.RegisterToCache(layer.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts an approval. Text fields are copied from their wrappers, and ApprovalDateTime,
        /// a date-time select, goes through SelectConverter with no prior null check.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcApproval approval)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(approval.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcApproval );
            if (approval.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", approval.Description.Value);
            IFCAnyHandle temp = SelectConverter.ToIFCAnyHandle(approval.ApprovalDateTime);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                IFCAnyHandleUtil.SetAttribute(handle, "ApprovalDateTime", temp);
            if (approval.ApprovalStatus != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ApprovalStatus", approval.ApprovalStatus.Value);
            if (approval.ApprovalLevel != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ApprovalLevel", approval.ApprovalLevel.Value);
            if (approval.ApprovalQualifier != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ApprovalQualifier", approval.ApprovalQualifier.Value);
            if (approval.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", approval.Name.Value);
            if (approval.Identifier != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Identifier", approval.Identifier.Value);
            ASExporter.RegisterToCache(approval.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a table. The name is copied, and rows are converted with the IfcTableRow
        /// overload, keeping row order.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTable table)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(table.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTable);
            if (table.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", table.Name.Value);
            if(table.Rows != null && table.Rows.Count > 0)
            {
                List<IFCAnyHandle> rows = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcTableRow row in table.Rows)
                {
                    IFCAnyHandle temp = ToIFCAnyHandle(row);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        rows.Add(temp);
                }
                if (rows.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Rows", rows);
            }
            return handle;
        }

        /// <summary>
        /// Converts a table row. Each cell value becomes IFCData through SelectConverter, and the
        /// heading flag is copied.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTableRow row)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(row.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTableRow);
            bool isListReturned = false;
            if(row.RowCells != null && row.RowCells.Count > 0)
            {
                List<IFCData> cells = new List<IFCData>();
                foreach(IFC2X3.IfcValue cell in row.RowCells)
                {
                    // Only the first IFCData of each cell's converted list is kept, and the
                    // isListReturned flag is not consulted. A cell that converts to a list
                    // therefore contributes just its first item.
                    IFCData temp = SelectConverter.ToIFCData(cell, out isListReturned).First();
                    if (temp != null)
                        cells.Add(temp);
                }
                if (cells.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RowCells", cells);
            }
            // IsHeading is copied from the wrapper's Value when the wrapper exists; an absent flag
            // leaves the attribute unset.
            if (row.IsHeading != null)
                IFCAnyHandleUtil.SetAttribute(handle, "IsHeading", row.IsHeading.Value);
            return handle;
        }

        /// <summary>
        /// Converts a shape aspect. Its shape models go through RepresentationConverter, its texts
        /// are copied, its product-definitional flag goes through ToIFCLogical, and its owning
        /// product shape goes through ProductRepresentationConverter.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcShapeAspect aspect)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(aspect.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcShapeAspect);
            if(aspect.ShapeRepresentations != null && aspect.ShapeRepresentations.Count > 0)
            {
                List<IFCAnyHandle> representations = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcShapeModel model in aspect.ShapeRepresentations)
                {
                    IFCAnyHandle rep = RepresentationConverter.ToIFCAnyHandle(model);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(rep))
                        representations.Add(rep);
                }
                if (representations.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "ShapeRepresentations", representations);
            }
            if (aspect.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", aspect.Name.Value);
            if (aspect.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", aspect.Description.Value);
            if (aspect.ProductDefinitional != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ProductDefinitional", aspect.ProductDefinitional.ToIFCLogical());
            if (aspect.PartOfProductDefinitionShape != null)
            {
                // The owning product definition shape is converted, or taken from the cache, so
                // the aspect refers back to the same shape instance that the product uses.
                IFCAnyHandle shape = ProductRepresentationConverter.ToIFCAnyHandle(aspect.PartOfProductDefinitionShape);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(shape))
                    IFCAnyHandleUtil.SetAttribute(handle, "PartOfProductDefinitionShape", shape);
            }
            ASExporter.RegisterToCache(aspect.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a classification item. Its notation and owning classification are converted
        /// with overloads in this class, and its title is copied.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcClassificationItem item)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(item.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClassificationItem);
            if (item.Notation != null)
            {
                // The notation overload converts all facets of the notation, so one call here
                // builds the whole notation structure.
                IFCAnyHandle notation = ToIFCAnyHandle(item.Notation);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(notation))
                    IFCAnyHandleUtil.SetAttribute(handle, "Notation", notation);
            }
            if (item.ItemOf != null)
            {
                IFCAnyHandle temp = ToIFCAnyHandle(item.ItemOf);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "ItemOf", temp);
            }
            // Unlike the other text attributes in this class, Title is skipped when its string is
            // empty as well as when the wrapper is null. A title of "" therefore leaves the
            // attribute unset.
            if (item.Title != null && !string.IsNullOrEmpty(item.Title.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Title", item.Title.Value);
            ASExporter.RegisterToCache(item.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a classification item relationship: one relating item and a list of related
        /// items, all through the IfcClassificationItem overload.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcClassificationItemRelationship relationship)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(relationship.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClassificationItemRelationship);
            if (relationship.RelatingItem != null)
            {
                IFCAnyHandle temp = ToIFCAnyHandle(relationship.RelatingItem);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatingItem", temp);
            }
            if(relationship.RelatedItems != null && relationship.RelatedItems.Count > 0)
            {
                List<IFCAnyHandle> items = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcClassificationItem item in relationship.RelatedItems)
                {
                    // Related items share the cache with the relating item, so an item that
                    // appears on both sides becomes a single instance.
                    IFCAnyHandle temp = ToIFCAnyHandle(item);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        items.Add(temp);
                }
                if (items.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedItems", items);
            }
            ASExporter.RegisterToCache(relationship.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a vertex-based texture map. Texture vertices use the IfcTextureVertex overload,
        /// and texture points go through RepresentationItemConverter as cartesian points.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcVertexBasedTextureMap vertex)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(vertex.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVertexBasedTextureMap);
            if(vertex.TextureVertices != null && vertex.TextureVertices.Count > 0)
            {
                List<IFCAnyHandle> textures = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcTextureVertex texture in vertex.TextureVertices)
                {
                    IFCAnyHandle temp = ToIFCAnyHandle(texture);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        textures.Add(temp);
                }
                if (textures.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "TextureVertices", textures);
            }
            if (vertex.TexturePoints != null && vertex.TexturePoints.Count > 0)
            {
                List<IFCAnyHandle> points = new List<IFCAnyHandle>();
                foreach(IFC2X3.IfcCartesianPoint point in vertex.TexturePoints)
                {
                    // Points are kept in source order after filtering, so the remaining vertex and
                    // point lists are stored in their original relative order.
                    IFCAnyHandle temp = RepresentationItemConverter.ToIFCAnyHandle(point);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(temp))
                        points.Add(temp);
                }
                if (points.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "TexturePoints", points);
            }
            ASExporter.RegisterToCache(vertex.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts a texture vertex by copying its parameter values as plain doubles.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTextureVertex vertex)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(vertex.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextureVertex);
            if(vertex.Coordinates != null && vertex.Coordinates.Count > 0)
            {
                List<double> coordinates = new List<double>();
                foreach(IFC2X3.IfcParameterValue value in vertex.Coordinates)
                {
                    // Null coordinate wrappers are skipped. For example, coordinates (0.25, null,
                    // 0.75) become the two-element list 0.25, 0.75, which shifts later coordinates
                    // down one position.
                    if (value != null)
                        coordinates.Add(value.Value);
                }
                if (coordinates.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Coordinates", coordinates);
            }
            ASExporter.RegisterToCache(vertex.EIN, handle);
            return handle;
        }
    }
}
