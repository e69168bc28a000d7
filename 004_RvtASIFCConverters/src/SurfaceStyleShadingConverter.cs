/*
 * Converts IFC2X3 surface shading styles into IFC entities in ASExporter.EDMFile, reusing cached
 * handles keyed by EIN. The shading overload checks the cache, passes rendering styles to their
 * own overload, and otherwise creates a plain IfcSurfaceStyleShading. The rendering overload
 * writes transparency, five colour selects, the specular highlight and the reflectance method.
 * Both paths then write SurfaceColour through SetSurfaceStyleShading before registering the
 * handle.
 */
using Autodesk.Revit.DB.IFC;


using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;


namespace RvtAS_IFC.Converters
{
    public static class SurfaceStyleShadingConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSurfaceStyleShading style)
        {
            // Checked before the rendering test, so a rendering style converted earlier comes back
            // here directly.
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(style.EIN);
            if (instance != null)
                return instance;

            // The cast selects the rendering overload, which repeats the cache lookup and does its
            // own registration.
            if (style is IFC2X3.IfcSurfaceStyleRendering)
                return ((IFC2X3.IfcSurfaceStyleRendering)style).ToIFCAnyHandle();

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSurfaceStyleShading);
            style.SetSurfaceStyleShading(instance);

            ASExporter.RegisterToCache(style.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSurfaceStyleRendering style)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(style.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSurfaceStyleRendering);
            // Transparency is copied without conversion and only when set.
            if (style.Transparency != null)
                IFCAnyHandleUtil.SetAttribute(instance, "Transparency", style.Transparency.Value);

            // A colour select converts either to an entity handle or to a numeric factor, and each
            // case needs a different SetAttribute overload. An absent colour is left unset.
            var DiffuseColour = SelectConverter.ToIFCAnyHandle(style.DiffuseColour);
            if (DiffuseColour is IFCAnyHandle)
                IFCAnyHandleUtil.SetAttribute(instance, "DiffuseColour", (IFCAnyHandle)DiffuseColour);
            else if (DiffuseColour != null)
                IFCAnyHandleUtil.SetAttribute(instance, "DiffuseColour", (double)DiffuseColour);

            var TransmissionColour = SelectConverter.ToIFCAnyHandle(style.TransmissionColour);
            if (TransmissionColour is IFCAnyHandle)
                IFCAnyHandleUtil.SetAttribute(instance, "TransmissionColour", (IFCAnyHandle)TransmissionColour);
            else if (TransmissionColour != null)
                IFCAnyHandleUtil.SetAttribute(instance, "TransmissionColour", (double)TransmissionColour);

            var DiffuseTransmissionColour = SelectConverter.ToIFCAnyHandle(style.DiffuseTransmissionColour);
            if (DiffuseTransmissionColour is IFCAnyHandle)
                IFCAnyHandleUtil.SetAttribute(instance, "DiffuseTransmissionColour", (IFCAnyHandle)DiffuseTransmissionColour);
            else if (DiffuseTransmissionColour != null)
                IFCAnyHandleUtil.SetAttribute(instance, "DiffuseTransmissionColour", (double)DiffuseTransmissionColour);

            var ReflectionColour = SelectConverter.ToIFCAnyHandle(style.ReflectionColour);
            if (ReflectionColour is IFCAnyHandle)
                IFCAnyHandleUtil.SetAttribute(instance, "ReflectionColour", (IFCAnyHandle)ReflectionColour);
            else if (ReflectionColour != null)
                IFCAnyHandleUtil.SetAttribute(instance, "ReflectionColour", (double)ReflectionColour);

            var SpecularColour = SelectConverter.ToIFCAnyHandle(style.SpecularColour);
            if (SpecularColour is IFCAnyHandle)
                IFCAnyHandleUtil.SetAttribute(instance, "SpecularColour", (IFCAnyHandle)SpecularColour);
            else if (SpecularColour != null)
                IFCAnyHandleUtil.SetAttribute(instance, "SpecularColour", (double)SpecularColour);

            // Unlike the other optional fields, this also tests the inner Value, once
            // SpecularHighlight itself is known to be non-null.
            if (style.SpecularHighlight != null && style.SpecularHighlight.Value != null)
                IFCAnyHandleUtil.SetAttribute(instance, "SpecularHighlight", SelectConverter.ToValue(style.SpecularHighlight));
            // The enumeration goes through ToIFCEnumeration before being written; a null method
            // leaves the attribute unset.
            if (style.ReflectanceMethod != null)
                IFCAnyHandleUtil.SetAttribute(instance, "ReflectanceMethod", style.ReflectanceMethod.ToIFCEnumeration());
            
            // Runs after the rendering-specific attributes, so the inherited SurfaceColour lands
            // on the same handle before it is cached.
            style.SetSurfaceStyleShading(instance);

            // Registered only after all attributes are written, so a later lookup by EIN returns
            // the filled entity.
            ASExporter.RegisterToCache(style.EIN, instance);
            return instance;
        }

        /// <summary>
        /// SurfaceColour is converted by its own ToIFCAnyHandle, and the attribute is written only
        /// when that yields a handle that is not null and has a value; otherwise the style is left
        /// without a surface colour.
        /// </summary>
        private static void SetSurfaceStyleShading(this IFC2X3.IfcSurfaceStyleShading style, IFCAnyHandle handle)
        {
            if (style.SurfaceColour != null)
            {
                var SurfaceColour = style.SurfaceColour.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(SurfaceColour))
                    IFCAnyHandleUtil.SetAttribute(handle, "SurfaceColour", SurfaceColour);
            }
        }
    }
}
