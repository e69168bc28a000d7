/*
 * Converts IFC2X3 structural items and elements into handles in the exporter's EDM file, with one
 * extension overload per entity type. Every overload first looks up the source entity's EIN in the
 * exporter cache and returns the handle found there, so repeated conversions of one source entity
 * share a single handle. Overloads for supertypes test the runtime type against their subtypes in
 * a fixed order and forward to the first match. Only when none matches do they create an instance
 * of their own entity type. A created handle gets its type-specific attributes first, then the
 * shared ones through SetProduct, SetStructuralCurveMember, SetStructuralSurfaceMember,
 * SetStructuralConnection, SetElement or SetBuildingElement, and is cached under the EIN before it
 * is returned.
 */
namespace RvtAS_IFC.Converters
{
    using Autodesk.Revit.DB.IFC;
    using IFC2X3;
    using Revit.IFC.Common.Enums;
    using Revit.IFC.Common.Utility;
    using System.Linq;

    /// <summary>
    /// Provides methods to convert IFC2X3 root entities into properly valued IFCAnyHandles.
    /// </summary>
    public static partial class RootConverter
    {
        /// <summary>
        /// Entry point for any structural item: it returns a cached handle, forwards members and
        /// connections to their overloads, and builds a plain IfcStructuralItem only for any other
        /// runtime type. SetProduct receives null as its third argument here, whereas the element
        /// overloads pass their guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralItem item)
        {
            // The cache is keyed by the source entity's EIN, and a hit returns the stored handle
            // without re-checking its type. A curve member converted earlier through its own
            // overload therefore comes back here as that IfcStructuralCurveMember handle.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(item.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (item is IfcStructuralMember)
                return ((IfcStructuralMember)item).ToIFCAnyHandle();
            // The cast makes overload resolution bind to the subtype's own method instead of this
            // one, which keeps the call from recursing back here. The checks run top to bottom and
            // the first match wins, so a subtype has to be tested before any of its supertypes.
            if (item is IfcStructuralConnection)
                return ((IfcStructuralConnection)item).ToIFCAnyHandle();

            // Reached only when the runtime type matched neither subtype test above. The instance
            // is created in ASExporter.EDMFile, the same file every overload in this class writes
            // to.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralItem);
            SetProduct(item, handle, null);
            // The handle enters the cache only after SetProduct has filled it. Any later call with
            // the same EIN returns this handle instead of creating a second instance.
            ASExporter.RegisterToCache(item.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Same pattern one level down: curve and surface members go to their overloads, and any
        /// other member becomes a plain IfcStructuralMember filled through SetProduct.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralMember member)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(member.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (member is IfcStructuralCurveMember)
                return ((IfcStructuralCurveMember)member).ToIFCAnyHandle();
            if (member is IfcStructuralSurfaceMember)
                return ((IfcStructuralSurfaceMember)member).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralMember);
            SetProduct(member, handle, null);
            ASExporter.RegisterToCache(member.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Varying curve members are forwarded; all other curve members become
        /// IfcStructuralCurveMember and get their attributes from SetStructuralCurveMember, the
        /// same setter the varying overload uses.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralCurveMember member)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(member.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (member is IfcStructuralCurveMemberVarying)
                return ((IfcStructuralCurveMemberVarying)member).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralCurveMember);
            SetStructuralCurveMember(member, handle);
            ASExporter.RegisterToCache(member.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload with no dispatch and no attribute of its own, so the result differs from a
        /// plain curve member only in its entity type.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralCurveMemberVarying member)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(member.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralCurveMemberVarying);
            SetStructuralCurveMember(member, handle);
            ASExporter.RegisterToCache(member.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Varying surface members are forwarded; the rest become IfcStructuralSurfaceMember filled
        /// by SetStructuralSurfaceMember.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralSurfaceMember member)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(member.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (member is IfcStructuralSurfaceMemberVarying)
                return ((IfcStructuralSurfaceMemberVarying)member).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralSurfaceMember);
            SetStructuralSurfaceMember(member, handle);
            ASExporter.RegisterToCache(member.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload that writes the two varying-thickness attributes before the shared
        /// surface-member attributes from SetStructuralSurfaceMember.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralSurfaceMemberVarying member)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(member.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralSurfaceMemberVarying);

            // The attribute is written only when the list exists and has items, so an empty list
            // leaves it unset rather than writing an empty aggregate. Values keep their order, and
            // each passes through Utils.ToScaledLength; two thicknesses, for example, give a
            // two-item list of scaled lengths.
            if (member.SubsequentThickness != null && member.SubsequentThickness.Count > 0)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "SubsequentThickness",
                    member.SubsequentThickness.Select(xx => Utils.ToScaledLength(xx.Value)).ToList());
            }

            if (member.VaryingThicknessLocation != null)
            {
                // The location goes through its own ToIFCAnyHandle, so an already converted
                // location comes from the cache. The attribute is set only when that call yields a
                // handle that has a value.
                IFCAnyHandle locationHnd = member.VaryingThicknessLocation.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(locationHnd))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "VaryingThicknessLocation", locationHnd);
                }
            }
            
            SetStructuralSurfaceMember(member, handle);
            ASExporter.RegisterToCache(member.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Connections dispatch to the curve, point and surface overloads; only a connection of
        /// none of those three types becomes a plain IfcStructuralConnection.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralConnection connection)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(connection.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (connection is IfcStructuralCurveConnection)
                return ((IfcStructuralCurveConnection)connection).ToIFCAnyHandle();
            if (connection is IfcStructuralPointConnection)
                return ((IfcStructuralPointConnection)connection).ToIFCAnyHandle();
            if (connection is IfcStructuralSurfaceConnection)
                return ((IfcStructuralSurfaceConnection)connection).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralConnection);
            SetStructuralConnection(connection, handle);
            ASExporter.RegisterToCache(connection.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload: the entity type is the only difference from the other connection
        /// overloads, since all attributes come from SetStructuralConnection.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralCurveConnection connection)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(connection.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralCurveConnection);
            SetStructuralConnection(connection, handle);
            ASExporter.RegisterToCache(connection.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload for point connections, filled entirely by SetStructuralConnection.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralPointConnection connection)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(connection.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralPointConnection);
            SetStructuralConnection(connection, handle);
            ASExporter.RegisterToCache(connection.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload for surface connections, filled entirely by SetStructuralConnection.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStructuralSurfaceConnection connection)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(connection.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralSurfaceConnection);
            SetStructuralConnection(connection, handle);
            ASExporter.RegisterToCache(connection.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Entry point for elements. The guid is passed unchanged to whichever overload handles the
        /// runtime type, and from there to SetElement or SetBuildingElement. On a cache hit the
        /// guid is ignored, so a second call with a different guid still returns the first handle.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (element is IfcBuildingElement)
                return ((IfcBuildingElement)element).ToIFCAnyHandle(guid);
            // Ten subtype families are tested in this order. A runtime type matching more than one
            // test goes to the first matching overload.
            if (element is IfcFurnishingElement)
                return ((IfcFurnishingElement)element).ToIFCAnyHandle(guid);
            if (element is IfcElectricalElement)
                return ((IfcElectricalElement)element).ToIFCAnyHandle(guid);
            if (element is IfcDistributionElement)
                return ((IfcDistributionElement)element).ToIFCAnyHandle(guid);
            if (element is IfcTransportElement)
                return ((IfcTransportElement)element).ToIFCAnyHandle(guid);
            if (element is IfcEquipmentElement)
                return ((IfcEquipmentElement)element).ToIFCAnyHandle(guid);
            if (element is IfcFeatureElement)
                return ((IfcFeatureElement)element).ToIFCAnyHandle(guid);
            if (element is IfcElementAssembly)
                return ((IfcElementAssembly)element).ToIFCAnyHandle(guid);
            if (element is IfcVirtualElement)
                return ((IfcVirtualElement)element).ToIFCAnyHandle(guid);
            if (element is IfcElementComponent)
                return ((IfcElementComponent)element).ToIFCAnyHandle(guid);

            // An element matching none of the ten tested types becomes a plain IfcElement with
            // only the shared attributes from SetElement.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcElement);
            SetElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload with no extra attributes; SetElement applies the guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFurnishingElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFurnishingElement);
            SetElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload with no extra attributes; SetElement applies the guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcElectricalElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcElectricalElement);
            SetElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// The assembly overload writes its two enumeration attributes before the shared element
        /// attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcElementAssembly element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcElementAssembly);

            // Each enumeration is converted with ToIFCEnumeration and written only when it is set.
            // A null leaves the attribute out of the instance.
            if (element.AssemblyPlace != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "AssemblyPlace", element.AssemblyPlace.ToIFCEnumeration());
            }
            if (element.PredefinedType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", element.PredefinedType.ToIFCEnumeration());
            }
            
            SetElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload with no extra attributes; SetElement applies the guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcVirtualElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcVirtualElement);
            SetElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Building elements are tested against twenty subtypes in this order, and the first match
        /// handles the call with the same guid. Like every overload, this one returns the cached
        /// handle before any dispatch.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcBuildingElement element, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(element.EIN);

            if (handle != null)
                return handle;

            // order the subtype hierarchy
            if (element is IfcBuildingElementProxy)
                return ((IfcBuildingElementProxy)element).ToIFCAnyHandle(guid);
            if (element is IfcCovering)
                return ((IfcCovering)element).ToIFCAnyHandle(guid);
            if (element is IfcBeam)
                return ((IfcBeam)element).ToIFCAnyHandle(guid);
            if (element is IfcColumn)
                return ((IfcColumn)element).ToIFCAnyHandle(guid);
            if (element is IfcCurtainWall)
                return ((IfcCurtainWall)element).ToIFCAnyHandle(guid);
            if (element is IfcDoor)
                return ((IfcDoor)element).ToIFCAnyHandle(guid);
            if (element is IfcMember)
                return ((IfcMember)element).ToIFCAnyHandle(guid);
            if (element is IfcRailing)
                return ((IfcRailing)element).ToIFCAnyHandle(guid);
            if (element is IfcRamp)
                return ((IfcRamp)element).ToIFCAnyHandle(guid);
            if (element is IfcRampFlight)
                return ((IfcRampFlight)element).ToIFCAnyHandle(guid);
            if (element is IfcWall)
                return ((IfcWall)element).ToIFCAnyHandle(guid);
            if (element is IfcSlab)
                return ((IfcSlab)element).ToIFCAnyHandle(guid);
            if (element is IfcStairFlight)
                return ((IfcStairFlight)element).ToIFCAnyHandle(guid);
            if (element is IfcWindow)
                return ((IfcWindow)element).ToIFCAnyHandle(guid);
            if (element is IfcStair)
                return ((IfcStair)element).ToIFCAnyHandle(guid);
            if (element is IfcRoof)
                return ((IfcRoof)element).ToIFCAnyHandle(guid);
            if (element is IfcPile)
                return ((IfcPile)element).ToIFCAnyHandle(guid);
            if (element is IfcFooting)
                return ((IfcFooting)element).ToIFCAnyHandle(guid);
            if (element is IfcBuildingElementComponent)
                return ((IfcBuildingElementComponent)element).ToIFCAnyHandle(guid);
            if (element is IfcPlate)
                return ((IfcPlate)element).ToIFCAnyHandle(guid);

            // Fallback for a building element that matches none of the twenty tested types.
            // SetBuildingElement fills the shared attributes using the guid.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBuildingElement);
            SetBuildingElement(element, handle, guid);
            ASExporter.RegisterToCache(element.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload: the plate carries only the shared building-element attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPlate plate, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(plate.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPlate);
            SetBuildingElement(plate, handle, guid);
            ASExporter.RegisterToCache(plate.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Footing overload: the optional predefined type is written before the shared
        /// building-element attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcFooting footing, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(footing.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFooting);

            if (footing.PredefinedType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", footing.PredefinedType.ToIFCEnumeration());
            }
            
            SetBuildingElement(footing, handle, guid);
            ASExporter.RegisterToCache(footing.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Pile overload: two optional enumerations, each written only when set, precede the shared
        /// building-element attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPile pile, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(pile.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPile);

            if (pile.PredefinedType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", pile.PredefinedType.ToIFCEnumeration());
            }
            if (pile.ConstructionType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ConstructionType", pile.ConstructionType.ToIFCEnumeration());
            }
            
            SetBuildingElement(pile, handle, guid);
            ASExporter.RegisterToCache(pile.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Roof overload: the optional shape type is written first, then SetBuildingElement runs
        /// with the guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRoof roof, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(roof.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRoof);

            if (roof.ShapeType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShapeType", roof.ShapeType.ToIFCEnumeration());
            }
            
            SetBuildingElement(roof, handle, guid);
            ASExporter.RegisterToCache(roof.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Stair overload: the optional shape type is written first, then SetBuildingElement runs
        /// with the guid.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStair stair, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(stair.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStair);

            if (stair.ShapeType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShapeType", stair.ShapeType.ToIFCEnumeration());
            }
            
            SetBuildingElement(stair, handle, guid);
            ASExporter.RegisterToCache(stair.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Window overload: the optional overall dimensions are written before the shared
        /// attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcWindow window, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(window.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcWindow);

            if (window.OverallHeight != null)
            {
                // Lengths pass through Utils.ToScaledLength before they are stored, and a null
                // height or width leaves its attribute unset.
                IFCAnyHandleUtil.SetAttribute(handle, "OverallHeight", Utils.ToScaledLength(window.OverallHeight.Value));
            }
            if (window.OverallWidth != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "OverallWidth", Utils.ToScaledLength(window.OverallWidth.Value));
            }
            
            SetBuildingElement(window, handle, guid);
            ASExporter.RegisterToCache(window.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Stair flight overload: four optional attributes, each written only when present, precede
        /// the shared building-element attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcStairFlight stair, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(stair.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStairFlight);

            if (stair.NumberOfRiser != null)
            {
                // Riser and tread counts are stored as their raw values with no scaling, because
                // they are counts rather than lengths.
                IFCAnyHandleUtil.SetAttribute(handle, "NumberOfRiser", stair.NumberOfRiser.Value);
            }
            if (stair.NumberOfTreads != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "NumberOfTreads", stair.NumberOfTreads.Value);
            }
            if (stair.RiserHeight != null)
            {
                // Riser height and tread length are lengths, so they pass through
                // Utils.ToScaledLength like the window dimensions.
                IFCAnyHandleUtil.SetAttribute(handle, "RiserHeight", Utils.ToScaledLength(stair.RiserHeight.Value));
            }
            if (stair.TreadLength != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "TreadLength", Utils.ToScaledLength(stair.TreadLength.Value));
            }
            
            SetBuildingElement(stair, handle, guid);
            ASExporter.RegisterToCache(stair.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Slab overload: the optional predefined type is converted with ToIFCEnumeration and
        /// written before the shared attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcSlab slab, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(slab.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSlab);

            if (slab.PredefinedType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PredefinedType", slab.PredefinedType.ToIFCEnumeration());
            }
            
            SetBuildingElement(slab, handle, guid);
            ASExporter.RegisterToCache(slab.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Leaf overload: a ramp flight carries only the shared building-element attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRampFlight ramp, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(ramp.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRampFlight);
            SetBuildingElement(ramp, handle, guid);
            ASExporter.RegisterToCache(ramp.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Ramp overload: the optional shape type is written first, then the handle is filled,
        /// cached under the EIN and returned.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRamp ramp, string guid)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(ramp.EIN);

            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRamp);

            if (ramp.ShapeType != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShapeType", ramp.ShapeType.ToIFCEnumeration());
            }
            
            SetBuildingElement(ramp, handle, guid);
            ASExporter.RegisterToCache(ramp.EIN, handle);
            return handle;
        }
    }
}
