/*
 * Converts IFC2X3 building-element and distribution-element objects from EbInstanceModel into
 * IFCAnyHandle instances created in ASExporter.EDMFile. Every method first looks up the source
 * object's EIN in the ASExporter cache and returns the handle found there, so repeated calls for
 * one object yield one handle. Methods for broader types test the runtime type, hand off to a
 * narrower converter, and create a generic instance only when no listed subtype matches. Otherwise
 * a method creates the entity, writes its own optional attributes only when present, lets
 * SetBuildingElement, SetReinforcingElement or SetElement fill the inherited ones, and registers
 * the handle under EIN last.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using EbInstanceModel;

namespace RvtAS_IFC.Converters {
	public static partial class RootConverter {
		/// <summary>
		/// Railing converter: on a cache hit for railing.EIN the stored handle is returned as is,
		/// so a second call with a different guid does not change the first handle or its
		/// attributes.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRailing railing, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(railing.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRailing);
			// PredefinedType is optional; when it is null the attribute is left unset on the new
			// instance, not written as a default.
			if (railing.PredefinedType != null)
				IFCAnyHandleUtil.SetAttribute(r, "PredefinedType", railing.PredefinedType.ToIFCEnumeration());
			// The inherited building-element attributes are filled by the shared setter, which
			// receives the caller's guid unchanged.
			railing.SetBuildingElement(r, guid);
			// Registration comes only after every attribute has been written, so the cache never
			// holds this handle in a half-filled state.
			ASExporter.RegisterToCache(railing.EIN, r);
			return r;
		}

		/// <summary>
		/// Member converter: it sets no attributes of its own, only the inherited ones through
		/// SetBuildingElement with the given guid.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMember member, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(member.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcMember);
			member.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(member.EIN, r);
			return r;
		}

		/// <summary>
		/// Door converter: the two optional dimensions are written only when present, each
		/// converted with ToScaledLength before being stored.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDoor door, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(door.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDoor);
			// OverallHeight and OverallWidth are nullable, so .Value is read only inside the null
			// check; a door with only a width gets only OverallWidth.
			if (door.OverallHeight != null)
				IFCAnyHandleUtil.SetAttribute(r, "OverallHeight", door.OverallHeight.Value.ToScaledLength());
			if (door.OverallWidth != null)
				IFCAnyHandleUtil.SetAttribute(r, "OverallWidth", door.OverallWidth.Value.ToScaledLength());
			door.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(door.EIN, r);
			return r;
		}

		/// <summary>
		/// Curtain walls, columns and beams below follow the same lookup, create,
		/// SetBuildingElement and register sequence, with no type-specific attributes.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCurtainWall wall, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(wall.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCurtainWall);
			wall.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(wall.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcColumn column, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(column.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcColumn);
			column.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(column.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBeam beam, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(beam.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBeam);
			beam.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(beam.EIN, r);
			return r;
		}

		/// <summary>
		/// Covering converter: like the railing, it adds only an optional PredefinedType
		/// enumeration before the shared building-element step.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCovering covering, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(covering.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCovering);
			if (covering.PredefinedType != null)
				IFCAnyHandleUtil.SetAttribute(r, "PredefinedType", covering.PredefinedType.ToIFCEnumeration());
			covering.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(covering.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBuildingElementProxy proxy, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(proxy.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBuildingElementProxy);
			// CompositionType is written through ToIFCEnumeration only when set; a proxy without
			// it gets no CompositionType attribute from this method.
			if (proxy.CompositionType != null)
				IFCAnyHandleUtil.SetAttribute(r, "CompositionType", proxy.CompositionType.ToIFCEnumeration());
			proxy.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(proxy.EIN, r);
			return r;
		}

		/// <summary>
		/// Component converter: a cache miss first routes reinforcing elements and parts to their
		/// own converters, and only other components become a generic IfcBuildingElementComponent.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBuildingElementComponent element, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			// The subtype checks must come before CreateInstance, otherwise a reinforcing bar or
			// part would be exported under the generic component entity type.
			if (element is IFC2X3.IfcReinforcingElement)
				return ((IFC2X3.IfcReinforcingElement)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcBuildingElementPart)
				return ((IFC2X3.IfcBuildingElementPart)element).ToIFCAnyHandle();
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBuildingElementComponent);
			element.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}

		/// <summary>
		/// Reinforcing-element converter: it tests bar, mesh, tendon and tendon anchor in that
		/// order, and the first matching type handles the element.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcReinforcingElement element) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			if (element is IFC2X3.IfcReinforcingBar)
				return ((IFC2X3.IfcReinforcingBar)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcReinforcingMesh)
				return ((IFC2X3.IfcReinforcingMesh)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcTendon)
				return ((IFC2X3.IfcTendon)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcTendonAnchor)
				return ((IFC2X3.IfcTendonAnchor)element).ToIFCAnyHandle();
			// Reached only when the element is none of the four subtypes, so the generic
			// IfcReinforcingElement entity is created.
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcReinforcingElement);
			// Reinforcing elements use SetReinforcingElement for their inherited attributes, and
			// that setter takes no guid.
			element.SetReinforcingElement(r);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}

		/// <summary>
		/// Reinforcing bar converter: lengths go through ToScaledLength, the cross-section area
		/// through ToScaledArea, and the role and surface values through ToIFCEnumeration.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcReinforcingBar bar) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(bar.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcReinforcingBar);
			if (bar.NominalDiameter != null)
				IFCAnyHandleUtil.SetAttribute(r, "NominalDiameter", bar.NominalDiameter.Value.ToScaledLength());
			// The area uses the area conversion rather than the length one, so the value is scaled
			// by a different factor than the diameter and length.
			if (bar.CrossSectionArea != null)
				IFCAnyHandleUtil.SetAttribute(r, "CrossSectionArea", bar.CrossSectionArea.Value.ToScaledArea());
			if (bar.BarLength != null)
				IFCAnyHandleUtil.SetAttribute(r, "BarLength", bar.BarLength.Value.ToScaledLength());
			if (bar.BarRole != null)
				IFCAnyHandleUtil.SetAttribute(r, "BarRole", bar.BarRole.ToIFCEnumeration());
			if (bar.BarSurface != null)
				IFCAnyHandleUtil.SetAttribute(r, "BarSurface", bar.BarSurface.ToIFCEnumeration());
			// The shared reinforcing-element attributes are set after the bar-specific ones, just
			// before registration.
			bar.SetReinforcingElement(r);
			ASExporter.RegisterToCache(bar.EIN, r);
			return r;
		}

		/// <summary>
		/// Mesh converter: all eight attributes are optional and each is written independently, so
		/// a mesh may carry any subset of them.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcReinforcingMesh mesh) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(mesh.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcReinforcingMesh);
			if (mesh.MeshLength != null)
				IFCAnyHandleUtil.SetAttribute(r, "MeshLength", mesh.MeshLength.Value.ToScaledLength());
			if (mesh.MeshWidth != null)
				IFCAnyHandleUtil.SetAttribute(r, "MeshWidth", mesh.MeshWidth.Value.ToScaledLength());
			// Bar diameters and bar spacings are lengths and use ToScaledLength.
			if (mesh.LongitudinalBarNominalDiameter != null)
				IFCAnyHandleUtil.SetAttribute(r, "LongitudinalBarNominalDiameter", mesh.LongitudinalBarNominalDiameter.Value.ToScaledLength());
			if (mesh.TransverseBarNominalDiameter != null)
				IFCAnyHandleUtil.SetAttribute(r, "TransverseBarNominalDiameter", mesh.TransverseBarNominalDiameter.Value.ToScaledLength());
			// The two cross-section areas are the only mesh values that use ToScaledArea.
			if (mesh.LongitudinalBarCrossSectionArea != null)
				IFCAnyHandleUtil.SetAttribute(r, "LongitudinalBarCrossSectionArea", mesh.LongitudinalBarCrossSectionArea.Value.ToScaledArea());
			if (mesh.TransverseBarCrossSectionArea != null)
				IFCAnyHandleUtil.SetAttribute(r, "TransverseBarCrossSectionArea", mesh.TransverseBarCrossSectionArea.Value.ToScaledArea());
			if (mesh.LongitudinalBarSpacing != null)
				IFCAnyHandleUtil.SetAttribute(r, "LongitudinalBarSpacing", mesh.LongitudinalBarSpacing.Value.ToScaledLength());
			if (mesh.TransverseBarSpacing != null)
				IFCAnyHandleUtil.SetAttribute(r, "TransverseBarSpacing", mesh.TransverseBarSpacing.Value.ToScaledLength());
			mesh.SetReinforcingElement(r);
			ASExporter.RegisterToCache(mesh.EIN, r);
			return r;
		}

		/// <summary>
		/// Tendon converter: it writes an optional PredefinedType enumeration plus the optional
		/// numeric attributes, then the shared reinforcing-element attributes.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTendon tendon) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(tendon.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTendon);
			if (tendon.PredefinedType != null)
				IFCAnyHandleUtil.SetAttribute(r, "PredefinedType", tendon.PredefinedType.ToIFCEnumeration());
			if (tendon.NominalDiameter != null)
				IFCAnyHandleUtil.SetAttribute(r, "NominalDiameter", tendon.NominalDiameter.Value.ToScaledLength());
			if (tendon.CrossSectionArea != null)
				IFCAnyHandleUtil.SetAttribute(r, "CrossSectionArea", tendon.CrossSectionArea.Value.ToScaledArea());
			// TensionForce, PreStress and FrictionCoefficient are written exactly
			// as stored, with no unit scaling. Only the diameter, the area, AnchorageSlip and
			// MinCurvatureRadius are converted.
			if (tendon.TensionForce != null)
				IFCAnyHandleUtil.SetAttribute(r, "TensionForce", tendon.TensionForce.Value);
			if (tendon.PreStress != null)
				IFCAnyHandleUtil.SetAttribute(r, "PreStress", tendon.PreStress.Value);
			if (tendon.FrictionCoefficient != null)
				IFCAnyHandleUtil.SetAttribute(r, "FrictionCoefficient", tendon.FrictionCoefficient.Value);
			// AnchorageSlip and MinCurvatureRadius are lengths and are converted with
			// ToScaledLength like the nominal diameter.
			if (tendon.AnchorageSlip != null)
				IFCAnyHandleUtil.SetAttribute(r, "AnchorageSlip", tendon.AnchorageSlip.Value.ToScaledLength());
			if (tendon.MinCurvatureRadius != null)
				IFCAnyHandleUtil.SetAttribute(r, "MinCurvatureRadius", tendon.MinCurvatureRadius.Value.ToScaledLength());
			tendon.SetReinforcingElement(r);
			ASExporter.RegisterToCache(tendon.EIN, r);
			return r;
		}

		/// <summary>
		/// Tendon-anchor converter: it has no attributes of its own, only those set by
		/// SetReinforcingElement.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTendonAnchor tendon) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(tendon.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTendonAnchor);
			tendon.SetReinforcingElement(r);
			ASExporter.RegisterToCache(tendon.EIN, r);
			return r;
		}

		/// <summary>
		/// Building-element part converter: it takes no guid and passes null to SetBuildingElement;
		/// parts routed here from the component converter lose the caller's guid.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBuildingElementPart element) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBuildingElementPart);
			element.SetBuildingElement(r, null);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}

		/// <summary>
		/// Wall converter: a standard-case wall is passed to its own converter, and only other
		/// walls become a plain IfcWall with the given guid.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcWall wall, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(wall.EIN);
			if (r != null)
				return r;
			if (wall is IFC2X3.IfcWallStandardCase)
				return ((IFC2X3.IfcWallStandardCase)wall).ToIFCAnyHandle();
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcWall);
			wall.SetBuildingElement(r, guid);
			ASExporter.RegisterToCache(wall.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcWallStandardCase wall) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(wall.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcWallStandardCase);
			// SetBuildingElement receives null as the guid for standard-case walls.
			wall.SetBuildingElement(r, null);
			ASExporter.RegisterToCache(wall.EIN, r);
			return r;
		}

		/// <summary>
		/// Distribution-element converter: flow and control elements are routed to their converters
		/// first, and only other distribution elements become a generic IfcDistributionElement.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDistributionElement element, string guid) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			// The flow check is tested before the control check; an element matching neither falls
			// through to the generic entity.
			if (element is IFC2X3.IfcDistributionFlowElement)
				return ((IFC2X3.IfcDistributionFlowElement)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcDistributionControlElement)
				return ((IFC2X3.IfcDistributionControlElement)element).ToIFCAnyHandle();
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDistributionElement);
			// Distribution elements use SetElement rather than SetBuildingElement for their
			// inherited attributes.
			element.SetElement(r, guid);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}

		/// <summary>
		/// Flow-element converter: it checks nine flow subtypes in a fixed order, the first match
		/// wins, and only an unmatched element becomes a generic IfcDistributionFlowElement.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDistributionFlowElement element) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			if (element is IFC2X3.IfcFlowFitting)
				return ((IFC2X3.IfcFlowFitting)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowSegment)
				return ((IFC2X3.IfcFlowSegment)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowController)
				return ((IFC2X3.IfcFlowController)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowTerminal)
				return ((IFC2X3.IfcFlowTerminal)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowMovingDevice)
				return ((IFC2X3.IfcFlowMovingDevice)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcEnergyConversionDevice)
				return ((IFC2X3.IfcEnergyConversionDevice)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowStorageDevice)
				return ((IFC2X3.IfcFlowStorageDevice)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcFlowTreatmentDevice)
				return ((IFC2X3.IfcFlowTreatmentDevice)element).ToIFCAnyHandle();
			if (element is IFC2X3.IfcDistributionChamberElement)
				return ((IFC2X3.IfcDistributionChamberElement)element).ToIFCAnyHandle();
			// The generic flow instance is filled through SetElement with a null guid, the same as
			// every flow subtype converter below.
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDistributionFlowElement);
			element.SetElement(r, null);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}

		/// <summary>
		/// Flow fitting, segment, controller, terminal and moving-device converters each create
		/// only their own entity type and set no attributes beyond those from SetElement.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowFitting flow) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(flow.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowFitting);
			flow.SetElement(r, null);
			ASExporter.RegisterToCache(flow.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowSegment flow) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(flow.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowSegment);
			flow.SetElement(r, null);
			ASExporter.RegisterToCache(flow.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowController flow) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(flow.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowController);
			flow.SetElement(r, null);
			ASExporter.RegisterToCache(flow.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowTerminal flow) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(flow.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowTerminal);
			flow.SetElement(r, null);
			ASExporter.RegisterToCache(flow.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowMovingDevice flow) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(flow.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowMovingDevice);
			flow.SetElement(r, null);
			ASExporter.RegisterToCache(flow.EIN, r);
			return r;
		}

		/// <summary>
		/// Energy-conversion, storage and treatment devices follow the same pattern, with a null
		/// guid passed to SetElement.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcEnergyConversionDevice device) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(device.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcEnergyConversionDevice);
			device.SetElement(r, null);
			ASExporter.RegisterToCache(device.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowStorageDevice device) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(device.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowStorageDevice);
			device.SetElement(r, null);
			ASExporter.RegisterToCache(device.EIN, r);
			return r;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFlowTreatmentDevice device) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(device.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFlowTreatmentDevice);
			device.SetElement(r, null);
			ASExporter.RegisterToCache(device.EIN, r);
			return r;
		}

		/// <summary>
		/// Distribution chamber converter: it is the last subtype in the flow dispatch, and it
		/// creates the chamber entity and registers it under the element's EIN.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDistributionChamberElement element) {
			IFCAnyHandle r = ASExporter.GetHandleFromCache(element.EIN);
			if (r != null)
				return r;
			r = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDistributionChamberElement);
			element.SetElement(r, null);
			ASExporter.RegisterToCache(element.EIN, r);
			return r;
		}
	}
}
