/*
 * Converts IFC2X3 surface-texture objects into handles created in ASExporter.EDMFile, with at most
 * one handle per source EIN. The general overload looks in the ASExporter cache first. It then
 * passes pixel, image and blob textures to their own overloads. Each overload creates the matching
 * entity and copies only the optional attributes that are set. It then calls SetSurfaceTexture for
 * the attributes every texture shares and registers the handle under the EIN, so later requests
 * for the same object return the same handle instead of a duplicate instance.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;
using IFC2X3;

using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class SurfaceTextureConverter
    {
        /// <summary>
        /// Entry point for any surface texture: returns the cached handle if the EIN was already
        /// converted, otherwise dispatches by runtime type and only builds a bare IfcSurfaceTexture
        /// when the object is none of the three known subtypes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcSurfaceTexture texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            // The casts matter: they make the compiler pick the more specific extension overload,
            // whereas calling ToIFCAnyHandle on the uncast variable would re-enter this method and
            // recurse without end.
            if (texture is IfcPixelTexture)
            {
                return ((IfcPixelTexture)texture).ToIFCAnyHandle();
            }
            if (texture is IfcImageTexture)
            {
                return ((IfcImageTexture)texture).ToIFCAnyHandle();
            }
            if (texture is IfcBlobTexture)
            {
                return ((IfcBlobTexture)texture).ToIFCAnyHandle();
            }
            // Fallback for a plain IfcSurfaceTexture; only the shared attributes from
            // SetSurfaceTexture are written.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSurfaceTexture);
            texture.SetSurfaceTexture(handle);
            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);

            return handle;
        }

        /// <summary>
        /// Builds an IfcPixelTexture; each optional attribute is written only when present, so
        /// absent values stay unset on the handle rather than being written as defaults.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPixelTexture texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPixelTexture);
            if (texture.Width != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Width", texture.Width.Value);
            if (texture.Height != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Height", texture.Height.Value);
            if (texture.ColourComponents != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ColourComponents", texture.ColourComponents.Value);
            // An empty pixel list is treated like a missing one, leaving the attribute unset;
            // otherwise each pixel is turned into its P21 string form and the strings are stored
            // as one list attribute, in source order.
            if (texture.Pixel != null && texture.Pixel.Count > 0)
            {
                List<string> listBinary = new List<string>();
                foreach (var pixel in texture.Pixel)
                {
                    listBinary.Add(pixel.GetP21String());
                }
                IFCAnyHandleUtil.SetAttribute(handle, "Pixel", listBinary);
            }

            // The shared attributes are written before caching, so a handle found in the cache is
            // always fully populated.
            texture.SetSurfaceTexture(handle);
            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Builds an IfcImageTexture whose only own attribute is the optional UrlReference.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcImageTexture texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcImageTexture);
            if (texture.UrlReference != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UrlReference", texture.UrlReference.Value);

            texture.SetSurfaceTexture(handle);
            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Builds an IfcBlobTexture, copying RasterFormat and RasterCode when each is present.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcBlobTexture texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBlobTexture);
            if (texture.RasterFormat != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RasterFormat", texture.RasterFormat.Value);
            if (texture.RasterCode != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RasterCode", texture.RasterCode.Value);

            texture.SetSurfaceTexture(handle);
            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Writes the attributes common to all surface textures onto an already created handle;
        /// called by every converter above just before it caches its handle.
        /// </summary>
        private static void SetSurfaceTexture(this IfcSurfaceTexture texture, IFCAnyHandle handle)
        {
            if (texture.RepeatS != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RepeatS", texture.RepeatS.Value);
            if (texture.RepeatT != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RepeatT", texture.RepeatT.Value);
            // TextureType is written as the enum's ToString() text rather than as a typed value.
            if (texture.TextureType != null)
                IFCAnyHandleUtil.SetAttribute(handle, "TextureType", texture.TextureType.ToString());

            if (texture.TextureTransform != null)
            {
                // The transform goes through its own converter, which may itself return a cached
                // handle shared with other textures.
                IFCAnyHandle addOnHandle = texture.TextureTransform.ToIFCAnyHandle();
                // A null or valueless handle from that conversion leaves TextureTransform unset
                // instead of writing an empty reference.
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(addOnHandle))
                    IFCAnyHandleUtil.SetAttribute(handle, "TextureTransform", addOnHandle);
            }
        }
    }
}
