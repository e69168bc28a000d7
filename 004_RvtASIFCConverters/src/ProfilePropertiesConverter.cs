/*
 * Converts the program's IFC2X3 profile-property objects into Revit IFC entity handles inside
 * ASExporter.EDMFile, with one cached handle per object EIN. Each public overload first looks up
 * the EIN in the ASExporter cache. It then re-dispatches on the runtime type down the chain
 * profile, general, structural, structural steel, or profile to rib plate. The most specific
 * overload creates the entity and writes its own attributes. It then calls the private setters,
 * which chain upward from structural to general to base profile attributes, and only then
 * registers the handle under the EIN.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class ProfilePropertiesConverter
    {
        /// <summary>
        /// Extension methods bind by compile-time type, so any object held as IfcProfileProperties
        /// lands here whatever its real class. The is-checks and casts below hand it to the most
        /// specific overload, which does its own cache lookup and registration. The final branch
        /// runs only for objects that are neither general nor rib-plate properties. It writes just
        /// ProfileName and ProfileDefinition.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcProfileProperties profile)
        {
           // A hit returns the existing handle, so an EIN shared by several references yields a
           // single entity rather than duplicates.
           IFCAnyHandle handle = ASExporter.GetHandleFromCache(profile.EIN);
            if (handle != null)
            {
                return handle;
            }

            if (profile is IfcGeneralProfileProperties)
            {
                return ((IfcGeneralProfileProperties)profile).ToIFCAnyHandle();
            }
            else if (profile is IfcRibPlateProfileProperties)
            {
                return ((IfcRibPlateProfileProperties)profile).ToIFCAnyHandle();
            }
            else
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcProfileProperties);
                profile.SetProfileProperties(handle);
                ASExporter.RegisterToCache(profile.EIN, handle);
                return handle;
            }
        }

        /// <summary>
        /// This is reached directly or from the base overload. A second cache check with the same
        /// EIN is harmless and also covers callers that start here. Structural objects are
        /// forwarded; anything else gets the five general attributes plus the two base ones.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcGeneralProfileProperties profile)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(profile.EIN);
            if (handle != null)
            {
                return handle;
            }

            if (profile is IfcStructuralProfileProperties)
            {
                return ((IfcStructuralProfileProperties)profile).ToIFCAnyaHandle();
            }
            else
            {
                // Uses the IfcGeneralProfileProperties entity type, so the general attributes
                // can be written onto it.
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcGeneralProfileProperties);
                profile.SetGeneralProfileProperties(handle);
                ASExporter.RegisterToCache(profile.EIN, handle);
                return handle;
            }
        }

        /// <summary>
        /// A structural-steel object first passes through the base, general and structural
        /// dispatchers, so it costs up to four cache lookups before any entity is created.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyaHandle(this IfcStructuralProfileProperties profile)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(profile.EIN);
            if (handle != null)
            {
                return handle;
            }

            if (profile is IfcStructuralSteelProfileProperties)
            {
                return ((IfcStructuralSteelProfileProperties)profile).ToIFCAnyaHandle();
            }
            else
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralProfileProperties);
                profile.SetStructuralProfileProperties(handle);
                ASExporter.RegisterToCache(profile.EIN, handle);
                return handle;
            }
        }

        /// <summary>
        /// For a steel object that is not yet cached, the attributes are written in this order: the
        /// four steel-only values here, then 16 structural values, 5 general values and 2 base
        /// values through the setter chain. That is up to 27 attributes, each skipped when its
        /// source value is null.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyaHandle(this IfcStructuralSteelProfileProperties profile)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(profile.EIN);
            if (handle != null)
            {
                return handle;
            }

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralSteelProfileProperties);

            // Each nullable value is written only when present, so a missing value leaves the
            // attribute unset rather than writing zero. Shear areas pass through ToScaledArea,
            // while the two plastic shape factors are written unscaled.
            if (profile.ShearAreaZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearAreaZ", ((double)profile.ShearAreaZ).ToScaledArea());
            }

            if (profile.ShearAreaY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearAreaY", ((double)profile.ShearAreaY).ToScaledArea());
            }

            if (profile.PlasticShapeFactorY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PlasticShapeFactorY", ((double)profile.PlasticShapeFactorY));
            }

            if (profile.PlasticShapeFactorZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PlasticShapeFactorZ", ((double)profile.PlasticShapeFactorZ));
            }

            // SetStructuralProfileProperties also calls SetGeneralProfileProperties, which calls
            // SetProfileProperties, so this one call fills every inherited attribute.
            profile.SetStructuralProfileProperties(handle);
            // Registration comes only after every attribute is written, so the cache holds this
            // EIN only once the entity is complete.
            ASExporter.RegisterToCache(profile.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcRibPlateProfileProperties profile)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(profile.EIN);
            if (handle != null)
            {
                return handle;
            }

            // Rib plates skip the general and structural levels, so after the rib attributes only
            // the base setter is called. All four rib dimensions go through ToScaledLength.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRibPlateProfileProperties);
            if (profile.Thickness != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Thickness", ((double)profile.Thickness).ToScaledLength());
            }
            if (profile.RibHeight != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "RibHeight", ((double)profile.RibHeight).ToScaledLength());
            }
            if (profile.RibWidth != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "RibWidth", ((double)profile.RibWidth).ToScaledLength());
            }
            if (profile.RibSpacing != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "RibSpacing", ((double)profile.RibSpacing).ToScaledLength());
            }
            if (profile.Direction != null)
            {
                // Direction is an enumeration, so it is passed through ToIFCEnumeration rather
                // than scaled.
                IFCAnyHandleUtil.SetAttribute(handle, "Direction", profile.Direction.ToIFCEnumeration());
            }

            profile.SetProfileProperties(handle);
            ASExporter.RegisterToCache(profile.EIN, handle);
            return handle;
        }

        /// <summary>
        /// This sets the two attributes every profile-properties entity shares. It is the end of
        /// every setter chain and is also called directly by the base and rib-plate overloads.
        /// </summary>
        private static void SetProfileProperties(this IfcProfileProperties profile, IFCAnyHandle handle)
        {
            if (profile.ProfileName != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ProfileName", (string)profile.ProfileName);
            }

            if (profile.ProfileDefinition != null)
            {
                // The profile definition is converted by its own ToIFCAnyHandle. The reference is
                // set only when that call yields a handle with a value, so a definition that
                // converts to nothing leaves ProfileDefinition unset.
                IFCAnyHandle profileDefHandle = profile.ProfileDefinition.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(profileDefHandle))
                {
                    IFCAnyHandleUtil.SetAttribute(handle, "ProfileDefinition", profileDefHandle);
                }
            }
        }

        /// <summary>
        /// PhysicalWeight is written unscaled; perimeter and plate thicknesses go through
        /// ToScaledLength and cross-section area through ToScaledArea. It finishes by adding the
        /// base attributes.
        /// </summary>
        private static void SetGeneralProfileProperties(this IfcGeneralProfileProperties profile, IFCAnyHandle handle)
        {
            if (profile.PhysicalWeight != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "PhysicalWeight", (double)profile.PhysicalWeight);
            }
            if (profile.Perimeter != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Perimeter", ((double)profile.Perimeter).ToScaledLength());
            }
            if (profile.MinimumPlateThickness != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MinimumPlateThickness", ((double)profile.MinimumPlateThickness).ToScaledLength());
            }
            if (profile.MaximumPlateThickness != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MaximumPlateThickness", ((double)profile.MaximumPlateThickness).ToScaledLength());
            }
            if (profile.CrossSectionArea != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "CrossSectionArea", ((double)profile.CrossSectionArea).ToScaledArea());
            }

            profile.SetProfileProperties(handle);
        }

        /// <summary>
        /// Torsional constant, moments of inertia and warping constant are written unscaled.
        /// Shear-centre and centre-of-gravity offsets use ToScaledLength, shear deformation areas
        /// use ToScaledArea, and the five section moduli use ToScaledVolume.
        /// </summary>
        private static void SetStructuralProfileProperties(this IfcStructuralProfileProperties profile, IFCAnyHandle handle)
        {
            if (profile.TorsionalConstantX != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "TorsionalConstantX", (double)profile.TorsionalConstantX);
            }
            if (profile.MomentOfInertiaYZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MomentOfInertiaYZ", (double)profile.MomentOfInertiaYZ);
            }
            if (profile.MomentOfInertiaY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MomentOfInertiaY", (double)profile.MomentOfInertiaY);
            }
            if (profile.MomentOfInertiaZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MomentOfInertiaZ", (double)profile.MomentOfInertiaZ);
            }
            if (profile.WarpingConstant != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "WarpingConstant", (double)profile.WarpingConstant);
            }
            if (profile.ShearCentreZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearCentreZ", ((double)profile.ShearCentreZ).ToScaledLength());
            }
            if (profile.ShearCentreY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearCentreY", ((double)profile.ShearCentreY).ToScaledLength());
            }
            if (profile.ShearDeformationAreaZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearDeformationAreaZ", ((double)profile.ShearDeformationAreaZ).ToScaledArea());
            }
            if (profile.ShearDeformationAreaY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "ShearDeformationAreaY", ((double)profile.ShearDeformationAreaY).ToScaledArea());
            }
            if (profile.MaximumSectionModulusY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MaximumSectionModulusY", ((double)profile.MaximumSectionModulusY).ToScaledVolume());
            }
            if (profile.MinimumSectionModulusY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MinimumSectionModulusY", ((double)profile.MinimumSectionModulusY).ToScaledVolume());
            }
            if (profile.MaximumSectionModulusZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MaximumSectionModulusZ", ((double)profile.MaximumSectionModulusZ).ToScaledVolume());
            }
            if (profile.MinimumSectionModulusZ != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "MinimumSectionModulusZ", ((double)profile.MinimumSectionModulusZ).ToScaledVolume());
            }
            if (profile.TorsionalSectionModulus != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "TorsionalSectionModulus", ((double)profile.TorsionalSectionModulus).ToScaledVolume());
            }
            if (profile.CentreOfGravityInX != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "CentreOfGravityInX", ((double)profile.CentreOfGravityInX).ToScaledLength());
            }
            if (profile.CentreOfGravityInY != null)
            {
                IFCAnyHandleUtil.SetAttribute(handle, "CentreOfGravityInY", ((double)profile.CentreOfGravityInY).ToScaledLength());
            }

            // Chaining here means structural and steel handles also carry the general and base
            // attributes without their callers setting them separately.
            profile.SetGeneralProfileProperties(handle);
        }
    }
}
