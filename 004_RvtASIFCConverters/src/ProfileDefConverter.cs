/*
 * Turns IFC2X3 profile definition objects from a P21 model into entity handles in the export file
 * held by ASExporter.EDMFile. The ToIFCAnyHandle overloads form a dispatch tree. The general
 * IfcProfileDef overload tests the runtime type and passes the object to the overload for its
 * subtype, and several of those overloads dispatch again to narrower subtypes. Every overload
 * first looks up the instance's EIN in the shared ASExporter cache. Only on a miss does it create
 * an entity, fill it, and register it under that EIN. The Set* helpers write inherited attributes,
 * and each one calls its parent helper, so every chain ends in SetProfileDef.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB.IFC;

using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    /// <summary>
    /// A stateless set of extension methods: all shared state lives in ASExporter's cache and
    /// EDMFile. C# binds an extension call from the static type at compile time. So a caller
    /// holding only an IfcProfileDef reference reaches the specific converters through the runtime
    /// type tests in the general overload, not through overloading alone.
    /// </summary>
    public static class ProfileDefConverter
    {
        /// <summary>
        /// Converts IfcProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcProfileDef profileDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(profileDef.EIN);
            // A cache hit returns the entity created earlier for this same instance. A profile
            // referenced from many places therefore yields one entity in the output. This check
            // runs before dispatch, so a subtype handle registered earlier under the same EIN is
            // returned here without going down the tree.
            if (handle != null) return handle;

            // Each branch casts before calling, so the compiler binds the call to that subtype's
            // overload. Calling with the IfcProfileDef static type would bind back to this method,
            // miss the cache again and recurse without end. The first matching test wins. An
            // IfcCircleHollowProfileDef, for example, matches the parameterized branch here and is
            // refined twice more further down.
            if (profileDef is IFC2X3.IfcParameterizedProfileDef)
            {
                return (profileDef as IFC2X3.IfcParameterizedProfileDef).ToIFCAnyHandle();
            }
            else if (profileDef is IFC2X3.IfcArbitraryOpenProfileDef)
            {
                return (profileDef as IFC2X3.IfcArbitraryOpenProfileDef).ToIFCAnyHandle();
            }
            else if (profileDef is IFC2X3.IfcArbitraryClosedProfileDef)
            {
                return (profileDef as IFC2X3.IfcArbitraryClosedProfileDef).ToIFCAnyHandle();
            }
            else if (profileDef is IFC2X3.IfcCompositeProfileDef)
            {
                return (profileDef as IFC2X3.IfcCompositeProfileDef).ToIFCAnyHandle();
            }
            else if (profileDef is IFC2X3.IfcDerivedProfileDef)
            {
                return (profileDef as IFC2X3.IfcDerivedProfileDef).ToIFCAnyHandle();
            }

            // if none above
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProfileDef);
            // This point is reached only when the instance is none of the five kinds tested above.
            // The entity is created as the general IfcProfileDef type and receives only
            // ProfileType and ProfileName through SetProfileDef.
            SetProfileDef(profileDef, handle);
            // memorize the entity in a cache
            ASExporter.RegisterToCache((profileDef as EbInstanceModel.P21Instance).EIN, handle);
            // Registration happens after the attributes are written. The cached handle is
            // therefore the finished entity that later lookups of this EIN will return.
            return handle;
        }

        /// <summary>
        /// Converts IfcParameterizedProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcParameterizedProfileDef paramProfileDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(paramProfileDef.EIN);
            // The same EIN lookup as in the general overload. It matters when this overload is
            // called directly with a parameterized profile, not through the general dispatcher.
            if (handle != null) return handle;


            // Twelve parameterized kinds are tested in turn. Trace an
            // IfcAsymmetricIShapeProfileDef through the general overload. It matches
            // IfcParameterizedProfileDef there and IfcIShapeProfileDef here. The I-shape overload
            // then sends it to the asymmetric overload. That overload writes the top-flange
            // values, and SetIShapeProfileDef adds the common I-shape values.
            // SetParameterizedProfileDef adds Position, and SetProfileDef adds ProfileType and
            // ProfileName, all on one handle.
            if (paramProfileDef is IFC2X3.IfcIShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcIShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcLShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcLShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcUShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcUShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcCShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcCShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcZShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcZShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcTShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcTShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcCraneRailFShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcCraneRailFShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcCraneRailAShapeProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcCraneRailAShapeProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcCircleProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcCircleProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcEllipseProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcEllipseProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcRectangleProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcRectangleProfileDef).ToIFCAnyHandle();
            }
            else if (paramProfileDef is IFC2X3.IfcTrapeziumProfileDef)
            {
                return (paramProfileDef as IFC2X3.IfcTrapeziumProfileDef).ToIFCAnyHandle();
            }

            // if none above
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcParameterizedProfileDef);
            // Fallback for a parameterized profile of none of the twelve kinds: it gets an
            // IfcParameterizedProfileDef entity. The helper writes only Position and the two base
            // attributes, because no kind-specific dimensions are known here.
            SetParameterizedProfileDef(paramProfileDef, handle);
            // memorize the entity in a cache
            ASExporter.RegisterToCache((paramProfileDef as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }


        /// <summary>
        /// Converts IfcIShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcIShapeProfileDef iShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(iShapeProfile.EIN);
            // The I-shape overload is entered both from the parameterized dispatcher and from
            // direct callers, so it repeats the cache check.
            if (handle != null) return handle;

            // The asymmetric variant is tested before the plain I-shape entity is created. The
            // plain type is used only when the instance is not asymmetric.
            if (iShapeProfile is IFC2X3.IfcAsymmetricIShapeProfileDef)
            {
                return (iShapeProfile as IFC2X3.IfcAsymmetricIShapeProfileDef).ToIFCAnyHandle();
            }

            // if none above
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcIShapeProfileDef);
            // SetIShapeProfileDef writes the five common I-shape dimensions and then continues up
            // the chain to Position and the base attributes.
            SetIShapeProfileDef(iShapeProfile, handle);
            // memorize the entity in a cache
            ASExporter.RegisterToCache((iShapeProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }


        /// <summary>
        /// Converts IfcAsymmetricIShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcAsymmetricIShapeProfileDef asymIShapeProfDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(asymIShapeProfDef.EIN);
            if (handle != null) return handle;

            // Each attribute is written only when the source value is present. An absent value
            // leaves that attribute unset on the new entity, instead of writing a zero. For
            // example, with TopFlangeWidth set and TopFlangeFilletRadius null, only TopFlangeWidth
            // of the two is written.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcAsymmetricIShapeProfileDef);
            if (asymIShapeProfDef.TopFlangeWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "TopFlangeWidth", Utils.ToScaledLength((asymIShapeProfDef.TopFlangeWidth as EbInstanceModel.REAL).Value));
            if (asymIShapeProfDef.TopFlangeThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "TopFlangeThickness", Utils.ToScaledLength((asymIShapeProfDef.TopFlangeThickness as EbInstanceModel.REAL).Value));
            if (asymIShapeProfDef.TopFlangeFilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "TopFlangeFilletRadius", Utils.ToScaledLength((asymIShapeProfDef.TopFlangeFilletRadius as EbInstanceModel.REAL).Value));
            // The centre of gravity offset is a distance, so it goes through the same length
            // scaling as the flange dimensions.
            if (asymIShapeProfDef.CentreOfGravityInY != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInY", Utils.ToScaledLength((asymIShapeProfDef.CentreOfGravityInY as EbInstanceModel.REAL).Value));
            // The common I-shape dimensions, Position and the base attributes come from this
            // helper chain, not from the lines above. Passing the same handle keeps every write on
            // one entity.
            SetIShapeProfileDef(asymIShapeProfDef, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((asymIShapeProfDef as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcLShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcLShapeProfileDef lShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(lShapeProfile.EIN);
            if (handle != null) return handle;

            // Every value except LegSlope is passed through Utils.ToScaledLength before being set.
            // The value is read by casting the attribute to REAL and taking Value.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcLShapeProfileDef);
            if (lShapeProfile.Depth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Depth", Utils.ToScaledLength((lShapeProfile.Depth as EbInstanceModel.REAL).Value));
            if (lShapeProfile.Width != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Width", Utils.ToScaledLength((lShapeProfile.Width as EbInstanceModel.REAL).Value));
            if (lShapeProfile.Thickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Thickness", Utils.ToScaledLength((lShapeProfile.Thickness as EbInstanceModel.REAL).Value));
            if (lShapeProfile.FilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FilletRadius", Utils.ToScaledLength((lShapeProfile.FilletRadius as EbInstanceModel.REAL).Value));
            if (lShapeProfile.EdgeRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "EdgeRadius", Utils.ToScaledLength((lShapeProfile.EdgeRadius as EbInstanceModel.REAL).Value));
            // LegSlope is an angle, so it is copied without the length scaling.
            if (lShapeProfile.LegSlope != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "LegSlope", (lShapeProfile.LegSlope as EbInstanceModel.REAL).Value);
            if (lShapeProfile.CentreOfGravityInX != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInX", Utils.ToScaledLength((lShapeProfile.CentreOfGravityInX as EbInstanceModel.REAL).Value));
            if (lShapeProfile.CentreOfGravityInY != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInY", Utils.ToScaledLength((lShapeProfile.CentreOfGravityInY as EbInstanceModel.REAL).Value));
            // All L-shape specific attributes are written above, so this call only adds Position
            // and the base attributes inherited from the parameterized profile.
            SetParameterizedProfileDef(lShapeProfile, profileHandle);
            
            // memorize the entity in a cache
            ASExporter.RegisterToCache((lShapeProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcUShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcUShapeProfileDef uShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(uShapeProfile.EIN);
            if (handle != null) return handle;

            // Seven length values are scaled and one slope is copied as is. Each is skipped when
            // absent, as in the other shape converters.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcUShapeProfileDef);
            if (uShapeProfile.Depth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Depth", Utils.ToScaledLength((uShapeProfile.Depth as EbInstanceModel.REAL).Value));
            if (uShapeProfile.FlangeWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeWidth", Utils.ToScaledLength((uShapeProfile.FlangeWidth as EbInstanceModel.REAL).Value));
            if (uShapeProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebThickness", Utils.ToScaledLength((uShapeProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (uShapeProfile.FlangeThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeThickness", Utils.ToScaledLength((uShapeProfile.FlangeThickness as EbInstanceModel.REAL).Value));
            if (uShapeProfile.FilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FilletRadius", Utils.ToScaledLength((uShapeProfile.FilletRadius as EbInstanceModel.REAL).Value));
            if (uShapeProfile.EdgeRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "EdgeRadius", Utils.ToScaledLength((uShapeProfile.EdgeRadius as EbInstanceModel.REAL).Value));
            // FlangeSlope is an angle, so it is copied without the length scaling.
            if (uShapeProfile.FlangeSlope != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeSlope", (uShapeProfile.FlangeSlope as EbInstanceModel.REAL).Value);
            if (uShapeProfile.CentreOfGravityInX != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInX", Utils.ToScaledLength((uShapeProfile.CentreOfGravityInX as EbInstanceModel.REAL).Value));
            // Position and the base attributes come from the shared parameterized helper. The rest
            // of this entity is complete at this point.
            SetParameterizedProfileDef(uShapeProfile, profileHandle);
            
            // memorize the entity in a cache
            ASExporter.RegisterToCache((uShapeProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcCShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCShapeProfileDef cShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(cShapeProfile.EIN);
            if (handle != null) return handle;

            // Six scaled length values are written and there is no angle to copy. Girth is treated
            // like the other dimensions.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCShapeProfileDef);
            if (cShapeProfile.Depth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Depth", Utils.ToScaledLength((cShapeProfile.Depth as EbInstanceModel.REAL).Value));
            if (cShapeProfile.Width != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Width", Utils.ToScaledLength((cShapeProfile.Width as EbInstanceModel.REAL).Value));
            if (cShapeProfile.WallThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WallThickness", Utils.ToScaledLength((cShapeProfile.WallThickness as EbInstanceModel.REAL).Value));
            if (cShapeProfile.Girth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Girth", Utils.ToScaledLength((cShapeProfile.Girth as EbInstanceModel.REAL).Value));
            if (cShapeProfile.InternalFilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "InternalFilletRadius", Utils.ToScaledLength((cShapeProfile.InternalFilletRadius as EbInstanceModel.REAL).Value));
            if (cShapeProfile.CentreOfGravityInX != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInX", Utils.ToScaledLength((cShapeProfile.CentreOfGravityInX as EbInstanceModel.REAL).Value));
            // The C-shape entity receives Position and the base attributes here, after its own
            // dimensions.
            SetParameterizedProfileDef(cShapeProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((cShapeProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcZShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcZShapeProfileDef zShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(zShapeProfile.EIN);
            if (handle != null) return handle;

            // Six scaled length values are written, each only when present. This overload copies
            // no slope and no centre of gravity.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcZShapeProfileDef);
            if (zShapeProfile.Depth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Depth", Utils.ToScaledLength((zShapeProfile.Depth as EbInstanceModel.REAL).Value));
            if (zShapeProfile.FlangeWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeWidth", Utils.ToScaledLength((zShapeProfile.FlangeWidth as EbInstanceModel.REAL).Value));
            if (zShapeProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebThickness", Utils.ToScaledLength((zShapeProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (zShapeProfile.FlangeThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeThickness", Utils.ToScaledLength((zShapeProfile.FlangeThickness as EbInstanceModel.REAL).Value));
            if (zShapeProfile.FilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FilletRadius", Utils.ToScaledLength((zShapeProfile.FilletRadius as EbInstanceModel.REAL).Value));
            if (zShapeProfile.EdgeRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "EdgeRadius", Utils.ToScaledLength((zShapeProfile.EdgeRadius as EbInstanceModel.REAL).Value));
            // Position and the base attributes complete the Z-shape entity through the shared
            // parameterized helper.
            SetParameterizedProfileDef(zShapeProfile, profileHandle);
            
            // memorize the entity in a cache
            ASExporter.RegisterToCache((zShapeProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcTShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTShapeProfileDef tShapeProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(tShapeProfile.EIN);
            if (handle != null) return handle;

            // Eight values are scaled as lengths, including both edge radii and
            // CentreOfGravityInY. The two slopes below are copied unscaled.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTShapeProfileDef);
            if (tShapeProfile.Depth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Depth", Utils.ToScaledLength((tShapeProfile.Depth as EbInstanceModel.REAL).Value));
            if (tShapeProfile.FlangeWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeWidth", Utils.ToScaledLength((tShapeProfile.FlangeWidth as EbInstanceModel.REAL).Value));
            if (tShapeProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebThickness", Utils.ToScaledLength((tShapeProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (tShapeProfile.FlangeThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeThickness", Utils.ToScaledLength((tShapeProfile.FlangeThickness as EbInstanceModel.REAL).Value));
            if (tShapeProfile.FilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FilletRadius", Utils.ToScaledLength((tShapeProfile.FilletRadius as EbInstanceModel.REAL).Value));
            if (tShapeProfile.FlangeEdgeRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeEdgeRadius", Utils.ToScaledLength((tShapeProfile.FlangeEdgeRadius as EbInstanceModel.REAL).Value));
            if (tShapeProfile.WebEdgeRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebEdgeRadius", Utils.ToScaledLength((tShapeProfile.WebEdgeRadius as EbInstanceModel.REAL).Value));
            // Both slope values are angles, so they are copied without the length scaling.
            if (tShapeProfile.WebSlope != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebSlope", (tShapeProfile.WebSlope as EbInstanceModel.REAL).Value);
            if (tShapeProfile.FlangeSlope != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "FlangeSlope", (tShapeProfile.FlangeSlope as EbInstanceModel.REAL).Value);
            if (tShapeProfile.CentreOfGravityInY != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInY", Utils.ToScaledLength((tShapeProfile.CentreOfGravityInY as EbInstanceModel.REAL).Value));
            // Like the other shape converters, this call adds Position and the base attributes to
            // the handle created above.
            SetParameterizedProfileDef(tShapeProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((tShapeProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcCraneRailFShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCraneRailFShapeProfileDef craneRailProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(craneRailProfile.EIN);
            if (handle != null) return handle;

            // Nine scaled length values are written for this rail profile, each guarded by its own
            // null check.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCraneRailFShapeProfileDef);
            if (craneRailProfile.OverallHeight != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "OverallHeight", Utils.ToScaledLength((craneRailProfile.OverallHeight as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadWidth", Utils.ToScaledLength((craneRailProfile.HeadWidth as EbInstanceModel.REAL).Value));
            if (craneRailProfile.Radius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Radius", Utils.ToScaledLength((craneRailProfile.Radius as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadDepth2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadDepth2", Utils.ToScaledLength((craneRailProfile.HeadDepth2 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadDepth3 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadDepth3", Utils.ToScaledLength((craneRailProfile.HeadDepth3 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebThickness", Utils.ToScaledLength((craneRailProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseDepth1 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseDepth1", Utils.ToScaledLength((craneRailProfile.BaseDepth1 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseDepth2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseDepth2", Utils.ToScaledLength((craneRailProfile.BaseDepth2 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.CentreOfGravityInY != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInY", Utils.ToScaledLength((craneRailProfile.CentreOfGravityInY as EbInstanceModel.REAL).Value));
            // Position and the base attributes are added last through the shared parameterized
            // helper.
            SetParameterizedProfileDef(craneRailProfile, profileHandle);
            
            // memorize the entity in a cache
            ASExporter.RegisterToCache((craneRailProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcCraneRailAShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCraneRailAShapeProfileDef craneRailProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(craneRailProfile.EIN);
            if (handle != null) return handle;

            // Twelve scaled length values are written for this rail profile, including the base
            // widths and depths. None is an angle, so every one goes through Utils.ToScaledLength.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCraneRailAShapeProfileDef);
            if (craneRailProfile.OverallHeight != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "OverallHeight", Utils.ToScaledLength((craneRailProfile.OverallHeight as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseWidth2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseWidth2", Utils.ToScaledLength((craneRailProfile.BaseWidth2 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.Radius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "Radius", Utils.ToScaledLength((craneRailProfile.Radius as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadWidth != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadWidth", Utils.ToScaledLength((craneRailProfile.HeadWidth as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadDepth2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadDepth2", Utils.ToScaledLength((craneRailProfile.HeadDepth2 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.HeadDepth3 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "HeadDepth3", Utils.ToScaledLength((craneRailProfile.HeadDepth3 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WebThickness", Utils.ToScaledLength((craneRailProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseWidth4 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseWidth4", Utils.ToScaledLength((craneRailProfile.BaseWidth4 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseDepth1 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseDepth1", Utils.ToScaledLength((craneRailProfile.BaseDepth1 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseDepth2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseDepth2", Utils.ToScaledLength((craneRailProfile.BaseDepth2 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.BaseDepth3 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BaseDepth3", Utils.ToScaledLength((craneRailProfile.BaseDepth3 as EbInstanceModel.REAL).Value));
            if (craneRailProfile.CentreOfGravityInY != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "CentreOfGravityInY", Utils.ToScaledLength((craneRailProfile.CentreOfGravityInY as EbInstanceModel.REAL).Value));
            // Position and the base attributes complete the rail entity through the shared
            // parameterized helper.
            SetParameterizedProfileDef(craneRailProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((craneRailProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcCircleProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCircleProfileDef circleProfileDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(circleProfileDef.EIN);
            // Circle profiles have one subtype handled here, so this overload both dispatches and
            // converts.
            if (handle != null) return handle;

            // A hollow circle must be caught before the plain circle entity is created. Otherwise
            // it would be exported as a solid circle without WallThickness.
            if (circleProfileDef is IFC2X3.IfcCircleHollowProfileDef)
            {
                return (circleProfileDef as IFC2X3.IfcCircleHollowProfileDef).ToIFCAnyHandle();
            }

            // if none above
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCircleProfileDef);
            // SetCircleProfileDef writes Radius and then Position and the base attributes. These
            // are all that a plain circle entity receives.
            SetCircleProfileDef(circleProfileDef, handle);
            // memorize the entity in a cache
            ASExporter.RegisterToCache((circleProfileDef as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts IfcCircleHollowProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCircleHollowProfileDef circleProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(circleProfile.EIN);
            if (handle != null) return handle;

            // The hollow circle writes only its WallThickness itself. Radius and everything above
            // it come from SetCircleProfileDef on the same handle.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCircleHollowProfileDef);
            if (circleProfile.WallThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WallThickness", Utils.ToScaledLength((circleProfile.WallThickness as EbInstanceModel.REAL).Value));
            SetCircleProfileDef(circleProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((circleProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcEllipseProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcEllipseProfileDef ellipseProfileDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(ellipseProfileDef.EIN);
            if (handle != null) return handle;

            // No subtypes are checked for the ellipse. The two semi-axes are scaled as lengths and
            // each is skipped when absent.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcEllipseProfileDef);
            if (ellipseProfileDef.SemiAxis1 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "SemiAxis1", Utils.ToScaledLength((ellipseProfileDef.SemiAxis1 as EbInstanceModel.REAL).Value));
            if (ellipseProfileDef.SemiAxis2 != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "SemiAxis2", Utils.ToScaledLength((ellipseProfileDef.SemiAxis2 as EbInstanceModel.REAL).Value));
            // Position and the base attributes complete the ellipse entity.
            SetParameterizedProfileDef(ellipseProfileDef, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((ellipseProfileDef as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcRectangleProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRectangleProfileDef rectangleProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(rectangleProfile.EIN);
            if (handle != null) return handle;

            // The two rectangle subtypes are tested before the plain rectangle entity is created.
            // Either match returns that subtype's own handle.
            if (rectangleProfile is IFC2X3.IfcRectangleHollowProfileDef)
            {
                return (rectangleProfile as IFC2X3.IfcRectangleHollowProfileDef).ToIFCAnyHandle();
            }
            else if (rectangleProfile is IFC2X3.IfcRoundedRectangleProfileDef)
            {
                return (rectangleProfile as IFC2X3.IfcRoundedRectangleProfileDef).ToIFCAnyHandle();
            }

            // if none above
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRectangleProfileDef);
            // SetRectangleProfileDef writes XDim and YDim and then continues to Position and the
            // base attributes.
            SetRectangleProfileDef(rectangleProfile, handle);
            // memorize the entity in a cache
            ASExporter.RegisterToCache((rectangleProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts IfcRectangleHollowProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRectangleHollowProfileDef rectangleProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(rectangleProfile.EIN);
            if (handle != null) return handle;

            // The hollow rectangle writes its wall thickness and both fillet radii itself. XDim,
            // YDim, Position and the base attributes come from SetRectangleProfileDef.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRectangleHollowProfileDef);
            if (rectangleProfile.WallThickness != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "WallThickness", Utils.ToScaledLength((rectangleProfile.WallThickness as EbInstanceModel.REAL).Value));
            if (rectangleProfile.InnerFilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "InnerFilletRadius", Utils.ToScaledLength((rectangleProfile.InnerFilletRadius as EbInstanceModel.REAL).Value));
            if (rectangleProfile.OuterFilletRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "OuterFilletRadius", Utils.ToScaledLength((rectangleProfile.OuterFilletRadius as EbInstanceModel.REAL).Value));
            SetRectangleProfileDef(rectangleProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((rectangleProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcRoundedRectangleProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRoundedRectangleProfileDef rectangleProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(rectangleProfile.EIN);
            if (handle != null) return handle;

            // Only RoundingRadius is specific to this kind. The rectangle helper supplies the
            // remaining dimensions and inherited attributes.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRoundedRectangleProfileDef);
            if (rectangleProfile.RoundingRadius != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "RoundingRadius", Utils.ToScaledLength((rectangleProfile.RoundingRadius as EbInstanceModel.REAL).Value));
            SetRectangleProfileDef(rectangleProfile, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((rectangleProfile as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcTrapeziumProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTrapeziumProfileDef trapezProfileDef)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(trapezProfileDef.EIN);
            if (handle != null) return handle;

            // All four trapezium values, including TopXOffset, are scaled as lengths. Each is
            // written only when present.
            IFCAnyHandle profileHandle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTrapeziumProfileDef);
            if (trapezProfileDef.BottomXDim != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "BottomXDim", Utils.ToScaledLength((trapezProfileDef.BottomXDim as EbInstanceModel.REAL).Value));
            if (trapezProfileDef.TopXDim != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "TopXDim", Utils.ToScaledLength((trapezProfileDef.TopXDim as EbInstanceModel.REAL).Value));
            if (trapezProfileDef.YDim != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "YDim", Utils.ToScaledLength((trapezProfileDef.YDim as EbInstanceModel.REAL).Value));
            if (trapezProfileDef.TopXOffset != null) IFCAnyHandleUtil.SetAttribute(profileHandle, "TopXOffset", Utils.ToScaledLength((trapezProfileDef.TopXOffset as EbInstanceModel.REAL).Value));
            // Position and the base attributes complete the trapezium entity.
            SetParameterizedProfileDef(trapezProfileDef, profileHandle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((trapezProfileDef as EbInstanceModel.P21Instance).EIN, profileHandle);
            return profileHandle;
        }

        /// <summary>
        /// Converts IfcArbitraryOpenProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcArbitraryOpenProfileDef arbProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(arbProfile.EIN);
            if (handle != null) return handle;

            // After the cache miss, handle is null here. For a centre-line profile, this branch
            // creates the more specific entity and writes its Thickness.
            if (arbProfile is IFC2X3.IfcCenterLineProfileDef)
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCenterLineProfileDef);
                IFC2X3.IfcCenterLineProfileDef lineProfile = arbProfile as IFC2X3.IfcCenterLineProfileDef;
                if (lineProfile != null)
                {
                    if (lineProfile.Thickness != null) IFCAnyHandleUtil.SetAttribute(handle, "Thickness", Utils.ToScaledLength((lineProfile.Thickness as EbInstanceModel.REAL).Value));
                }
            }
            // Handle is still null only when the centre-line branch did not run. That case gets
            // the plain open-profile entity. A centre-line entity keeps its own type and also
            // receives Curve and the base attributes below.
            if (handle == null)
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcArbitraryOpenProfileDef);

            if (arbProfile.Curve != null)
            {
                // The curve goes through RepresentationItemConverter. Curve is written only when
                // the returned handle has a value, so a failed conversion leaves the attribute
                // unset instead of writing an empty reference.
                IFCAnyHandle curveHandle = RepresentationItemConverter.ToIFCAnyHandle(arbProfile.Curve);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curveHandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "Curve", curveHandle);
                }
            }
            // ProfileType and ProfileName are written last, on whichever of the two entity types
            // was created.
            SetProfileDef(arbProfile, handle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((arbProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts IfcArbitraryClosedProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcArbitraryClosedProfileDef closedProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(closedProfile.EIN);
            if (handle != null) return handle;

            // For a profile with voids, the specific entity is created first and its inner curves
            // are filled in before the shared outer-curve code runs.
            if (closedProfile is IFC2X3.IfcArbitraryProfileDefWithVoids)
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcArbitraryProfileDefWithVoids);
                IFC2X3.IfcArbitraryProfileDefWithVoids voidProfile = closedProfile as IFC2X3.IfcArbitraryProfileDefWithVoids;
                if (voidProfile != null && voidProfile.InnerCurves != null && voidProfile.InnerCurves.Count > 0)
                {
                    // The converted inner curves are collected in source order, and any curve
                    // whose conversion has no value is dropped. For example, with three inner
                    // curves and a failed second one, the list holds the first and third handles.
                    List<IFCAnyHandle> curves = new List<IFCAnyHandle>();
                    foreach (IFC2X3.IfcCurve curve in voidProfile.InnerCurves)
                    {
                        IFCAnyHandle curveHandle = RepresentationItemConverter.ToIFCAnyHandle(curve);
                        if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curveHandle))
                        {
                            curves.Add(curveHandle);
                        }
                    }
                    // InnerCurves is set only when at least one curve converted. An empty list is
                    // never written.
                    if (curves.Count > 0)
                        IFCAnyHandleUtil.SetAttribute(handle, "InnerCurves", curves);
                }
            }
            // As in the open profile, handle is null here only when the instance has no voids.
            // Such an instance gets the plain closed-profile entity.
            if (handle == null)
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcArbitraryClosedProfileDef);

            if (closedProfile.OuterCurve != null)
            {
                // OuterCurve is written for both closed kinds, but only when its converted handle
                // has a value.
                IFCAnyHandle curveHandle = RepresentationItemConverter.ToIFCAnyHandle(closedProfile.OuterCurve);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curveHandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "OuterCurve", curveHandle);
                }
            }
            SetProfileDef(closedProfile, handle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((closedProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts IfcCompositeProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcCompositeProfileDef compProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(compProfile.EIN);
            if (handle != null) return handle;

            // The composite entity is created before its parts are converted. It is registered in
            // the cache only after all parts and attributes are set.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCompositeProfileDef);
            if (compProfile.Profiles != null && compProfile.Profiles.Count > 0)
            {
                List<IFCAnyHandle> profiles = new List<IFCAnyHandle>();
                foreach (IFC2X3.IfcProfileDef profileDef in compProfile.Profiles)
                {
                    // Each part goes through the general overload, so it is dispatched by its
                    // runtime type and cached under its own EIN. If two entries reference the same
                    // instance, the list holds the same handle twice, not two copies.
                    IFCAnyHandle profilehandle = ProfileDefConverter.ToIFCAnyHandle(profileDef);
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(profilehandle))
                    {
                        profiles.Add(profilehandle);
                    }
                }
                // Parts that failed to convert are left out. Profiles is written only when at
                // least one part produced a handle.
                if (profiles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Profiles", profiles);
            }
            // Label is read by casting to STRING and taking Value, and is written only when
            // present.
            if (compProfile.Label != null) IFCAnyHandleUtil.SetAttribute(handle, "Label", (compProfile.Label as EbInstanceModel.STRING).Value);
            SetProfileDef(compProfile, handle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((compProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }

        /// <summary>
        /// Converts IfcDerivedProfileDef to IFCAnyHandle
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcDerivedProfileDef derivedProfile)
        {
            // if the entity is already exported return the cached object
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(derivedProfile.EIN);
            if (handle != null) return handle;

            // The derived entity gets its parent profile, operator and label, then the base
            // attributes.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDerivedProfileDef);
            if (derivedProfile.ParentProfile != null)
            {
                // The parent goes through the general overload, so it can be any kind handled in
                // this class, including another derived or composite profile. A parent already
                // exported reuses its cached handle.
                IFCAnyHandle profilehandle = ProfileDefConverter.ToIFCAnyHandle(derivedProfile.ParentProfile);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(profilehandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "ParentProfile", profilehandle);
                }
            }
            if (derivedProfile.Operator != null)
            {
                // The operator is converted by RepresentationItemConverter. It is written only
                // when the result has a value.
                IFCAnyHandle cart2dHandle = RepresentationItemConverter.ToIFCAnyHandle(derivedProfile.Operator);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(cart2dHandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "Operator", cart2dHandle);
                }
            }
            // Label is handled the same way as in the composite profile: a STRING value, written
            // only when present.
            if (derivedProfile.Label != null) IFCAnyHandleUtil.SetAttribute(handle, "Label", (derivedProfile.Label as EbInstanceModel.STRING).Value);
            SetProfileDef(derivedProfile, handle);

            // memorize the entity in a cache
            ASExporter.RegisterToCache((derivedProfile as EbInstanceModel.P21Instance).EIN, handle);
            return handle;
        }


        /// <summary>
        /// Sets IfcProfileDef to IFCAnyHandle
        /// </summary>
        public static void SetProfileDef(this IFC2X3.IfcProfileDef profileDef, IFCAnyHandle handle)
        {
            // This is the end of every Set* chain, so it runs for every entity this class creates.
            // It skips both writes when given a null handle.
            if (handle != null)
            {
                // ProfileType goes through ToIFCEnumeration before being written, while
                // ProfileName is written as its raw string value.
                if (profileDef.ProfileType != null) IFCAnyHandleUtil.SetAttribute(handle, "ProfileType", profileDef.ProfileType.ToIFCEnumeration());
                if (profileDef.ProfileName != null) IFCAnyHandleUtil.SetAttribute(handle, "ProfileName", (profileDef.ProfileName as EbInstanceModel.STRING).Value);
            }
        }


        /// <summary>
        /// Sets IfcParameterizedProfileDef to IFCAnyHandle
        /// </summary>
        public static void SetParameterizedProfileDef(this IFC2X3.IfcParameterizedProfileDef paramProfileDef, IFCAnyHandle handle)
        {
            // Position is passed to the converter without a null test of its own. The entity gets
            // a Position only when the returned handle has a value.
            IFCAnyHandle pos2dHandle = RepresentationItemConverter.ToIFCAnyHandle(paramProfileDef.Position);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(pos2dHandle))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Position", pos2dHandle);
            }
            // Base attributes are written after Position. Every parameterized kind therefore ends
            // with ProfileType and ProfileName on its handle.
            SetProfileDef(paramProfileDef, handle);
        }


        /// <summary>
        /// Sets IfcIShapeProfileDef to IFCAnyHandle
        /// </summary>
        public static void SetIShapeProfileDef(this IFC2X3.IfcIShapeProfileDef iShapeProfile, IFCAnyHandle handle)
        {
            // These five dimensions are shared by the plain and asymmetric I-shape converters.
            // Each is scaled as a length and skipped when absent.
            if (iShapeProfile.OverallWidth != null) IFCAnyHandleUtil.SetAttribute(handle, "OverallWidth", Utils.ToScaledLength((iShapeProfile.OverallWidth as EbInstanceModel.REAL).Value));
            if (iShapeProfile.OverallDepth != null) IFCAnyHandleUtil.SetAttribute(handle, "OverallDepth", Utils.ToScaledLength((iShapeProfile.OverallDepth as EbInstanceModel.REAL).Value));
            if (iShapeProfile.WebThickness != null) IFCAnyHandleUtil.SetAttribute(handle, "WebThickness", Utils.ToScaledLength((iShapeProfile.WebThickness as EbInstanceModel.REAL).Value));
            if (iShapeProfile.FlangeThickness != null) IFCAnyHandleUtil.SetAttribute(handle, "FlangeThickness", Utils.ToScaledLength((iShapeProfile.FlangeThickness as EbInstanceModel.REAL).Value));
            if (iShapeProfile.FilletRadius != null) IFCAnyHandleUtil.SetAttribute(handle, "FilletRadius", Utils.ToScaledLength((iShapeProfile.FilletRadius as EbInstanceModel.REAL).Value));
            // The I-shape chain continues to Position and the base attributes on the same handle.
            SetParameterizedProfileDef(iShapeProfile, handle);
        }


        /// <summary>
        /// Sets IfcRectangleProfileDef to IFCAnyHandle
        /// </summary>
        public static void SetRectangleProfileDef(this IFC2X3.IfcRectangleProfileDef rectangleProfile, IFCAnyHandle handle)
        {
            // Called by the plain, hollow and rounded rectangle converters, so XDim and YDim are
            // written the same way for all three.
            if (rectangleProfile.XDim != null) IFCAnyHandleUtil.SetAttribute(handle, "XDim", Utils.ToScaledLength((rectangleProfile.XDim as EbInstanceModel.REAL).Value));
            if (rectangleProfile.YDim != null) IFCAnyHandleUtil.SetAttribute(handle, "YDim", Utils.ToScaledLength((rectangleProfile.YDim as EbInstanceModel.REAL).Value));
            SetParameterizedProfileDef(rectangleProfile, handle);
        }

        /// <summary>
        /// Sets IfcCircleProfileDef to IFCAnyHandle
        /// </summary>
        public static void SetCircleProfileDef(this IFC2X3.IfcCircleProfileDef circleProfile, IFCAnyHandle handle)
        {
            // Called by both circle converters. Radius is scaled as a length before the chain
            // continues to Position and the base attributes.
            if (circleProfile.Radius != null) IFCAnyHandleUtil.SetAttribute(handle, "Radius", Utils.ToScaledLength((circleProfile.Radius as EbInstanceModel.REAL).Value));
            SetParameterizedProfileDef(circleProfile, handle);
        }

    }
}
