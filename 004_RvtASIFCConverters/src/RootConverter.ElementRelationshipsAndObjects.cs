/*
 * Turns IFC2X3 relationship and object instances from the EbInstanceModel into Revit IFC handles
 * created in ASExporter.EDMFile, through a family of ToIFCAnyHandle extension overloads. Every
 * overload first looks up the instance's EIN in the ASExporter handle cache and returns a hit
 * unchanged, so a source instance referenced from many places yields one handle. The overloads for
 * broader types (object definition, object, actor, product, port, structural activity and action)
 * test the runtime subtype and forward to the narrower overload. They create an instance of their
 * own type only when no listed subtype matches. The overloads for specific types create the
 * instance and recursively convert the objects it references, attaching those that give a usable
 * handle. They then call a shared Set... helper for the inherited attributes and finally register
 * the handle under the EIN.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Architecture;
using System.Collections.Generic;
using EbInstanceModel;
using IFC2X3;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static partial class RootConverter
    {
        /// <summary>
        ///  Converter to convert instance of IfcRelCoversBldgElements (inheritance from IfcRelCoversBldgElements with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelCoversBldgElements rel)
        {
            // The EIN is the cache key. A non-null hit means this relationship was already
            // converted, and returning it keeps the exported file from holding two instances for
            // one source relationship.
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            // The instance is created before any attribute is known. An attribute whose conversion
            // fails is simply left unset on it; the conversion is not aborted.
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelCoversBldgElements);
            if (rel.RelatingBuildingElement != null)
            {
                // The cast to IfcProduct makes the compiler bind the IfcProduct overload. That
                // overload then dispatches on the runtime type, for example on to the IfcElement
                // overload.
                IFCAnyHandle v = ((IfcProduct)rel.RelatingBuildingElement).ToIFCAnyHandle();
                // IsNullOrHasNoValue rejects both a null return and a handle without a value, so a
                // reference that could not be converted leaves the attribute unset instead of
                // writing an empty reference.
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingBuildingElement", v);
            }
            // A null or empty collection skips the whole block, so RelatedCoverings is never
            // written as an empty list from this path.
            if (rel.RelatedCoverings != null && rel.RelatedCoverings.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                // Declaring the loop variable as IfcProduct casts each element, so each covering
                // goes through the product dispatcher.
                foreach (IfcProduct item in rel.RelatedCoverings)
                {
                    IFCAnyHandle h = item.ToIFCAnyHandle();
                    // Unconvertible items are dropped one at a time. With three coverings of which
                    // the second gives no handle, the list holds the first and third in their
                    // original order.
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(h)) list.Add(h);
                }
                // If every item was dropped, the list is empty and the attribute stays unset, just
                // as for an empty input collection.
                if (list.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "RelatedCoverings", list);
            }
            // SetRoot fills the attributes inherited from the root entity. It runs after the
            // relationship-specific attributes and before the handle is cached.
            SetRoot(rel, handle, null);
            // Registration comes last, so the cache maps this EIN only to a handle whose
            // attributes have already been filled.
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcRelCoversSpaces (inheritance from IfcRelCoversSpaces with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelCoversSpaces rel)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelCoversSpaces);
            // Same shape as the building-element covering overload, with the space on the relating
            // side instead of a building element.
            if (rel.RelatedSpace != null)
            {
                // The cast routes the space through the IfcProduct dispatcher rather than an
                // overload for its declared type.
                IFCAnyHandle v = ((IfcProduct)rel.RelatedSpace).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatedSpace", v);
            }
            if (rel.RelatedCoverings != null && rel.RelatedCoverings.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                foreach (IfcProduct item in rel.RelatedCoverings)
                {
                    IFCAnyHandle h = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(h)) list.Add(h);
                }
                // Set only when at least one covering produced a usable handle; otherwise the
                // relationship keeps just its space and root attributes.
                if (list.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "RelatedCoverings", list);
            }
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcRelFillsElement (inheritance from IfcRelFillsElement with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelFillsElement rel)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelFillsElement);
            if (rel.RelatingOpeningElement != null)
            {
                // The opening is converted without a cast, so the overload matching its declared
                // type is used.
                IFCAnyHandle v = rel.RelatingOpeningElement.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingOpeningElement", v);
            }
            if (rel.RelatedBuildingElement != null)
            {
                // The filling element goes through the IfcProduct dispatcher, which narrows it
                // again by runtime type.
                IFCAnyHandle v = ((IfcProduct)rel.RelatedBuildingElement).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatedBuildingElement", v);
            }
            // Both ends are optional here. A relationship whose two ends both fail to convert
            // still gets an instance carrying only its root attributes.
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcRelFlowControlElements (inheritance from IfcRelFlowControlElements with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelFlowControlElements rel)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelFlowControlElements);
            // The control elements are collected first and the flow element second. The two
            // attributes are independent, so this order only decides which referenced objects are
            // converted first.
            if (rel.RelatedControlElements != null && rel.RelatedControlElements.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                foreach (IfcProduct item in rel.RelatedControlElements)
                {
                    IFCAnyHandle h = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(h)) list.Add(h);
                }
                // An empty or fully dropped control list leaves RelatedControlElements unset.
                if (list.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "RelatedControlElements", list);
            }
            if (rel.RelatingFlowElement != null)
            {
                // RelatingFlowElement is converted through the overload for its declared type, not
                // through the IfcProduct cast used for the list items.
                IFCAnyHandle v = rel.RelatingFlowElement.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingFlowElement", v);
            }
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcRelProjectsElement (inheritance from IfcRelProjectsElement with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelProjectsElement rel)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelProjectsElement);
            if (rel.RelatingElement != null)
            {
                // The host element passes through the product dispatcher, while the feature
                // element below is converted directly.
                IFCAnyHandle v = ((IfcProduct)rel.RelatingElement).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingElement", v);
            }
            if (rel.RelatedFeatureElement != null)
            {
                IFCAnyHandle v = rel.RelatedFeatureElement.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatedFeatureElement", v);
            }
            // Root attributes are filled after both ends, matching the order used by every
            // relationship overload here.
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcRelVoidsElement (inheritance from IfcRelVoidsElement with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRelVoidsElement rel)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(rel.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRelVoidsElement);
            if (rel.RelatingBuildingElement != null)
            {
                // As in the fills relationship, the building element is routed through the
                // IfcProduct dispatcher.
                IFCAnyHandle v = ((IfcProduct)rel.RelatingBuildingElement).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingBuildingElement", v);
            }
            if (rel.RelatedOpeningElement != null)
            {
                // The opening is converted on its own. If the same opening also appears in an
                // IfcRelFillsElement, the EIN cache can return the handle already created, so one
                // opening instance serves both relationships.
                IFCAnyHandle v = rel.RelatedOpeningElement.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "RelatedOpeningElement", v);
            }
            SetRoot(rel, handle, null);
            ASExporter.RegisterToCache(rel.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcObjectDefinition (inheritance from IfcObjectDefinition with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcObjectDefinition def)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(def.EIN);
            if (existingHandle != null)
                return existingHandle;
            // These three checks must stay ahead of the IfcObject test. In IFC2X3, site, building
            // and project are all IfcObject subtypes and would otherwise be routed to the
            // IfcObject overload. Instead they map to the handles the Revit exporter already holds
            // in ExporterCacheManager, and nothing is registered under their EIN.
            if (def is IfcSite)
                return Revit.IFC.Export.Utility.ExporterCacheManager.SiteHandle;
            if (def is IfcBuilding)
                return Revit.IFC.Export.Utility.ExporterCacheManager.BuildingHandle;
            if (def is IfcProject)
                return Revit.IFC.Export.Utility.ExporterCacheManager.ProjectHandle;
            // Everything else splits into occurrence objects and type objects. Only a definition
            // that is neither gets a bare IfcObjectDefinition instance below.
            if (def is IfcObject)
                return ToIFCAnyHandle((IfcObject)def);
            if (def is IfcTypeObject)
                return ToIFCAnyHandle((IfcTypeObject)def);
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcObjectDefinition);
            // A bare definition carries only root attributes, filled by SetRoot.
            SetRoot(def, handle, null);
            ASExporter.RegisterToCache(def.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcObject (inheritance from IfcObject with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcObject obj)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(obj.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Subtype tests run in order and the first match wins. The seven listed types are
            // separate direct subtypes of IfcObject in IFC2X3, so their order does not change
            // which branch is taken.
            if (obj is IfcActor)
                return ((IfcActor)obj).ToIFCAnyHandle();
            if (obj is IfcControl)
                return ((IfcControl)obj).ToIFCAnyHandle();
            if (obj is IfcGroup)
                return ((IfcGroup)obj).ToIFCAnyHandle();
            if (obj is IfcProcess)
                return ((IfcProcess)obj).ToIFCAnyHandle();
            // Products go to the IfcProduct dispatcher, which narrows further to elements, ports,
            // structural items, structural activities and annotations.
            if (obj is IfcProduct)
                return ((IfcProduct)obj).ToIFCAnyHandle();
            // A project that reaches this overload directly is handled by its own overload, not by
            // the ExporterCacheManager handle that the IfcObjectDefinition overload returns.
            if (obj is IfcProject)
                return ((IfcProject)obj).ToIFCAnyHandle();
            if (obj is IfcResource)
                return ((IfcResource)obj).ToIFCAnyHandle();
            // Fallback for an IfcObject of no listed subtype; SetObject fills the object-level
            // attributes.
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcObject);
            SetObject(obj, handle, null);
            ASExporter.RegisterToCache(obj.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcActor (inheritance from IfcActor with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcActor actor)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(actor.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Occupants carry an extra PredefinedType, so they take their own overload; any other
            // actor gets a plain IfcActor.
            if (actor is IfcOccupant)
                return ((IfcOccupant)actor).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcActor);
            // SetActor is shared with the occupant overload, so both fill the actor-level
            // attributes the same way.
            SetActor(actor, handle);
            ASExporter.RegisterToCache(actor.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcOccupant (inheritance from IfcOccupant with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcOccupant occupant)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(occupant.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOccupant);
            // PredefinedType is optional. When it is absent the attribute is left unset rather
            // than written with a default, and ToIFCEnumeration converts the source value for
            // SetAttribute.
            if (occupant.PredefinedType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", occupant.PredefinedType.ToIFCEnumeration());
            // The actor-level attributes come after the occupant's own attribute, the same order
            // the actor overload uses.
            SetActor(occupant, handle);
            ASExporter.RegisterToCache(occupant.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcProduct (inheritance from IfcProduct with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProduct product)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(product.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Ordered subtype checks. A product matching none of the five gets a bare IfcProduct
            // instance, filled only by SetProduct.
            if (product is IfcElement)
                return ((IfcElement)product).ToIFCAnyHandle();
            if (product is IfcPort)
                return ((IfcPort)product).ToIFCAnyHandle();
            if (product is IfcStructuralItem)
                return ((IfcStructuralItem)product).ToIFCAnyHandle();
            if (product is IfcStructuralActivity)
                return ((IfcStructuralActivity)product).ToIFCAnyHandle();
            if (product is IfcAnnotation)
                return ((IfcAnnotation)product).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcProduct);
            // SetProduct works on whatever entity type was created, so the same helper serves the
            // port, distribution port and annotation overloads.
            SetProduct(product, handle, null);
            ASExporter.RegisterToCache(product.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcPort (inheritance from IfcPort with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPort port)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(port.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Distribution ports add FlowDirection; any other port gets an IfcPort with only
            // product attributes.
            if (port is IfcDistributionPort)
                return ((IfcDistributionPort)port).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPort);
            SetProduct(port, handle, null);
            ASExporter.RegisterToCache(port.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcDistributionPort (inheritance from IfcDistributionPort with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcDistributionPort port)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(port.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDistributionPort);
            // FlowDirection is written only when present, converted to an enumeration value by
            // ToIFCEnumeration.
            if (port.FlowDirection != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FlowDirection", port.FlowDirection.ToIFCEnumeration());
            SetProduct(port, handle, null);
            ASExporter.RegisterToCache(port.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcAnnotation (inheritance from IfcAnnotation with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcAnnotation annotation)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(annotation.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Annotations get no attributes beyond those SetProduct fills.
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotation);
            SetProduct(annotation, handle, null);
            ASExporter.RegisterToCache(annotation.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralActivity (inheritance from IfcStructuralActivity with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralActivity activity)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(activity.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Actions and reactions are the two branches. Any other activity becomes an
            // IfcStructuralActivity filled by SetStructuralActivity.
            if (activity is IfcStructuralAction)
                return ((IfcStructuralAction)activity).ToIFCAnyHandle();
            if (activity is IfcStructuralReaction)
                return ((IfcStructuralReaction)activity).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralActivity);
            SetStructuralActivity(activity, handle);
            ASExporter.RegisterToCache(activity.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralAction (inheritance from IfcStructuralAction with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralAction action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Point, linear and planar actions each take their own overload. Any other action
            // falls through to the instance created below, which SetStructuralAction fills.
            if (action is IfcStructuralPointAction)
                return ((IfcStructuralPointAction)action).ToIFCAnyHandle();
            if (action is IfcStructuralLinearAction)
                return ((IfcStructuralLinearAction)action).ToIFCAnyHandle();
            if (action is IfcStructuralPlanarAction)
                return ((IfcStructuralPlanarAction)action).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralLinearAction);
            SetStructuralAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralPointAction (inheritance from IfcStructuralPointAction with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralPointAction action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Point actions add nothing beyond the attributes that SetStructuralAction fills.
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralPointAction);
            SetStructuralAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralLinearAction (inheritance from IfcStructuralLinearAction with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralLinearAction action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            // The varying form must be tested first because it is a subtype of the linear action.
            // Without this test it would be created as a plain linear action and lose its two
            // extra attributes.
            if (action is IfcStructuralLinearActionVarying)
                return ((IfcStructuralLinearActionVarying)action).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralLinearAction);
            SetStructuralLinearAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralLinearActionVarying (inheritance from IfcStructuralLinearActionVarying with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralLinearActionVarying action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralLinearActionVarying);
            // Both varying-load attributes are optional. The location is set only when it converts
            // to a usable handle.
            if (action.VaryingAppliedLoadLocation != null)
            {
                IFCAnyHandle v = action.VaryingAppliedLoadLocation.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "VaryingAppliedLoadLocation", v);
            }
            if (action.SubsequentAppliedLoads != null && action.SubsequentAppliedLoads.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                // Each subsequent load is converted by the overload for the collection's element
                // type. Loads that give no handle are dropped, and the attribute is omitted when
                // none remain.
                foreach (var item in action.SubsequentAppliedLoads)
                {
                    IFCAnyHandle h = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(h)) list.Add(h);
                }
                if (list.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "SubsequentAppliedLoads", list);
            }
            // SetStructuralLinearAction fills the inherited linear-action attributes, so this
            // overload writes only its own two.
            SetStructuralLinearAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralPlanarAction (inheritance from IfcStructuralPlanarAction with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralPlanarAction action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            // Same subtype-first rule as in the linear case. Without it, the varying planar action
            // would lose VaryingAppliedLoadLocation and SubsequentAppliedLoads.
            if (action is IfcStructuralPlanarActionVarying)
                return ((IfcStructuralPlanarActionVarying)action).ToIFCAnyHandle();
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralPlanarAction);
            SetStructuralPlanarAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralPlanarActionVarying (inheritance from IfcStructuralPlanarActionVarying with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralPlanarActionVarying action)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(action.EIN);
            if (existingHandle != null)
                return existingHandle;
            IFCAnyHandle handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralPlanarActionVarying);
            // Handled exactly like the varying linear action: set only when the location yields a
            // usable handle.
            if (action.VaryingAppliedLoadLocation != null)
            {
                IFCAnyHandle v = action.VaryingAppliedLoadLocation.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(v)) IFCAnyHandleUtil.SetAttribute(handle, "VaryingAppliedLoadLocation", v);
            }
            if (action.SubsequentAppliedLoads != null && action.SubsequentAppliedLoads.Count > 0)
            {
                List<IFCAnyHandle> list = new List<IFCAnyHandle>();
                // Items that fail to convert are skipped one by one, so two loads of which one
                // fails produce a one-item list.
                foreach (var item in action.SubsequentAppliedLoads)
                {
                    IFCAnyHandle h = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(h)) list.Add(h);
                }
                if (list.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "SubsequentAppliedLoads", list);
            }
            // The inherited planar-action attributes are filled after the varying-specific ones,
            // then the handle is cached.
            SetStructuralPlanarAction(action, handle);
            ASExporter.RegisterToCache(action.EIN, handle);
            return handle;
        }
        /// <summary>
        ///  Converter to convert instance of IfcStructuralReaction (inheritance from IfcStructuralReaction with IFC Objects and Values)
        /// into IfcAnyHandle (Revit API)
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralReaction reaction)
        {
            IFCAnyHandle existingHandle = ASExporter.GetHandleFromCache(reaction.EIN);
            if (existingHandle != null)
                return existingHandle;
            // The entity type depends on the runtime subtype: a point reaction gets
            // IfcStructuralPointReaction, and any other reaction gets IfcStructuralReaction.
            IFCAnyHandle handle = null;
            if (reaction is IfcStructuralPointReaction)
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralPointReaction);
            else
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuralReaction);
            // Both branches share SetStructuralActivity, so no attribute specific to point
            // reactions is written in this method.
            SetStructuralActivity(reaction, handle);
            ASExporter.RegisterToCache(reaction.EIN, handle);
            return handle;
        }
    }
}
