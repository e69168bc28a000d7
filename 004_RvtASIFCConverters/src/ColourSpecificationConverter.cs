/*
 * Turns IFC2X3 colour specifications into entity instances in the exporter's EDM file, reusing a
 * cached handle when the object's EIN has already been exported. RGB colours are routed to their
 * own overload by runtime type; any other colour becomes a plain colour-specification entity. Both
 * paths end with the shared helper that writes Name.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class ColourSpecificationConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcColourSpecification colour)
        {
            var handle = ASExporter.GetHandleFromCache(colour.EIN);
            if (handle != null) return handle;

            if (colour is IFC2X3.IfcColourRgb)
                return ((IFC2X3.IfcColourRgb)colour).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcColourSpecification);

            colour.SetColourSpecification(handle);

            ASExporter.RegisterToCache(colour.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcColourRgb rgb)
        {
            var handle = ASExporter.GetHandleFromCache(rgb.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcColourRgb);

            // Each channel is optional and copied unchanged; a null channel leaves that attribute
            // unset.
            if (rgb.Red != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Red", rgb.Red.Value);
            if (rgb.Green != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Green", rgb.Green.Value);
            if (rgb.Blue != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Blue", rgb.Blue.Value);

            rgb.SetColourSpecification(handle);

            ASExporter.RegisterToCache(rgb.EIN, handle);

            return handle;
        }

        private static void SetColourSpecification(this IFC2X3.IfcColourSpecification colour, IFCAnyHandle handle)
        {
            // Unlike the boundary-condition name helper, this one still writes an empty or
            // whitespace Name; only null is skipped.
            if (colour.Name != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Name", colour.Name.Value);
            }
        }
    }
}
