/*
 * Converts IFC2X3 relationship objects into entity handles in the export file held by
 * ASExporter.EDMFile, with one extension method per relationship type. Each converter first looks
 * up the source object's EIN in the exporter cache and returns any handle found there, so an
 * object reached again yields the same handle. The more general converters (IfcRelDefines,
 * IfcRelDefinesByProperties, IfcRelConnects, IfcRelConnectsElements,
 * IfcRelConnectsStructuralMember) check the runtime type and forward to a more specific overload,
 * and create a base-type instance only when none of the listed subtypes matches. The specific
 * converters create the instance and convert each referenced object through its own
 * ToIFCAnyHandle. They set an attribute only when the source value exists and its converted handle
 * has a value. They then call a shared setter such as SetRoot or SetRelDefines for the inherited
 * attributes and register the finished handle under the EIN.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RvtAS_IFC.Converters
{
    public static partial class RootConverter
    {
        /// <summary>
        /// Converts an applied-value association. RelatingAppliedValue is optional: when it is
        /// null, or its conversion yields no value, the attribute is left unset and only the
        /// inherited association attributes are written.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesAppliedValue rel)
        {
            // A cache hit returns the handle created by an earlier call for the same EIN. The rest
            // of the method, including creating a new instance, is skipped, so the file holds at
            // most one entity per converted source object through this path.
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelAssociatesAppliedValue);

            IFCAnyHandle _RelatingAppliedValue = null;
            if (rel.RelatingAppliedValue != null)
            {
                _RelatingAppliedValue = rel.RelatingAppliedValue.ToIFCAnyHandle();
                // IsNullOrHasNoValue rejects both a null handle and one without a value. A
                // referenced object whose conversion produced nothing therefore leaves the
                // attribute absent rather than pointing at an empty entity.
                if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingAppliedValue))
                   Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingAppliedValue", _RelatingAppliedValue);
            }

            // SetRelAssociates writes the attributes common to the association types onto the same
            // handle. It is also called by the approval and constraint converters below.
            SetRelAssociates(rel, handle);
            // Registration comes last, after every attribute is set. A later call with the same
            // EIN then receives the completed handle from the lookup at the top.
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesApproval rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelAssociatesApproval);

            // RelatingApproval is converted without a preceding null test. The result is attached
            // only when the converted handle has a value.
            IFCAnyHandle _RelatingApproval = rel.RelatingApproval.ToIFCAnyHandle();
            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingApproval))
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingApproval", _RelatingApproval);

            SetRelAssociates(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesConstraint rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelAssociatesConstraint);

            // Intent is a wrapper object: when it is present, its Value is written as the
            // attribute, and when it is null the attribute stays unset.
            if (rel.Intent != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "Intent", rel.Intent.Value);

            IFCAnyHandle _RelatingConstraint = null;
            if (rel.RelatingConstraint != null)
            {
                // Same pattern as the applied-value case. The constraint is converted only when
                // present and attached only when the converted handle has a value.
                _RelatingConstraint = rel.RelatingConstraint.ToIFCAnyHandle();
                if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingConstraint))
                   Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingConstraint", _RelatingConstraint);
            }

            SetRelAssociates(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        /// <summary>
        /// Dispatches on the runtime type. Because rel is statically typed as IfcRelDefines,
        /// calling ToIFCAnyHandle on it directly would select this overload again. The explicit
        /// casts below select the subtype overloads instead.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelDefines rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // The subtype converters do their own cache check, creation and registration, so this
            // method returns their handle without registering anything itself.
            if (rel is IFC2X3.IfcRelDefinesByProperties)
                return (rel as IFC2X3.IfcRelDefinesByProperties).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelDefinesByType)
                return (rel as IFC2X3.IfcRelDefinesByType).ToIFCAnyHandle();
            // Reached only when rel is neither IfcRelDefinesByProperties nor IfcRelDefinesByType,
            // and then only the inherited attributes set by SetRelDefines are written.
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelDefines);

            SetRelDefines(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelDefinesByProperties rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // An IfcRelOverridesProperties is handled by its own overload, which adds
            // OverridingProperties before writing the same inherited attributes as this method.
            if (rel is IFC2X3.IfcRelOverridesProperties)
                return (rel as IFC2X3.IfcRelOverridesProperties).ToIFCAnyHandle();
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelDefinesByProperties);

            // SetRelDefinesByProperties is shared with the overriding converter, so both types
            // write their inherited attributes identically.
            SetRelDefinesByProperties(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelDefinesByType rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelDefinesByType);

            // RelatingType is converted without a preceding null test, and it is attached only
            // when the converted handle has a value.
            IFCAnyHandle _RelatingType = rel.RelatingType.ToIFCAnyHandle();
            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingType))
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingType", _RelatingType);

            // Defining by type uses SetRelDefines, not SetRelDefinesByProperties, because this
            // type is converted separately from the by-properties branch.
            SetRelDefines(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelOverridesProperties rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelOverridesProperties);

            // A null or empty list is skipped. Properties that convert to no value are dropped,
            // and the attribute is written only if at least one handle remains. For example, three
            // properties where one converts to nothing produce a two-element list, and if all
            // three convert to nothing the attribute is omitted.
            if (rel.OverridingProperties != null && rel.OverridingProperties.Count > 0)
            {
               var temp = new List<IFCAnyHandle>();
               foreach (IFC2X3.IfcProperty entity in rel.OverridingProperties)
               {
                  var handleCrv = entity.ToIFCAnyHandle();
                  if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(handleCrv))
                     temp.Add(handleCrv);
               }
               if (temp.Count > 0)
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "OverridingProperties", temp);
            }

            // The overriding relationship reuses the by-properties setter for its inherited
            // attributes after its own list is set.
            SetRelDefinesByProperties(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        /// <summary>
        /// Dispatches across fourteen listed IfcRelConnects subtypes, and the first matching test
        /// wins. Subtypes of IfcRelConnectsElements and IfcRelConnectsStructuralMember are resolved
        /// further inside those overloads, not here.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnects rel)
        {
            // The cache is checked before dispatch, so an already converted subtype instance
            // returns immediately without reaching its specific converter.
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            if (rel is IFC2X3.IfcRelSequence)
                return (rel as IFC2X3.IfcRelSequence).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsElements)
                return (rel as IFC2X3.IfcRelConnectsElements).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelVoidsElement)
                return (rel as IFC2X3.IfcRelVoidsElement).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsPortToElement)
                return (rel as IFC2X3.IfcRelConnectsPortToElement).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsPorts)
                return (rel as IFC2X3.IfcRelConnectsPorts).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsStructuralActivity)
                return (rel as IFC2X3.IfcRelConnectsStructuralActivity).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsStructuralElement)
                return (rel as IFC2X3.IfcRelConnectsStructuralElement).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsStructuralMember)
                return (rel as IFC2X3.IfcRelConnectsStructuralMember).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelContainedInSpatialStructure)
                return (rel as IFC2X3.IfcRelContainedInSpatialStructure).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelCoversBldgElements)
                return (rel as IFC2X3.IfcRelCoversBldgElements).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelCoversSpaces)
                return (rel as IFC2X3.IfcRelCoversSpaces).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelFillsElement)
                return (rel as IFC2X3.IfcRelFillsElement).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelFlowControlElements)
                return (rel as IFC2X3.IfcRelFlowControlElements).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelProjectsElement)
                return (rel as IFC2X3.IfcRelProjectsElement).ToIFCAnyHandle();
            // Fallback for a connection of none of the listed types. Only the root attributes are
            // written, with no connection-specific ones.
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnects);

            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsPortToElement rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // Both references are optional and set independently, so a relationship with only one
            // of them still produces an entity carrying that one attribute.
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsPortToElement);

            if (rel.RelatingPort != null)
            {
               var RelatingPort = rel.RelatingPort.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatingPort))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingPort", RelatingPort);
            }
            if (rel.RelatedElement != null)
            {
               // RelatedElement is cast to IfcProduct so that the product overload handles it. It
               // must be an IfcProduct at runtime, or the explicit cast throws
               // InvalidCastException.
               var RelatedElement = ((IFC2X3.IfcProduct)rel.RelatedElement).ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatedElement))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedElement", RelatedElement);
            }

            // SetRoot writes the inherited root attributes. The converters below that derive
            // directly from IfcRelConnects make this same call with null as the third argument.
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelSequence rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelSequence);

            // RelatingProcess and RelatedProcess are converted without preceding null tests, and
            // each is attached only when its converted handle has a value.
            IFCAnyHandle _RelatingProcess = rel.RelatingProcess.ToIFCAnyHandle();
            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingProcess))
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingProcess", _RelatingProcess);
            IFCAnyHandle _RelatedProcess = rel.RelatedProcess.ToIFCAnyHandle();
            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatedProcess))
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedProcess", _RelatedProcess);
            if (rel.TimeLag != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "TimeLag", rel.TimeLag.Value);
            // SequenceType is converted through ToIFCEnumeration before being set, while TimeLag
            // is written as its unwrapped Value; both are skipped when null.
            if (rel.SequenceType != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "SequenceType", rel.SequenceType.ToIFCEnumeration());

            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsElements rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // Two subtypes are forwarded to their own converters, and any other connection between
            // elements is created here as a plain IfcRelConnectsElements.
            if (rel is IFC2X3.IfcRelConnectsWithRealizingElements)
                return (rel as IFC2X3.IfcRelConnectsWithRealizingElements).ToIFCAnyHandle();
            else if (rel is IFC2X3.IfcRelConnectsPathElements)
                return (rel as IFC2X3.IfcRelConnectsPathElements).ToIFCAnyHandle();
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsElements);

            // SetRelConnectsElements writes the attributes inherited from IfcRelConnectsElements.
            // Both subtype converters call it too, so all three types write those attributes the
            // same way.
            SetRelConnectsElements(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsWithRealizingElements rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsWithRealizingElements);

            // Only a null list is tested here. An empty list, or one whose elements all convert to
            // nothing, leaves tmp empty, and the attribute is then omitted. Each element is cast
            // to IfcProduct to reach the product overload.
            if (rel.RealizingElements != null)
            {
               var tmp = new List<IFCAnyHandle>();
               foreach (IFC2X3.IfcElement entity in rel.RealizingElements)
               {
                  var handleCrv = ((IFC2X3.IfcProduct)entity).ToIFCAnyHandle();
                  if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(handleCrv))
                     tmp.Add(handleCrv);
               }
               if (tmp.Count > 0)
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RealizingElements", tmp);
            }
            // ConnectionType is unwrapped to its Value when present and independent of the
            // realizing elements.
            if (rel.ConnectionType != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "ConnectionType", rel.ConnectionType.Value);

            SetRelConnectsElements(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsPathElements rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsPathElements);

            // Each priority wrapper is unwrapped with Select into a new list. For example, two
            // wrapped priorities become a two-element list of their raw values in the same order.
            // Null or empty lists leave the attribute unset.
            if (rel.RelatingPriorities != null && rel.RelatingPriorities.Count > 0)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingPriorities", rel.RelatingPriorities.Select(xx => xx.Value).ToList());
            if (rel.RelatedPriorities != null && rel.RelatedPriorities.Count > 0)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedPriorities", rel.RelatedPriorities.Select(xx => xx.Value).ToList());
            // Both connection types go through ToIFCEnumeration, and each is skipped independently
            // when null.
            if (rel.RelatedConnectionType != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedConnectionType", rel.RelatedConnectionType.ToIFCEnumeration());
            if (rel.RelatingConnectionType != null)
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingConnectionType", rel.RelatingConnectionType.ToIFCEnumeration());

            SetRelConnectsElements(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsPorts rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // The two ports and the realizing element are all optional. Each missing or valueless
            // one leaves only its own attribute unset, and the other attributes are still written.
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsPorts);

            if (rel.RelatingPort != null)
            {
               var RelatingPort = rel.RelatingPort.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatingPort))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingPort", RelatingPort);
            }
            if (rel.RelatedPort != null)
            {
               var RelatedPort = rel.RelatedPort.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatedPort))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedPort", RelatedPort);
            }
            if (rel.RealizingElement != null)
            {
               // RealizingElement is cast to IfcProduct before conversion. This has the same
               // runtime-type precondition as the other product casts in this file.
               var RealizingElement = ((IFC2X3.IfcProduct)rel.RealizingElement).ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RealizingElement))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RealizingElement", RealizingElement);
            }

            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsStructuralActivity rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsStructuralActivity);

            // RelatingElement is converted without a preceding null test, while
            // RelatedStructuralActivity below is guarded and optional.
            IFCAnyHandle _RelatingElement = rel.RelatingElement.ToIFCAnyHandle();
            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(_RelatingElement))
               Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingElement", _RelatingElement);
            if (rel.RelatedStructuralActivity != null)
            {
               var RelatedStructuralActivity = rel.RelatedStructuralActivity.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatedStructuralActivity))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedStructuralActivity", RelatedStructuralActivity);
            }

            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsStructuralElement rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsStructuralElement);

            if (rel.RelatingElement != null)
            {
               // RelatingElement is cast to IfcProduct to use the product converter, and the cast
               // requires that runtime type.
               var RelatingElement = ((IFC2X3.IfcProduct)rel.RelatingElement).ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatingElement))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingElement", RelatingElement);
            }
            if (rel.RelatedStructuralMember != null)
            {
               // The structural member is converted through its own overload, which may itself be
               // served from the cache or dispatched further.
               var RelatedStructuralMember = rel.RelatedStructuralMember.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatedStructuralMember))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedStructuralMember", RelatedStructuralMember);
            }

            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsStructuralMember rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            // A connection with eccentricity is forwarded to its own converter, which adds
            // ConnectionConstraint before the shared member attributes.
            if (rel is IFC2X3.IfcRelConnectsWithEccentricity)
                return (rel as IFC2X3.IfcRelConnectsWithEccentricity).ToIFCAnyHandle();
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsStructuralMember);

            // SetRelConnectsStructuralMember is shared with the eccentricity converter, so the
            // inherited member-connection attributes match in both types.
            SetRelConnectsStructuralMember(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelConnectsWithEccentricity rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelConnectsWithEccentricity);

            // ConnectionConstraint is optional: it is converted only when present and attached
            // only when the converted handle has a value.
            if (rel.ConnectionConstraint != null)
            {
               var ConnectionConstraint = rel.ConnectionConstraint.ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(ConnectionConstraint))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "ConnectionConstraint", ConnectionConstraint);
            }

            SetRelConnectsStructuralMember(rel, handle);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelContainedInSpatialStructure rel)
        {
            var handle = ASExporter.GetHandleFromCache(rel.EIN);
            if (handle != null)
                return handle;
            handle = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelContainedInSpatialStructure);

            // Each contained element is converted in list order and elements with no value are
            // dropped. The attribute is written only when at least one handle remains, so an
            // entirely unconvertible list leaves RelatedElements unset.
            if (rel.RelatedElements != null && rel.RelatedElements.Count > 0)
            {
               var temp = new List<IFCAnyHandle>();
               foreach (IFC2X3.IfcProduct entity in rel.RelatedElements)
               {
                  var handleCrv = entity.ToIFCAnyHandle();
                  if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(handleCrv))
                     temp.Add(handleCrv);
               }
               if (temp.Count > 0)
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatedElements", temp);
            }
            if (rel.RelatingStructure != null)
            {
               // RelatingStructure is cast to IfcProduct so the product converter handles the
               // spatial container. A non-product at runtime makes the cast throw.
               var RelatingStructure = ((IFC2X3.IfcProduct)rel.RelatingStructure).ToIFCAnyHandle();
               if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(RelatingStructure))
                  Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "RelatingStructure", RelatingStructure);
            }

            // Root attributes are written after both containment attributes, and the cache entry
            // is added only once the entity is complete.
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
    }
}
