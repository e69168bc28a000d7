/*
 * Copies attribute values from IFC2X3 schema objects onto export handles, with one private
 * extension method per entity level. Each setter writes the attributes its own level defines and
 * then calls the setter for the parent level, so every chain ends in SetRoot, which writes
 * GlobalId, OwnerHistory, Name and Description. Referenced objects are converted with
 * ToIFCAnyHandle and written only when the resulting handle has a value; lists are filtered the
 * same way and skipped entirely when nothing survives. Null optional values are skipped rather
 * than written, so those attributes on the handle are left as they were. SetRoot reads the owner
 * history from ExporterCacheManager, so that cache has to be filled before any setter runs.
 */
namespace RvtAS_IFC.Converters
{
    using Autodesk.Revit.DB.IFC;
    using Revit.IFC.Common.Utility;
    using Revit.IFC.Export.Utility;
    using System.Collections.Generic;

    // ifcroot.xsd
    public static partial class RootConverter
    {
        #region Attribute set
        // ifcroot.xsd
        private static void SetRoot(this IFC2X3.IfcRoot root, IFCAnyHandle handle, string guid = null)
        {
            // A null or empty guid gets a freshly generated one. Only the SetObject, SetProduct,
            // SetElement and SetBuildingElement chain forwards a caller's guid; relationships,
            // type objects, structural items, reinforcing elements, edge features and actors reach
            // this point without one, so each call gives them a new GlobalId.
            if (string.IsNullOrEmpty(guid)) guid = GUIDUtil.CreateGUID();
            // The owner history is taken from the shared exporter cache, not from the source
            // object, so every handle set here points at the same cached owner history.
            IFCAnyHandle ownerHistory = Revit.IFC.Export.Utility.ExporterCacheManager.OwnerHistoryHandle;
            ExporterUtil.SetGlobalId(handle, guid);
            IFCAnyHandleUtil.SetAttribute(handle, "OwnerHistory", ownerHistory);
            // Name and Description are optional wrappers; only their inner Value is written, and a
            // null wrapper leaves the attribute unset.
            if (root.Name != null) IFCAnyHandleUtil.SetAttribute(handle, "Name", root.Name.Value);
            if (root.Description != null) IFCAnyHandleUtil.SetAttribute(handle, "Description", root.Description.Value); 
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelAssigns(this IFC2X3.IfcRelAssigns rel, IFCAnyHandle handle)
        {
            // A null list and an empty list are both skipped. Items whose converted handle is null
            // or has no value are dropped, so three related objects with one that fails to convert
            // write a list of two, and if all fail the attribute is not set at all.
            if (rel.RelatedObjects != null && rel.RelatedObjects.Count > 0)
            {
                List<IFCAnyHandle> relatedObjects = new List<IFCAnyHandle>();
                foreach (var item in rel.RelatedObjects)
                {
                    IFCAnyHandle relObjectItem = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relObjectItem))
                    {
                        relatedObjects.Add(relObjectItem);
                    }
                }
                if (relatedObjects.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedObjects", relatedObjects);
            }
            // RelatedObjectsType is converted to its IFC enumeration form before being written.
            if (rel.RelatedObjectsType != null) IFCAnyHandleUtil.SetAttribute(handle, "RelatedObjectsType", rel.RelatedObjectsType.ToIFCEnumeration());
            // The root attributes come last, after the relationship-specific ones, and no guid is
            // passed, so the relationship gets a new GlobalId.
            SetRoot(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelAssignsToControl(this IFC2X3.IfcRelAssignsToControl rel, IFCAnyHandle handle)
        {
            // RelatingControl is written here, and the assigned objects and root attributes are
            // then handled by SetRelAssigns.
            if (rel.RelatingControl != null)
            {
                IFCAnyHandle relatingControl = rel.RelatingControl.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatingControl))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatingControl", relatingControl);
            }
            SetRelAssigns(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelDecomposes(this IFC2X3.IfcRelDecomposes rel, IFCAnyHandle handle)
        {
            // The relating object and the filtered list of related objects are both written at
            // this level before the root attributes.
            if (rel.RelatingObject != null)
            {
                IFCAnyHandle relatingObject = rel.RelatingObject.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatingObject))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatingObject", relatingObject);
            }
            // Same filtering as SetRelAssigns: unconvertible items are dropped and an all-empty
            // result writes nothing.
            if (rel.RelatedObjects != null && rel.RelatedObjects.Count > 0)
            {
                List<IFCAnyHandle> relatedObjects = new List<IFCAnyHandle>();
                foreach (var item in rel.RelatedObjects)
                {
                    IFCAnyHandle relObjectItem = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relObjectItem))
                    {
                        relatedObjects.Add(relObjectItem);
                    }
                }
                if (relatedObjects.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedObjects", relatedObjects);
            }
            SetRoot(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelAssociates(this IFC2X3.IfcRelAssociates rel, IFCAnyHandle handle)
        {
            // Associations carry only the filtered related-objects list at this level; the rest
            // comes from SetRoot.
            if (rel.RelatedObjects != null && rel.RelatedObjects.Count > 0)
            {
                List<IFCAnyHandle> relatedObjects = new List<IFCAnyHandle>();
                foreach( var item in rel.RelatedObjects)
                {
                    IFCAnyHandle relObjectItem = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relObjectItem))
                    {
                        relatedObjects.Add(relObjectItem);
                    }
                }
                if (relatedObjects.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedObjects", relatedObjects);
            }
            SetRoot(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelDefines(this IFC2X3.IfcRelDefines rel, IFCAnyHandle handle)
        {
            // Shared by every IfcRelDefines subtype; SetRelDefinesByProperties reaches it after
            // writing its own property definition.
            if (rel.RelatedObjects != null && rel.RelatedObjects.Count > 0)
            {
                List<IFCAnyHandle> relatedObjects = new List<IFCAnyHandle>();
                foreach (var item in rel.RelatedObjects)
                {
                    IFCAnyHandle relObjectItem = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relObjectItem))
                    {
                        relatedObjects.Add(relObjectItem);
                    }
                }
                if (relatedObjects.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedObjects", relatedObjects);
            }
            SetRoot(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelConnectsElements(this IFC2X3.IfcRelConnectsElements rel, IFCAnyHandle handle)
        {
            // Connection geometry, relating element and related element are each converted and
            // checked independently, so a missing one does not stop the others from being written.
            if (rel.ConnectionGeometry != null)
            {
                IFCAnyHandle connectionGeometry = rel.ConnectionGeometry.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(connectionGeometry))
                    IFCAnyHandleUtil.SetAttribute(handle, "ConnectionGeometry", connectionGeometry);
            }

            if (rel.RelatingElement != null)
            {
                // The element is cast to IfcProduct before conversion, which selects the
                // IfcProduct form of ToIFCAnyHandle for the extension call.
                IFCAnyHandle relatingElement = ((IFC2X3.IfcProduct)rel.RelatingElement).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatingElement))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatingElement", relatingElement);
            }

            if (rel.RelatedElement != null)
            {
                IFCAnyHandle relatedElement = ((IFC2X3.IfcProduct)rel.RelatedElement).ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatedElement))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatedElement", relatedElement);
            }

