/*
 * Converts IFC2X3 model objects from the IfcRoot branch (property definitions, property sets,
 * element quantities and relationships) into IFCAnyHandle instances in ASExporter.EDMFile. Every
 * ToIFCAnyHandle overload first looks up the source object's EIN in the ASExporter cache and
 * returns the cached handle on a hit. On a miss, a general overload either hands off to a more
 * specific overload by runtime type or creates an instance of its own entity type. The new
 * instance gets its attributes, then one of the shared setters (SetRoot, SetRelAssigns,
 * SetRelAssignsToControl, SetRelDecomposes or SetRelAssociates), and is then registered under the
 * EIN. Referenced objects are converted through their own cached converters before the referring
 * handle is registered, so each source object maps to one handle however often it is reached.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB.IFC;

using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
	public static partial class RootConverter
	{
		/// <summary>
		/// Runtime type checks run in the order property definition, relationship, object
		/// definition, and the first match wins; a bare IfcRoot instance is created only when none
		/// of them matches.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRoot root)
		{
			// The cache is keyed by EIN, so a second call for the same object returns the first
			// handle without checking its type again.
			var handle = ASExporter.GetHandleFromCache(root.EIN);
			if (handle == null)
			{
				// Dispatched branches return at once without registering here, because the
				// specific overload does its own cache lookup and registration under the same EIN.
				if (root is IFC2X3.IfcPropertyDefinition)
					return ((IFC2X3.IfcPropertyDefinition)root).ToIFCAnyHandle();
				if (root is IFC2X3.IfcRelationship)
					return ((IFC2X3.IfcRelationship)root).ToIFCAnyHandle();
				if (root is IFC2X3.IfcObjectDefinition)
					return ((IFC2X3.IfcObjectDefinition)root).ToIFCAnyHandle();

				// This fallback runs only for an object that is none of the three subtypes;
				// SetRoot is called with null as its third argument, as in every other SetRoot
				// call here.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRoot);
				SetRoot(root, handle, null);
				// Registration comes after the attributes are filled, so later lookups of this EIN
				// return the finished handle.
				ASExporter.RegisterToCache(root.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Property sets and their subtypes are sent on to the IfcPropertySetDefinition overload;
		/// anything else becomes a plain IfcPropertyDefinition.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPropertyDefinition def)
		{
			var handle = ASExporter.GetHandleFromCache(def.EIN);
			if (handle == null)
			{
				if (def is IFC2X3.IfcPropertySetDefinition)
					return ((IFC2X3.IfcPropertySetDefinition)def).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertyDefinition);
				SetRoot(def, handle, null);
				ASExporter.RegisterToCache(def.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Dispatches to the IfcPropertySet and IfcElementQuantity overloads; only other property
		/// set definitions get a bare IfcPropertySetDefinition instance.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPropertySetDefinition def)
		{
			var handle = ASExporter.GetHandleFromCache(def.EIN);
			if (handle == null)
			{
				if (def is IFC2X3.IfcPropertySet)
					return ((IFC2X3.IfcPropertySet)def).ToIFCAnyHandle();
				if (def is IFC2X3.IfcElementQuantity)
					return ((IFC2X3.IfcElementQuantity)def).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertySetDefinition);
				SetRoot(def, handle, null);
				ASExporter.RegisterToCache(def.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Converts each entry of HasProperties through PropertyConverter and keeps only results
		/// that are non-null and hold a value; for example three properties of which one converts
		/// to nothing give a two-item list.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcPropertySet pset)
		{
			var handle = ASExporter.GetHandleFromCache(pset.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPropertySet);
				// A null or empty HasProperties skips the loop entirely, leaving the attribute
				// unset.
				if (pset.HasProperties != null && pset.HasProperties.Count > 0)
				{
					var hasProperties = new List<IFCAnyHandle>();
					foreach (var property in pset.HasProperties)
					{
						var value = PropertyConverter.ToIFCAnyHandle(property);
						if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
							hasProperties.Add(value);
					}
					// If every property was dropped, the attribute is left unset rather than
					// written as an empty list.
					if (hasProperties.Count > 0)
						IFCAnyHandleUtil.SetAttribute(handle, "HasProperties", hasProperties);
				}
				// SetRoot runs after the subtype-specific attribute, so the root attributes are
				// filled the same way as for the bare fallback instances.
				SetRoot(pset, handle, null);
				ASExporter.RegisterToCache(pset.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Same pattern as the property set: an optional scalar attribute, then a filtered list of
		/// converted quantities, then the root attributes and cache registration.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcElementQuantity quantity)
		{
			var handle = ASExporter.GetHandleFromCache(quantity.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcElementQuantity);
				// The attribute receives MethodOfMeasurement.Value, the wrapped value, not the
				// wrapper object itself.
				if (quantity.MethodOfMeasurement != null)
					IFCAnyHandleUtil.SetAttribute(handle, "MethodOfMeasurement", quantity.MethodOfMeasurement.Value);
				if (quantity.Quantities != null && quantity.Quantities.Count > 0)
				{
					var quantities = new List<IFCAnyHandle>();
					foreach (var physicalQuantity in quantity.Quantities)
					{
						// Each physical quantity is converted separately; results that are null or
						// hold no value are dropped, and Quantities is set only if at least one
						// remains.
						var value = PhysicalQuantityConverter.ToIFCAnyHandle(physicalQuantity);
						if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
							quantities.Add(value);
					}
					if (quantities.Count > 0)
						IFCAnyHandleUtil.SetAttribute(handle, "Quantities", quantities);
				}
				SetRoot(quantity, handle, null);
				ASExporter.RegisterToCache(quantity.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Dispatches to five relationship families in turn; only a relationship matching none of
		/// them is created as a bare IfcRelationship with root attributes.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelationship rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				if (rel is IFC2X3.IfcRelAssigns)
					return ((IFC2X3.IfcRelAssigns)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelDecomposes)
					return ((IFC2X3.IfcRelDecomposes)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociates)
					return ((IFC2X3.IfcRelAssociates)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelDefines)
					return ((IFC2X3.IfcRelDefines)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelConnects)
					return ((IFC2X3.IfcRelConnects)rel).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelationship);
				SetRoot(rel, handle, null);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Six assignment subtypes each have their own overload; the fallback instance is filled by
		/// SetRelAssigns instead of SetRoot.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssigns rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				if (rel is IFC2X3.IfcRelAssignsToProcess)
					return ((IFC2X3.IfcRelAssignsToProcess)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssignsToProduct)
					return ((IFC2X3.IfcRelAssignsToProduct)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssignsToControl)
					return ((IFC2X3.IfcRelAssignsToControl)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssignsToResource)
					return ((IFC2X3.IfcRelAssignsToResource)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssignsToActor)
					return ((IFC2X3.IfcRelAssignsToActor)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssignsToGroup)
					return ((IFC2X3.IfcRelAssignsToGroup)rel).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssigns);
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// RelatingProcess is converted through its own extension overload, which may create and
		/// register that entity before this relation is registered; QuantityInProcess goes through
		/// OtherConverters.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToProcess rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToProcess);
				if (rel.RelatingProcess != null)
				{
					var value = rel.RelatingProcess.ToIFCAnyHandle();
					// An attribute is written only when the converted handle exists and holds a
					// value, so a failed nested conversion leaves the attribute unset instead of
					// failing.
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingProcess", value);
				}
				if (rel.QuantityInProcess != null)
				{
					var value = OtherConverters.ToIFCAnyHandle(rel.QuantityInProcess);
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "QuantityInProcess", value);
				}
				// SetRelAssigns runs after the subtype attribute, the same order used by every
				// assignment overload in this class.
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToProduct rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// Only RelatingProduct is specific to this subtype; everything else comes from
				// SetRelAssigns.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToProduct);
				if (rel.RelatingProduct != null)
				{
					var value = rel.RelatingProduct.ToIFCAnyHandle();
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingProduct", value);
				}
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// IfcRelAssignsTasks is dispatched to its own overload, but a project order is not: it
		/// only changes which entity type is created here.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToControl rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				if (rel is IFC2X3.IfcRelAssignsTasks)
					return ((IFC2X3.IfcRelAssignsTasks)rel).ToIFCAnyHandle();

				// Both branches end in SetRelAssignsToControl, so a project order and a plain
				// control assignment get the same attributes from this method.
				handle = rel is IFC2X3.IfcRelAssignsToProjectOrder ?
					IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToProjectOrder) :
					IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToControl);
				SetRelAssignsToControl(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsTasks rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// TimeForTask is converted through its own overload, and the result is checked
				// only against null before it is set.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsTasks);
				if (rel.TimeForTask != null)
				{
					var time = rel.TimeForTask.ToIFCAnyHandle();
					if (time != null)
						IFCAnyHandleUtil.SetAttribute(handle, "TimeForTask", time);
				}
				// Tasks are filled by SetRelAssignsToControl rather than SetRelAssigns, as in the
				// control overload that dispatches here.
				SetRelAssignsToControl(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToResource rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// RelatingResource is the only attribute set here beyond the shared assignment
				// attributes.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToResource);
				if (rel.RelatingResource != null)
				{
					var value = rel.RelatingResource.ToIFCAnyHandle();
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingResource", value);
				}
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToActor rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// IfcRelOccupiesSpaces changes only the entity type created; its RelatingActor and
				// ActingRole are filled by the same code as a plain actor assignment.
				handle = rel is IFC2X3.IfcRelOccupiesSpaces ?
					IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelOccupiesSpaces) :
					IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToActor);
				if (rel.RelatingActor != null)
				{
					var value = rel.RelatingActor.ToIFCAnyHandle();
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingActor", value);
				}
				if (rel.ActingRole != null)
				{
					// ActingRole is converted by ActorRoleConverter, not by an extension method on
					// the role object.
					var value = ActorRoleConverter.ToIFCAnyHandle(rel.ActingRole);
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "ActingRole", value);
				}
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssignsToGroup rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// RelatingGroup is converted recursively through its own overload before the
				// shared assignment attributes are set.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssignsToGroup);
				if (rel.RelatingGroup != null)
				{
					var value = rel.RelatingGroup.ToIFCAnyHandle();
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(value))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingGroup", value);
				}
				SetRelAssigns(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Aggregates and nests each have an overload, but both only pick their entity type and
		/// call SetRelDecomposes; the fallback does the same with IfcRelDecomposes.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelDecomposes rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				if (rel is IFC2X3.IfcRelAggregates)
					return ((IFC2X3.IfcRelAggregates)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelNests)
					return ((IFC2X3.IfcRelNests)rel).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelDecomposes);
				SetRelDecomposes(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAggregates rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				// Nothing is set here beyond what SetRelDecomposes writes; the overload exists so
				// that aggregates get their own entity type and cache entry.
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAggregates);
				SetRelDecomposes(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelNests rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelNests);
				SetRelDecomposes(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		/// <summary>
		/// Eight association subtypes are checked in turn; a relationship matching none of them
		/// gets a bare IfcRelAssociates filled by SetRelAssociates.
		/// </summary>
		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociates rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				if (rel is IFC2X3.IfcRelAssociatesClassification)
					return ((IFC2X3.IfcRelAssociatesClassification)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesDocument)
					return ((IFC2X3.IfcRelAssociatesDocument)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesLibrary)
					return ((IFC2X3.IfcRelAssociatesLibrary)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesMaterial)
					return ((IFC2X3.IfcRelAssociatesMaterial)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesProfileProperties)
					return ((IFC2X3.IfcRelAssociatesProfileProperties)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesAppliedValue)
					return ((IFC2X3.IfcRelAssociatesAppliedValue)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesApproval)
					return ((IFC2X3.IfcRelAssociatesApproval)rel).ToIFCAnyHandle();
				if (rel is IFC2X3.IfcRelAssociatesConstraint)
					return ((IFC2X3.IfcRelAssociatesConstraint)rel).ToIFCAnyHandle();

				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociates);
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesClassification rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociatesClassification);
				// The relating classification goes to SelectConverter without a null check first;
				// only the returned handle is tested before the attribute is set.
				var classification = SelectConverter.ToIFCAnyHandle(rel.RelatingClassification);
				if (!IFCAnyHandleUtil.IsNullOrHasNoValue(classification))
					IFCAnyHandleUtil.SetAttribute(handle, "RelatingClassification", classification);
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesDocument rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociatesDocument);
				// Like the classification overload: the document goes through SelectConverter, and
				// the attribute is set only when the result holds a value.
				var document = SelectConverter.ToIFCAnyHandle(rel.RelatingDocument);
				if (!IFCAnyHandleUtil.IsNullOrHasNoValue(document))
					IFCAnyHandleUtil.SetAttribute(handle, "RelatingDocument", document);
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesLibrary rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociatesLibrary);
				// Library references follow the same SelectConverter path, and the attribute is
				// set only when the result holds a value.
				var library = SelectConverter.ToIFCAnyHandle(rel.RelatingLibrary);
				if (!IFCAnyHandleUtil.IsNullOrHasNoValue(library))
					IFCAnyHandleUtil.SetAttribute(handle, "RelatingLibrary", library);
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesMaterial rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociatesMaterial);
				// The material goes through SelectConverter, and RelatingMaterial is set only when
				// the result holds a value.
				var material = SelectConverter.ToIFCAnyHandle(rel.RelatingMaterial);
				if (!IFCAnyHandleUtil.IsNullOrHasNoValue(material))
					IFCAnyHandleUtil.SetAttribute(handle, "RelatingMaterial", material);
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}

		public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRelAssociatesProfileProperties rel)
		{
			var handle = ASExporter.GetHandleFromCache(rel.EIN);
			if (handle == null)
			{
				handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRelAssociatesProfileProperties);
				// Profile properties and section location are each optional and are skipped when
				// null; each is set only when its conversion holds a value.
				if (rel.RelatingProfileProperties != null)
				{
					var properties = ProfilePropertiesConverter.ToIFCAnyHandle(rel.RelatingProfileProperties);
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(properties))
						IFCAnyHandleUtil.SetAttribute(handle, "RelatingProfileProperties", properties);
				}
				if (rel.ProfileSectionLocation != null)
				{
					var location = OtherConverters.ToIFCAnyHandle(rel.ProfileSectionLocation);
					if (!IFCAnyHandleUtil.IsNullOrHasNoValue(location))
						IFCAnyHandleUtil.SetAttribute(handle, "ProfileSectionLocation", location);
				}
				// ProfileOrientation is converted by SelectConverter.ToIFCData into attribute data
				// instead of an entity handle, and is set whenever that result is not null.
				var orientation = SelectConverter.ToIFCData(rel.ProfileOrientation);
				if (orientation != null)
					IFCAnyHandleUtil.SetAttribute(handle, "ProfileOrientation", orientation);
				// The shared association attributes are set last, after the three profile-specific
				// ones, and the handle is registered only after that.
				SetRelAssociates(rel, handle);
				ASExporter.RegisterToCache(rel.EIN, handle);
			}
			return handle;
		}
	}
}
