/*
 * Converts IFC2X3 texture-coordinate objects into handles in ASExporter.EDMFile, using the same
 * EIN-keyed cache as the other converters. The general overload checks the cache and then sends
 * generators and texture maps to their own overloads. A texture map converts each of its entries
 * through that entry's own ToIFCAnyHandle, so shared entries resolve to already cached handles.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;
using IFC2X3;

using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class TextureCoordinateConverter
    {
        /// <summary>
        /// Cast-based dispatch, as in the surface texture converter: the cast selects the specific
        /// overload and avoids calling this one again.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTextureCoordinate texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            if (texture is IfcTextureCoordinateGenerator)
            {
                return ((IfcTextureCoordinateGenerator)texture).ToIFCAnyHandle();
            }
            if (texture is IfcTextureMap)
            {
                return ((IfcTextureMap)texture).ToIFCAnyHandle();
            }
            // A plain IfcTextureCoordinate gets an instance with no attributes set, registered so
            // repeated requests reuse it.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTextureCoordinate);
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcTextureCoordinateGenerator texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTextureCoordinateGenerator);
            // A Mode that is present but empty is skipped, the same as a missing one.
            if (texture.Mode != null && !string.IsNullOrEmpty(texture.Mode.Value))
                IFCAnyHandleUtil.SetAttribute(handle, "Mode", texture.Mode.Value);

            List<IFCData> listData = new List<IFCData>();
            // Each parameter is converted to IFCData, and values whose conversion returns null are
            // dropped. If none survive, the Parameter attribute is left unset; for example, three
            // parameters with one null conversion yield a two-item list.
            foreach (var value in texture.Parameter)
            {
                IFCData data = value.ToIFCData();
                if (data != null)
                    listData.Add(data);
            }
            if (listData.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "Parameter", listData);

            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcTextureMap texture)
        {
            // Check if the handle is cached.
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(texture.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTextureMap);
            // Map entries whose handles come back null or valueless are left out, and the
            // attribute is set only when at least one handle remains.
            if (texture.TextureMaps != null && texture.TextureMaps.Count > 0)
            {
                List<IFCAnyHandle> listMap = new List<IFCAnyHandle>();
                foreach (var map in texture.TextureMaps)
                {
                    IFCAnyHandle mapHandle = map.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(mapHandle))
                        listMap.Add(mapHandle);
                }
                if (listMap.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "TextureMaps", listMap);
                
            }
            // Cache the handle.
            ASExporter.RegisterToCache(texture.EIN, handle);
            return handle;
        }
    }
}