            SetRoot(rel, handle);
        }

        // ifcroot.xsd - abstract IfcRelationship
        private static void SetRelDefinesByProperties(this IFC2X3.IfcRelDefinesByProperties rel, IFCAnyHandle handle)
        {
            // The property definition is written first; SetRelDefines then adds the related
            // objects and the root attributes.
            if (rel.RelatingPropertyDefinition != null)
            {
                IFCAnyHandle propertyDefinition = rel.RelatingPropertyDefinition.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(propertyDefinition))
                    IFCAnyHandleUtil.SetAttribute(handle, "RelatingPropertyDefinition", propertyDefinition);
            }
            SetRelDefines(rel, handle);
        }

        // ifcroot.xsd - abstract IfcObjectDefinition
        private static void SetObject(this IFC2X3.IfcObject obj, IFCAnyHandle handle, string guid = null)
        {
            // ObjectType is written from its inner Value, and the caller's guid, if any, is
            // forwarded to SetRoot.
            if(obj.ObjectType != null) IFCAnyHandleUtil.SetAttribute(handle, "ObjectType", obj.ObjectType.Value);
            SetRoot(obj, handle, guid);
        }
        
        // ifcproduct.xsd - abstract IfcProduct - IfcElement 인 경우 별도로 호출
        private static void SetProduct(this IFC2X3.IfcProduct product, IFCAnyHandle handle, string guid = null)
        {
            // Placement and representation are optional references; each is written only if it
            // converts to a handle with a value.
            if (product.ObjectPlacement != null)
            {
                IFCAnyHandle objectPlacement = product.ObjectPlacement.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(objectPlacement))
                    IFCAnyHandleUtil.SetAttribute(handle, "ObjectPlacement", objectPlacement);
            }
            if (product.Representation != null) 
            {
                IFCAnyHandle representation = product.Representation.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(representation))
                    IFCAnyHandleUtil.SetAttribute(handle, "Representation", representation);
            }
            // The guid is passed on unchanged so an element's chosen GlobalId survives through
            // SetObject to SetRoot.
            SetObject(product, handle, guid);
        }
        
        // ifcproduct.xsd - abstract IfcProduct - IfcElement
        private static void SetElement(this IFC2X3.IfcElement element, IFCAnyHandle handle, string guid = null)
        {
            // Tag is the element-level attribute; everything else is delegated to SetProduct
            // together with the guid.
            if (element.Tag != null) IFCAnyHandleUtil.SetAttribute(handle, "Tag", element.Tag.Value);
            SetProduct(element, handle, guid);
        }

        // ifcproduct.xsd - abstract IfcProduct - IfcElement - IfcBuildingElement
        private static void SetBuildingElement(this IFC2X3.IfcBuildingElement element, IFCAnyHandle handle, string guid = null)
        {
            // Building elements add no attributes of their own here, so this only forwards to
            // SetElement with the guid.
            SetElement(element, handle, guid);
        }

        // ifcproduct.xsd - abstract IfcProduct - IfcElement - IfcStructuralElement - IfcReinforcingElement
        private static void SetReinforcingElement(this IFC2X3.IfcReinforcingElement element, IFCAnyHandle handle)
        {
            // SteelGrade is written, then the building-element chain runs without a guid, so
            // reinforcing elements always get a generated GlobalId.
            if (element.SteelGrade != null) IFCAnyHandleUtil.SetAttribute(handle, "SteelGrade", element.SteelGrade.Value);
            SetBuildingElement(element, handle);
        }

        // ifcproduct.xsd - abstract IfcTypeObject
        private static void SetTypeObject(this IFC2X3.IfcTypeObject typeObj, IFCAnyHandle handle)
        {
            if (typeObj.ApplicableOccurrence != null) IFCAnyHandleUtil.SetAttribute(handle, "ApplicableOccurrence", typeObj.ApplicableOccurrence.Value);
            // Unlike the relationship lists, only null is checked here; an empty list simply
            // yields no items and the attribute is not written.
            if (typeObj.HasPropertySets != null)
            {
                List<IFCAnyHandle> propertySets = new List<IFCAnyHandle>();
                foreach (var item in typeObj.HasPropertySets)
                {
                    IFCAnyHandle propertiySetItem = item.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(propertiySetItem))
                    {
                        propertySets.Add(propertiySetItem);
                    }
                }
                // Property sets that fail to convert are dropped, and the attribute is set only
                // when at least one remains.
                if (propertySets.Count > 0) IFCAnyHandleUtil.SetAttribute(handle, "HasPropertySets", propertySets);
            }
            // Type objects go straight to SetRoot rather than through SetObject, so no ObjectType
            // is written for them.
            SetRoot(typeObj, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralitem - ifcstructuralmember - IfcSturcturalCurveMember
        private static void SetStructuralCurveMember(this IFC2X3.IfcStructuralCurveMember member, IFCAnyHandle handle)
        {
            // PredefinedType is written as an IFC enumeration, then SetProduct runs without a
            // guid.
            if (member.PredefinedType != null) IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", member.PredefinedType.ToIFCEnumeration());
            SetProduct(member, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralitem - ifcstructuralmember - IfcStructuralSurfaceMember
        private static void SetStructuralSurfaceMember(this IFC2X3.IfcStructuralSurfaceMember member, IFCAnyHandle handle)
        {
            if (member.PredefinedType != null) IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", member.PredefinedType.ToIFCEnumeration());
            // Thickness is passed through ToScaledLength before being written, as are
            // SupportedLength and FeatureLength further down.
            if (member.Thickness != null) IFCAnyHandleUtil.SetAttribute(handle, "Thickness", member.Thickness.Value.ToScaledLength());
            SetProduct(member, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralitem - IfcStructuralConnection
        private static void SetStructuralConnection(this IFC2X3.IfcStructuralConnection connection, IFCAnyHandle handle)
        {
            // The applied boundary condition is written only if it converts to a handle with a
            // value; the product attributes follow.
            if (connection.AppliedCondition != null)
            {
                IFCAnyHandle appliedCondition = connection.AppliedCondition.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(appliedCondition))
                    IFCAnyHandleUtil.SetAttribute(handle, "AppliedCondition", appliedCondition);
            }
            SetProduct(connection, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralactivity
        private static void SetStructuralActivity(this IFC2X3.IfcStructuralActivity activity, IFCAnyHandle handle)
        {
            // AppliedLoad and GlobalOrLocal belong to every structural activity, so
            // SetStructuralAction reaches this method after its own attributes.
            if (activity.AppliedLoad != null)
            {
                IFCAnyHandle appliedLoad = activity.AppliedLoad.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(appliedLoad))
                    IFCAnyHandleUtil.SetAttribute(handle, "AppliedLoad", appliedLoad);
            }
            if (activity.GlobalOrLocal != null) IFCAnyHandleUtil.SetAttribute(handle, "GlobalOrLocal", activity.GlobalOrLocal.ToIFCEnumeration());
            SetProduct(activity, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralactivity - ifcstructuralaction
        private static void SetStructuralAction(this IFC2X3.IfcStructuralAction action, IFCAnyHandle handle)
        {
            // DestabilizingLoad is written from its inner Value; CausedBy is a reference converted
            // and checked like the others.
            if (action.DestabilizingLoad != null) IFCAnyHandleUtil.SetAttribute(handle, "DestabilizingLoad", action.DestabilizingLoad.Value);
            if (action.CausedBy != null)
            {
                IFCAnyHandle causedBy = action.CausedBy.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(causedBy))
                    IFCAnyHandleUtil.SetAttribute(handle, "CausedBy", causedBy);
            }
            // The full order of writes for an action is action, activity, product, object, then
            // root.
            SetStructuralActivity(action, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralactivity - ifcstructuralaction - ifcstructurallinearaction
        private static void SetStructuralLinearAction(this IFC2X3.IfcStructuralLinearAction action, IFCAnyHandle handle)
        {
            // Linear and planar actions set ProjectedOrTrue the same way before handing over to
            // SetStructuralAction.
            if (action.ProjectedOrTrue != null) IFCAnyHandleUtil.SetAttribute(handle, "ProjectedOrTrue", action.ProjectedOrTrue.ToIFCEnumeration());
            SetStructuralAction(action, handle);
        }

        // ifcproduct.xsd - abstract IfcProduct - ifcstructuralactivity - ifcstructuralaction - ifcstructuralplanaraction
        private static void SetStructuralPlanarAction(this IFC2X3.IfcStructuralPlanarAction action, IFCAnyHandle handle)
        {
            if (action.ProjectedOrTrue != null) IFCAnyHandleUtil.SetAttribute(handle, "ProjectedOrTrue", action.ProjectedOrTrue.ToIFCEnumeration());
            SetStructuralAction(action, handle);
        }

        // ifcstructuralanalysismodel.xsd
        private static void SetRelConnectsStructuralMember(this IFC2X3.IfcRelConnectsStructuralMember rel, IFCAnyHandle handle)
        {
            // Each of the four references is converted and written on its own, so one that fails
            // to convert leaves only that attribute unset.
            if (rel.RelatingStructuralMember != null)
            {
                IFCAnyHandle relatingStructuralMember = rel.RelatingStructuralMember.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatingStructuralMember)) IFCAnyHandleUtil.SetAttribute(handle, "RelatingStructuralMember", relatingStructuralMember);
            }
            if (rel.RelatedStructuralConnection != null)
            {
                IFCAnyHandle relatedStructuralConnection = rel.RelatedStructuralConnection.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(relatedStructuralConnection)) IFCAnyHandleUtil.SetAttribute(handle, "RelatedStructuralConnection", relatedStructuralConnection);
            }
            if (rel.AppliedCondition != null)
            {
                IFCAnyHandle appliedCondition = rel.AppliedCondition.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(appliedCondition)) IFCAnyHandleUtil.SetAttribute(handle, "AppliedCondition", appliedCondition);
            }
            if (rel.AdditionalConditions != null)
            {
                IFCAnyHandle additionalConditions = rel.AdditionalConditions.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(additionalConditions)) IFCAnyHandleUtil.SetAttribute(handle, "AdditionalConditions", additionalConditions);
            }
            // The supported length is scaled with ToScaledLength before being written.
            if (rel.SupportedLength != null) IFCAnyHandleUtil.SetAttribute(handle, "SupportedLength", rel.SupportedLength.Value.ToScaledLength());
            if (rel.ConditionCoordinateSystem != null)
            {
                IFCAnyHandle conditionCoordinateSystem = rel.ConditionCoordinateSystem.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(conditionCoordinateSystem)) IFCAnyHandleUtil.SetAttribute(handle, "ConditionCoordinateSystem", conditionCoordinateSystem);
            }
            // Like other relationships, this ends directly in SetRoot and receives a generated
            // GlobalId.
            SetRoot(rel, handle);
        }

        // ifcfeaturestructures.xsd - abstract IfcFeatureElement - abstract IfcFeatureElementSubtraction - IfcEdgeFeature
        private static void SetEdgeFeature(this IFC2X3.IfcEdgeFeature feature, IFCAnyHandle handle)
        {
            // FeatureLength is scaled and written, then the element chain runs without a guid.
            if (feature.FeatureLength != null) IFCAnyHandleUtil.SetAttribute(handle, "FeatureLength", feature.FeatureLength.Value.ToScaledLength());
            SetElement(feature, handle);
        }

        // ifcproject.xsd - IfcActor
        private static void SetActor(this IFC2X3.IfcActor actor, IFCAnyHandle handle)
        {
            // TheActor is converted and written only when the resulting handle has a value;
            // SetObject then adds ObjectType and the root attributes with a generated GlobalId.
            IFCAnyHandle theActor = actor.TheActor.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(theActor)) IFCAnyHandleUtil.SetAttribute(handle, "TheActor", theActor);
            SetObject(actor, handle);
        }
        #endregion
    }
}
