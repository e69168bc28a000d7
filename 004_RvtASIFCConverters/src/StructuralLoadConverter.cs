/*
 * Converts IFC2X3 structural load objects into IFC entity instances in ASExporter.EDMFile,
 * following the load type hierarchy. Conversion can enter at the most general overload and step
 * down through casts: IfcStructuralLoad to IfcStructuralLoadStatic, then to single force, linear
 * force, planar force, single displacement or temperature. Single force and single displacement
 * each hand off once more to their warping or distortion subtype. Every overload first returns any
 * handle already cached for the object's EIN, and the overload that creates the entity registers
 * it under that EIN after writing its attributes. The private setters fill attributes shared by
 * several entity types and chain down to SetStructuralLoad for Name.
 */
using Autodesk.Revit.DB.IFC;


using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;


namespace RvtAS_IFC.Converters
{
    public static class StructuralLoadConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoad load)
        {
            // A hit here also returns the existing handle for any subtype, because subtype
            // overloads register under the same EIN key.
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            // Only an object whose runtime type is not a static load falls through to create a
            // plain IfcStructuralLoad.
            if (load is IFC2X3.IfcStructuralLoadStatic)
                return ((IFC2X3.IfcStructuralLoadStatic)load).ToIFCAnyHandle();

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoad);
            load.SetStructuralLoad(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadStatic load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            // Warping and distortion objects are not tested here; they reach the single force and
            // single displacement overloads first, which test for them in turn.
            if (load is IFC2X3.IfcStructuralLoadSingleForce)
                return ((IFC2X3.IfcStructuralLoadSingleForce)load).ToIFCAnyHandle();
            else if (load is IFC2X3.IfcStructuralLoadLinearForce)
                return ((IFC2X3.IfcStructuralLoadLinearForce)load).ToIFCAnyHandle();
            else if (load is IFC2X3.IfcStructuralLoadPlanarForce)
                return ((IFC2X3.IfcStructuralLoadPlanarForce)load).ToIFCAnyHandle();
            else if (load is IFC2X3.IfcStructuralLoadSingleDisplacement)
                return ((IFC2X3.IfcStructuralLoadSingleDisplacement)load).ToIFCAnyHandle();
            else if (load is IFC2X3.IfcStructuralLoadTemperature)
                return ((IFC2X3.IfcStructuralLoadTemperature)load).ToIFCAnyHandle();

            // Reached only when the runtime type matches none of the five subtypes above.
            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadStatic);
            load.SetStructuralLoad(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadSingleForce load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            // A warping load shares all six force and moment components with a single force, so
            // its overload reuses SetStructuralLoadSingleForce and adds only WarpingMoment.
            if (load is IFC2X3.IfcStructuralLoadSingleForceWarping)
                return ((IFC2X3.IfcStructuralLoadSingleForceWarping)load).ToIFCAnyHandle();

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadSingleForce);
            load.SetStructuralLoadSingleForce(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadSingleForceWarping load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadSingleForceWarping);
            // WarpingMoment is written as given, without the length scaling that displacements
            // get.
            if (load.WarpingMoment != null)
                IFCAnyHandleUtil.SetAttribute(instance, "WarpingMoment", load.WarpingMoment.Value);

            load.SetStructuralLoadSingleForce(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadLinearForce load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadLinearForce);
            // Linear forces and moments are written unscaled and only when present; this entity
            // then gets only Name from SetStructuralLoad, not the single-force components.
            if (load.LinearForceX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearForceX", load.LinearForceX.Value);
            if (load.LinearForceY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearForceY", load.LinearForceY.Value);
            if (load.LinearForceZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearForceZ", load.LinearForceZ.Value);
            if (load.LinearMomentX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearMomentX", load.LinearMomentX.Value);
            if (load.LinearMomentY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearMomentY", load.LinearMomentY.Value);
            if (load.LinearMomentZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "LinearMomentZ", load.LinearMomentZ.Value);

            load.SetStructuralLoad(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadPlanarForce load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadPlanarForce);
            // The three planar components follow the same rule: written unscaled, and left unset
            // when null.
            if (load.PlanarForceX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "PlanarForceX", load.PlanarForceX.Value);
            if (load.PlanarForceY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "PlanarForceY", load.PlanarForceY.Value);
            if (load.PlanarForceZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "PlanarForceZ", load.PlanarForceZ.Value);

            load.SetStructuralLoad(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadSingleDisplacement load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            // Distortion objects are diverted here before the plain displacement entity is
            // created, so they get their own entity type plus the Distortion attribute.
            if (load is IFC2X3.IfcStructuralLoadSingleDisplacementDistortion)
                return ((IFC2X3.IfcStructuralLoadSingleDisplacementDistortion)load).ToIFCAnyHandle();

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadSingleDisplacement);
            load.SetStructuralLoadSingleDisplacement(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadSingleDisplacementDistortion load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadSingleDisplacementDistortion);
            if (load.Distortion != null)
                IFCAnyHandleUtil.SetAttribute(instance, "Distortion", load.Distortion.Value);

            load.SetStructuralLoadSingleDisplacement(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralLoadTemperature load)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(load.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralLoadTemperature);
            // Temperature differences are written as given, with no scaling; a null one leaves
            // that attribute unset.
            if (load.DeltaT_Constant != null)
                IFCAnyHandleUtil.SetAttribute(instance, "DeltaT_Constant", load.DeltaT_Constant.Value);
            if (load.DeltaT_Y != null)
                IFCAnyHandleUtil.SetAttribute(instance, "DeltaT_Y", load.DeltaT_Y.Value);
            if (load.DeltaT_Z != null)
                IFCAnyHandleUtil.SetAttribute(instance, "DeltaT_Z", load.DeltaT_Z.Value);

            load.SetStructuralLoad(instance);

            ASExporter.RegisterToCache(load.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Sets only Name; the other setters end by calling it, so a chain writes subtype fields
        /// first and Name last.
        /// </summary>
        private static void SetStructuralLoad(this IFC2X3.IfcStructuralLoad load, IFCAnyHandle handle)
        {
            if (load.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", load.Name.Value);
        }

        /// <summary>
        /// Shared by the single force and warping overloads. For example, a load with only ForceZ
        /// set gets ForceZ and, if present, Name on its handle, and the other five components stay
        /// unset.
        /// </summary>
        private static void SetStructuralLoadSingleForce(this IFC2X3.IfcStructuralLoadSingleForce load, IFCAnyHandle handle)
        {
            if (load.ForceX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ForceX", load.ForceX.Value);
            if (load.ForceY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ForceY", load.ForceY.Value);
            if (load.ForceZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ForceZ", load.ForceZ.Value);
            if (load.MomentX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MomentX", load.MomentX.Value);
            if (load.MomentY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MomentY", load.MomentY.Value);
            if (load.MomentZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "MomentZ", load.MomentZ.Value);

            load.SetStructuralLoad(handle);
        }

        private static void SetStructuralLoadSingleDisplacement(this IFC2X3.IfcStructuralLoadSingleDisplacement load, IFCAnyHandle handle)
        {
            // Translational displacements go through Utils.ToScaledLength, while the rotational
            // ones below are written without it.
            if (load.DisplacementX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DisplacementX", Utils.ToScaledLength(load.DisplacementX.Value));
            if (load.DisplacementY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DisplacementY", Utils.ToScaledLength(load.DisplacementY.Value));
            if (load.DisplacementZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DisplacementZ", Utils.ToScaledLength(load.DisplacementZ.Value));
            if (load.RotationalDisplacementRX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalDisplacementRX", load.RotationalDisplacementRX.Value);
            if (load.RotationalDisplacementRY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalDisplacementRY", load.RotationalDisplacementRY.Value);
            if (load.RotationalDisplacementRZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalDisplacementRZ", load.RotationalDisplacementRZ.Value);

            load.SetStructuralLoad(handle);
        }
    }
}
