/*
 * Turns IFC2X3 connection-geometry objects into entity instances in the exporter's EDM file. Each
 * overload first returns any handle already cached under the object's EIN. The base-type overload
 * routes point, curve, surface and port geometry to their own overloads by runtime type, and the
 * point overload routes eccentricity one level further down. Referenced points, curves, surfaces
 * and locations are converted through SelectConverter, and a port's profile through
 * ProfileDefConverter, so shared sub-entities come back as their own handles and are attached only
 * when a usable handle results. Point geometry and eccentricity share one helper for their two
 * point attributes.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class ConnectionGeometryConverter
    {
        /// <summary>
        /// Dispatch is by runtime type through casts, since extension overloads bind to the static
        /// type; calling on the uncast value would recurse into this method.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionGeometry geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            if (geom is IFC2X3.IfcConnectionPointGeometry)
                return ((IFC2X3.IfcConnectionPointGeometry)geom).ToIFCAnyHandle();

            if (geom is IFC2X3.IfcConnectionCurveGeometry)
                return ((IFC2X3.IfcConnectionCurveGeometry)geom).ToIFCAnyHandle();

            if (geom is IFC2X3.IfcConnectionSurfaceGeometry)
                return ((IFC2X3.IfcConnectionSurfaceGeometry)geom).ToIFCAnyHandle();

            if (geom is IFC2X3.IfcConnectionPortGeometry)
                return ((IFC2X3.IfcConnectionPortGeometry)geom).ToIFCAnyHandle();

            // For a geometry of none of the four subtypes an empty base entity is created; this
            // path writes no attributes and returns without registering the handle in the cache.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionGeometry);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionPointGeometry geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            // Eccentricity is checked before a point entity is created, so an eccentricity object
            // is written as its own entity type with its three offsets.
            if (geom is IFC2X3.IfcConnectionPointEccentricity)
                return ((IFC2X3.IfcConnectionPointEccentricity)geom).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionPointGeometry);

            geom.SetConnectionPointGeometry(handle);

            ASExporter.RegisterToCache(geom.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionPointEccentricity geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionPointEccentricity);

            // Each offset is optional; present values go through Utils.ToScaledLength, so the
            // written numbers are in whatever length scale that helper applies.
            if (geom.EccentricityInX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "EccentricityInX", Utils.ToScaledLength(geom.EccentricityInX.Value));
            if (geom.EccentricityInY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "EccentricityInY", Utils.ToScaledLength(geom.EccentricityInY.Value));
            if (geom.EccentricityInZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "EccentricityInZ", Utils.ToScaledLength(geom.EccentricityInZ.Value));

            // The point attributes inherited from point geometry are written through the shared
            // helper, and only then is the filled handle cached.
            geom.SetConnectionPointGeometry(handle);

            ASExporter.RegisterToCache(geom.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionCurveGeometry geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionCurveGeometry);

            // CurveOnRelatingElement
            var curve = SelectConverter.ToIFCAnyHandle(geom.CurveOnRelatingElement);
            
            // Only a null result is skipped here; any other handle returned by SelectConverter is
            // attached as is.
            if (curve != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CurveOnRelatingElement", curve);

            // CurveOnRelatedElement
            var curveOnRelatedElement = SelectConverter.ToIFCAnyHandle(geom.CurveOnRelatedElement);
            
            if (curveOnRelatedElement != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CurveOnRelatedElement", curveOnRelatedElement);

            ASExporter.RegisterToCache(geom.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionSurfaceGeometry geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionSurfaceGeometry);

            // SurfaceOnRelatingElement
            var surfaceOnRelatingElement = SelectConverter.ToIFCAnyHandle(geom.SurfaceOnRelatingElement);
            // IsNullOrHasNoValue rejects both a null handle and one without a value, so an
            // unconvertible surface leaves the attribute absent rather than set to an empty
            // reference.
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(surfaceOnRelatingElement))
                IFCAnyHandleUtil.SetAttribute(handle, "SurfaceOnRelatingElement", surfaceOnRelatingElement);

            // SurfaceOnRelatedElement
            var surfaceOnRelatedElement = SelectConverter.ToIFCAnyHandle(geom.SurfaceOnRelatedElement);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(surfaceOnRelatedElement))
                IFCAnyHandleUtil.SetAttribute(handle, "SurfaceOnRelatedElement", surfaceOnRelatedElement);

            ASExporter.RegisterToCache(geom.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConnectionPortGeometry geom)
        {
            var handle = ASExporter.GetHandleFromCache(geom.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConnectionPortGeometry);

            // LocationAtRelatingElement
            var locationAtRelatingElement = SelectConverter.ToIFCAnyHandle(geom.LocationAtRelatingElement);
            // Both locations follow the same rule: they are attached only when SelectConverter
            // yields a handle with a value.
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(locationAtRelatingElement))
                IFCAnyHandleUtil.SetAttribute(handle, "LocationAtRelatingElement", locationAtRelatingElement);

            // LocationAtRelatedElement
            var locationAtRelatedElement = SelectConverter.ToIFCAnyHandle(geom.LocationAtRelatedElement);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(locationAtRelatedElement))
                IFCAnyHandleUtil.SetAttribute(handle, "LocationAtRelatedElement", locationAtRelatedElement);

            // ProfileOfPort
            if (geom.ProfileOfPort != null)
            {
                // The profile is optional; it is converted only when present, and the result is
                // checked again before it is attached.
                var profileOfPort = ProfileDefConverter.ToIFCAnyHandle(geom.ProfileOfPort);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(profileOfPort))
                    IFCAnyHandleUtil.SetAttribute(handle, "ProfileOfPort", profileOfPort);
            }

            ASExporter.RegisterToCache(geom.EIN, handle);

            return handle;
        }
    

        /// <summary>
        /// Used by both point geometry and eccentricity, so point references are written the same
        /// way for both; it only sets attributes and leaves caching to the callers.
        /// </summary>
        private static void SetConnectionPointGeometry(this IFC2X3.IfcConnectionPointGeometry geom, IFCAnyHandle handle)
        {
            // PointOnRelatingElement
            var point = SelectConverter.ToIFCAnyHandle(geom.PointOnRelatingElement);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(point))
                IFCAnyHandleUtil.SetAttribute(handle, "PointOnRelatingElement", point);

            // PointOnRelatedElement
            var pointOnRelatedElement = SelectConverter.ToIFCAnyHandle(geom.PointOnRelatedElement);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(pointOnRelatedElement))
                IFCAnyHandleUtil.SetAttribute(handle, "PointOnRelatedElement", pointOnRelatedElement);
        }
    }
}
