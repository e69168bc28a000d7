/*
 * Converts IFC2X3 feature elements, element components, transport and equipment elements, the
 * project, groups, controls, processes, resources, conditions and type objects from the source
 * model into IFCAnyHandle instances created in ASExporter.EDMFile. Every converter first looks up
 * a cached handle by the source instance's EIN, then may hand off to a more specific subtype
 * overload, and otherwise creates an instance of its own entity type. It then writes the
 * attributes that type declares and lets SetElement, SetEdgeFeature, SetObject or SetTypeObject
 * fill the inherited ones. The handle is registered under the same EIN only after it is fully
 * populated, so later requests for that source entity reuse one handle instead of creating
 * duplicates.
 */
using System.Collections.Generic;
using EbInstanceModel;
using IFC2X3;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;
using Autodesk.Revit.DB.IFC;

namespace RvtAS_IFC.Converters
 {
    /// <summary>
    /// Provides static methods for converting ifc entities derived from IfcRoot into instances of IFCAnyHandle.
    /// </summary>
    public static partial class RootConverter
    {
        /// <summary>
        /// Converts an IfcDistributionControlElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcDistributionControlElement element)
        {
            // The EIN of the source P21 instance is the cache key, so a source entity that is
            // referenced from several places maps to a single handle in the output file.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // A cache miss creates the instance directly, because this converter checks for no
            // subtypes and always produces the exact IfcDistributionControlElement entity type.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDistributionControlElement);

            // ControlElementId is optional, so it is written only when present, and its STRING
            // wrapper is unwrapped to the plain string value.
            if (element.ControlElementId != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ControlElementId", ((STRING)element.ControlElementId).Value);

            // SetElement receives a null guid here, because this overload has no guid parameter
            // and cannot override the default identifier.
            SetElement(element, handle, null);

            // Registration comes after every attribute is set, so a handle in the cache is always
            // a fully populated instance.
            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcElementComponent into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="guid">The element guid if it overrides the default.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcElementComponent element, string guid)
        {
            // This cache lookup runs before the subtype checks, so an element already converted by
            // a subtype overload returns here without going through the dispatch again.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // Fasteners and discrete accessories are sent to their own overloads, which do their
            // own cache lookup and registration. Those overloads take no guid, so a guid passed to
            // this method is not used on those paths and SetElement gets null there.
            if (element is IfcFastener)
                return ((IfcFastener)element).ToIFCAnyHandle();
            if (element is IfcDiscreteAccessory)
                return ((IfcDiscreteAccessory)element).ToIFCAnyHandle();

            // This point is reached only for an element that is neither a fastener nor a discrete
            // accessory, so the generic IfcElementComponent entity type is created.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcElementComponent);
            // Only on this generic path is the caller's guid passed on to SetElement, where it can
            // override the default.
            SetElement(element, handle, guid);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcFastener into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="fastener">The fastener.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFastener fastener)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)fastener).EIN);
            if (handle != null)
                return handle;

            // A mechanical fastener has to be routed to its own overload before the generic
            // instance is created; otherwise NominalDiameter and NominalLength would never be
            // written.
            if (fastener is IfcMechanicalFastener)
                return ((IfcMechanicalFastener)fastener).ToIFCAnyHandle();

            // This point is reached only for a plain fastener, which has no attributes of its own,
            // so only the inherited element attributes are set.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFastener);
            SetElement(fastener, handle, null);

            ASExporter.RegisterToCache(((P21Instance)fastener).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcMechanicalFastener into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="fastener">The fastener.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcMechanicalFastener fastener)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)fastener).EIN);
            if (handle != null)
                return handle;

            // NominalDiameter and NominalLength below are both lengths, so each goes through
            // Utils.ToScaledLength before it is written.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcMechanicalFastener);

            // Each length attribute is optional and checked on its own, so a fastener with only a
            // nominal length still gets that value written.
            if (fastener.NominalDiameter != null)
                IFCAnyHandleUtil.SetAttribute(handle, "NominalDiameter", Utils.ToScaledLength(((REAL)fastener.NominalDiameter).Value));

            if (fastener.NominalLength != null)
                IFCAnyHandleUtil.SetAttribute(handle, "NominalLength", Utils.ToScaledLength(((REAL)fastener.NominalLength).Value));

            // The type-specific attributes are written before SetElement fills the inherited ones.
            // Both write to the same handle, and registration waits until both are done.
            SetElement(fastener, handle, null);

            ASExporter.RegisterToCache(((P21Instance)fastener).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcDiscreteAccessory into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="accessory">The accessory.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcDiscreteAccessory accessory)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)accessory).EIN);
            if (handle != null)
                return handle;

            // A discrete accessory declares no attributes of its own here, so after a cache miss
            // it only needs the shared element attributes.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDiscreteAccessory);
            SetElement(accessory, handle, null);

            ASExporter.RegisterToCache(((P21Instance)accessory).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcTransportElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="guid">The element guid if it overrides the default.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTransportElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // A transport element is not dispatched to any subtype, so the caller's guid always
            // reaches SetElement on this path.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTransportElement);

            // Attributes

            if (element.OperationType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "OperationType", element.OperationType.ToIFCEnumeration());

            // CapacityByWeight and CapacityByNumber are written as raw REAL values without
            // ToScaledLength, because neither is a length.
            if (element.CapacityByWeight != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CapacityByWeight", ((REAL)element.CapacityByWeight).Value);

            if (element.CapacityByNumber != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CapacityByNumber", ((REAL)element.CapacityByNumber).Value);

            // Inherited element attributes are set after the transport-specific ones. The guid
            // from the caller overrides the default when it is not null.
            SetElement(element, handle, guid);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcEquipmentElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="guid">The element guid if it overrides the default.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcEquipmentElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // The equipment element path has no subtype checks and no attributes of its own, so it
            // only creates the instance, passes the guid to SetElement and caches the result.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcEquipmentElement);

            SetElement(element, handle, guid);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcFeatureElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="guid">The element guid if it overrides the default.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFeatureElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // Additions are checked before subtractions, and each branch returns the handle made
            // by the subtype overload. Neither overload takes a guid, so the caller's guid is used
            // only on the generic path below.
            if (element is IfcFeatureElementAddition)
                return ((IfcFeatureElementAddition)element).ToIFCAnyHandle();
            if (element is IfcFeatureElementSubtraction)
                return ((IfcFeatureElementSubtraction)element).ToIFCAnyHandle();

            // The generic IfcFeatureElement entity type is created only when the element is
            // neither an addition nor a subtraction.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFeatureElement);
            SetElement(element, handle, guid);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcFeatureElementAddition into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFeatureElementAddition element)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // A projection element is a further subtype of addition and gets its own entity type
            // through its overload. Only other additions fall through to the generic
            // IfcFeatureElementAddition instance.
            if (element is IfcProjectionElement)
                return ((IfcProjectionElement)element).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFeatureElementAddition);
            SetElement(element, handle, null);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcProjectionElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProjectionElement element)
        {
            // Like the other leaf converters, this one has no subtype checks. On a cache miss it
            // always creates an IfcProjectionElement with the inherited element attributes.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProjectionElement);
            SetElement(element, handle, null);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcFeatureElementSubtraction into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFeatureElementSubtraction element)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // Openings and edge features are both subtractions. Each branch returns its subtype's
            // own cached or new handle instead of a generic IfcFeatureElementSubtraction.
            if (element is IfcOpeningElement)
                return ((IfcOpeningElement)element).ToIFCAnyHandle();
            if (element is IfcEdgeFeature)
                return ((IfcEdgeFeature)element).ToIFCAnyHandle();

            // This point is reached only for a subtraction that is neither an opening nor an edge
            // feature.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFeatureElementSubtraction);
            SetElement(element, handle, null);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcOpeningElement into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcOpeningElement element)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)element).EIN);
            if (handle != null)
                return handle;

            // An opening element carries no attributes of its own here, so SetElement fills the
            // whole instance.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcOpeningElement);
            SetElement(element, handle, null);

            ASExporter.RegisterToCache(((P21Instance)element).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcEdgeFeature into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcEdgeFeature feature)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)feature).EIN);
            if (handle != null)
                return handle;

            // Rounded and chamfer edge features are checked before the generic case. Each writes
            // its own length attributes, and a generic IfcEdgeFeature handle would have no place
            // for them.
            if (feature is IfcRoundedEdgeFeature)
                return ((IfcRoundedEdgeFeature)feature).ToIFCAnyHandle();
            if (feature is IfcChamferEdgeFeature)
                return ((IfcChamferEdgeFeature)feature).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcEdgeFeature);
            // Edge features use SetEdgeFeature rather than SetElement for their shared attributes.
            // The generic edge feature and both of its subtypes follow the same rule.
            SetEdgeFeature(feature, handle);

            ASExporter.RegisterToCache(((P21Instance)feature).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcRoundedEdgeFeature into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRoundedEdgeFeature feature)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)feature).EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRoundedEdgeFeature);

            // Radius is a length, so it is scaled with Utils.ToScaledLength. It is written only
            // when the source sets it.
            if (feature.Radius != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Radius", Utils.ToScaledLength(((REAL)feature.Radius).Value));

            // SetEdgeFeature runs after Radius, so the shared edge-feature attributes are added to
            // a handle that already holds the subtype's own value.
            SetEdgeFeature(feature, handle);

            ASExporter.RegisterToCache(((P21Instance)feature).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcChamferEdgeFeature into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcChamferEdgeFeature feature)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)feature).EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcChamferEdgeFeature);

            // Attributes

            if (feature.Width != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Width", Utils.ToScaledLength(((REAL)feature.Width).Value));

            if (feature.Height != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Height", Utils.ToScaledLength(((REAL)feature.Height).Value));

            // The subtype attributes are complete at this point, so the shared edge-feature
            // attributes are added last before caching.
            SetEdgeFeature(feature, handle);

            ASExporter.RegisterToCache(((P21Instance)feature).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcProject into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProject project)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)project).EIN);
            if (handle != null)
                return handle;

            // The project is built from both simple string attributes and nested entities. Each
            // nested entity is converted through its own cached converter, so it can be shared
            // with other references to it.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProject);

            // LongName and Phase are optional STRING values that are unwrapped and written only
            // when present.
            if (project.LongName != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LongName", ((STRING)project.LongName).Value);

            if (project.Phase != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Phase", ((STRING)project.Phase).Value);

            // An absent or empty RepresentationContexts collection is skipped entirely, so no
            // empty list is ever written for it.
            if (project.RepresentationContexts != null && project.RepresentationContexts.Count > 0)
            {
                List<IFCAnyHandle> representationContexts = new List<IFCAnyHandle>();
                // Each context is converted separately, and any result that is null or has no
                // value is dropped. For example, three contexts of which one converts to a null
                // handle give a list of two.
                foreach (IfcRepresentationContext representationContext in project.RepresentationContexts)
                {
                    IFCAnyHandle representationContextHandle = representationContext.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(representationContextHandle))
                        representationContexts.Add(representationContextHandle);
                }

                // The attribute is written only if at least one context converted successfully. If
                // all conversions fail, the attribute is left unset rather than written as an
                // empty aggregate.
                if (representationContexts.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RepresentationContexts", representationContexts);
            }

            // UnitsInContext is a single optional reference. It is converted and written only when
            // the source has one and the resulting handle has a value.
            if (project.UnitsInContext != null)
            {
                IFCAnyHandle covertedHandle = project.UnitsInContext.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(covertedHandle))
                    IFCAnyHandleUtil.SetAttribute(handle, "UnitsInContext", covertedHandle);
            }

            // SetObject fills the attributes inherited from the object level with a null guid,
            // because this overload takes no guid parameter.
            SetObject(project, handle, null);

            ASExporter.RegisterToCache(((P21Instance)project).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcGroup into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcGroup group)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)group).EIN);
            if (handle != null)
                return handle;

            // IfcCondition is the only group subtype sent to a dedicated overload here. Every
            // other group becomes a plain IfcGroup with object attributes only.
            if (group is IfcCondition)
                return ((IfcCondition)group).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcGroup);
            SetObject(group, handle, null);

            ASExporter.RegisterToCache(((P21Instance)group).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcControl into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcControl control)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)control).EIN);
            if (handle != null)
                return handle;

            // IfcScheduleTimeControl is the only control subtype dispatched. Other controls get a
            // generic IfcControl instance carrying only object-level attributes.
            if (control is IfcScheduleTimeControl)
                return ((IfcScheduleTimeControl)control).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcControl);
            SetObject(control, handle, null);

            ASExporter.RegisterToCache(((P21Instance)control).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcScheduleTimeControl into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcScheduleTimeControl control)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)control).EIN);
            if (handle != null)
                return handle;

            // The schedule control writes many optional attributes. Every date-time value is
            // converted to its own handle, and every numeric value is unwrapped from REAL.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcScheduleTimeControl);

            // The ActualStart conversion runs without a null check on the source property. The
            // result is written only if IsNullOrHasNoValue reports a value, and the other
            // date-time attributes below follow the same rule.
            IFCAnyHandle attributeHandle = control.ActualStart.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "ActualStart", attributeHandle);

            attributeHandle = control.EarlyStart.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "EarlyStart", attributeHandle);

            attributeHandle = control.LateStart.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "LateStart", attributeHandle);

            attributeHandle = control.ScheduleStart.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "ScheduleStart", attributeHandle);

            attributeHandle = control.ActualFinish.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "ActualFinish", attributeHandle);

            attributeHandle = control.EarlyFinish.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "EarlyFinish", attributeHandle);

            attributeHandle = control.LateFinish.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "LateFinish", attributeHandle);

            attributeHandle = control.ScheduleFinish.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "ScheduleFinish", attributeHandle);

            // Durations, floats and RemainingTime are written as raw REAL values with no length
            // scaling, each one only when the source sets it.
            if (control.ScheduleDuration != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ScheduleDuration", ((REAL)control.ScheduleDuration).Value);

            if (control.ActualDuration != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ActualDuration", ((REAL)control.ActualDuration).Value);

            if (control.RemainingTime != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RemainingTime", ((REAL)control.RemainingTime).Value);

            if (control.FreeFloat != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FreeFloat", ((REAL)control.FreeFloat).Value);

            if (control.TotalFloat != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TotalFloat", ((REAL)control.TotalFloat).Value);

            // IsCritical is passed through its own Value property without a REAL or STRING cast,
            // unlike the numeric attributes around it.
            if (control.IsCritical != null)
                IFCAnyHandleUtil.SetAttribute(handle, "IsCritical", control.IsCritical.Value);

            // StatusTime is a date-time reference and is handled like the start and finish
            // attributes: it is converted first and written only if the handle has a value.
            attributeHandle = control.StatusTime.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(attributeHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "StatusTime", attributeHandle);

            if (control.StartFloat != null)
                IFCAnyHandleUtil.SetAttribute(handle, "StartFloat", ((REAL)control.StartFloat).Value);

            if (control.FinishFloat != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FinishFloat", ((REAL)control.FinishFloat).Value);

            // Completion is unwrapped from REAL and written unscaled, like the other numeric
            // schedule values.
            if (control.Completion != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Completion", ((REAL)control.Completion).Value);

            // The object-level attributes come last, after every schedule-specific attribute has
            // been set on the same handle.
            SetObject(control, handle, null);

            ASExporter.RegisterToCache(((P21Instance)control).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcProcess into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProcess process)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)process).EIN);
            if (handle != null)
                return handle;

            // Processes have no subtype dispatch or attributes of their own here, so a cache miss
            // yields an IfcProcess with only SetObject attributes.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProcess);
            SetObject(process, handle, null);

            ASExporter.RegisterToCache(((P21Instance)process).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcResource into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcResource resource)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)resource).EIN);
            if (handle != null)
                return handle;

            // Resources follow the same path as processes: create the instance, fill the object
            // attributes with a null guid, then cache it.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcResource);
            SetObject(resource, handle, null);

            ASExporter.RegisterToCache(((P21Instance)resource).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcCondition into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcCondition condition)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)condition).EIN);
            if (handle != null)
                return handle;

            // This overload is also the target of IfcGroup's dispatch. It does its own cache
            // lookup, so a condition reached through either path ends up with one handle.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCondition);
            SetObject(condition, handle, null);

            ASExporter.RegisterToCache(((P21Instance)condition).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcTypeObject into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="typeObj">The type object.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTypeObject typeObj)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)typeObj).EIN);
            if (handle != null)
                return handle;

            // Type products are handed to their own overload so that RepresentationMaps and Tag
            // are written. Other type objects get only the shared type-object attributes.
            if (typeObj is IfcTypeProduct)
                return ((IfcTypeProduct)typeObj).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTypeObject);
            // Type objects use SetTypeObject for their inherited attributes, not SetObject, and
            // IfcTypeProduct below does the same.
            SetTypeObject(typeObj, handle);

            ASExporter.RegisterToCache(((P21Instance)typeObj).EIN, handle);

            return handle;
        }

        /// <summary>
        /// Converts an IfcTypeProduct into an instance IFCAnyHandle.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns>The IFCAnyHandle.</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTypeProduct product)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(((P21Instance)product).EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTypeProduct);

            // RepresentationMaps follows the same filtering rule as project contexts. A null or
            // empty source collection is skipped, and maps that convert to null or valueless
            // handles are dropped.
            if (product.RepresentationMaps != null && product.RepresentationMaps.Count > 0)
            {
                List<IFCAnyHandle> representationMaps = new List<IFCAnyHandle>();
                foreach (IfcRepresentationMap representationMap in product.RepresentationMaps)
                {
                    IFCAnyHandle representationMapHandle = representationMap.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(representationMapHandle))
                        representationMaps.Add(representationMapHandle);
                }

                // The list is written only if at least one map survived, so a product whose maps
                // all fail to convert has no RepresentationMaps attribute rather than an empty
                // one.
                if (representationMaps.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RepresentationMaps", representationMaps);
            }

            // Tag is an optional STRING and is unwrapped to its plain value only when present.
            if (product.Tag != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Tag", ((STRING)product.Tag).Value);

            // SetTypeObject runs after the product's own attributes, so registration below always
            // stores a handle with both levels of attributes set.
            SetTypeObject(product, handle);

            ASExporter.RegisterToCache(((P21Instance)product).EIN, handle);

            return handle;
        }
    }
}
