/*
 * Converts IFC2X3 product representation objects into handles in the export file held by
 * ASExporter.EDMFile. A handle already cached under the object's EIN is reused. The base-type
 * overload sends shape and material subtypes to their own overloads and otherwise builds a plain
 * IfcProductRepresentation. Each overload fills the shared attributes through
 * SetProductRepresentation, then caches the new handle under the EIN.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class ProductRepresentationConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcProductRepresentation representation)
        {
            // Checking the cache first makes an object that is referenced from several places map
            // to a single entity.
            var handle = ASExporter.GetHandleFromCache(representation.EIN);

            if (handle != null)
            {
                return handle;
            }
            else if (representation is IFC2X3.IfcProductDefinitionShape)
            {
                // The subtype overloads do their own cache lookup and registration, so this branch
                // returns without touching the cache here.
                return (representation as IFC2X3.IfcProductDefinitionShape).ToIFCAnyHandle();
            }
            else if (representation is IFC2X3.IfcMaterialDefinitionRepresentation)
            {
                return (representation as IFC2X3.IfcMaterialDefinitionRepresentation).ToIFCAnyHandle();
            }

            // Reached only for objects that are neither a shape nor a material definition.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProductRepresentation);

            SetProductRepresentation(representation, handle);

            ASExporter.RegisterToCache(representation.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcProductDefinitionShape representation)
        {
            var handle = ASExporter.GetHandleFromCache(representation.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProductDefinitionShape);

            SetProductRepresentation(representation, handle);

            ASExporter.RegisterToCache(representation.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMaterialDefinitionRepresentation representation)
        {
            var handle = ASExporter.GetHandleFromCache(representation.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcMaterialDefinitionRepresentation);

            if (representation.RepresentedMaterial != null)
            {
                // RepresentedMaterial is set only when the converted material handle has a value;
                // otherwise the entity is left without it.
                var ifMaterial = OtherConverters.ToIFCAnyHandle(representation.RepresentedMaterial);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(ifMaterial))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "RepresentedMaterial", ifMaterial);
                }
            }

            SetProductRepresentation(representation, handle);

            ASExporter.RegisterToCache(representation.EIN, handle);

            return handle;
        }



        /// <summary>
        /// Name and Description are copied only when present; a null value leaves that attribute
        /// unset.
        /// </summary>
        private static void SetProductRepresentation(this IFC2X3.IfcProductRepresentation representation, IFCAnyHandle handle)
        {
            if (representation.Name != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Name", representation.Name.Value);
            }

            if (representation.Description != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Description", representation.Description.Value);
            }

            if (representation.Representations != null && representation.Representations.Count > 0)
            {
                var representations = new System.Collections.Generic.List<IFCAnyHandle>();

                foreach (var ifc2x3Representation in representation.Representations)
                {
                    var representationHandle = RepresentationConverter.ToIFCAnyHandle(ifc2x3Representation);

                    // Child handles that are null or have no value are dropped, so three children
                    // with one failed conversion give a list of two.
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(representationHandle))
                    {
                        representations.Add(representationHandle);
                    }
                }
                // If every child was dropped, Representations stays unset rather than receiving an
                // empty list.
                if (representations.Count > 0)
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "Representations", representations);
                }
            }
        }
    }
}
