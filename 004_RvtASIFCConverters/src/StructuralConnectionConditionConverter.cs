/*
 * Converts IFC2X3 structural connection conditions from the in-memory model into IFC entity
 * instances in ASExporter.EDMFile, reusing any instance already made for the same EIN. The
 * base-type method checks the cache first, then hands slippage and failure conditions to their own
 * overloads; only a condition of neither subtype becomes a plain IfcStructuralConnectionCondition.
 * Each overload creates its entity and copies the optional attributes that are present. It then
 * writes the shared Name through SetStructuralConnectionCondition and registers the handle under
 * the EIN before returning it, so a second request for the same object yields the same handle.
 */
using Autodesk.Revit.DB.IFC;


using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;


namespace RvtAS_IFC.Converters
{
    public static class StructuralConnectionConditionConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStructuralConnectionCondition condition)
        {
            // The cache check comes before the type test, so a subtype object converted earlier is
            // returned here without reaching its own overload.
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(condition.EIN);
            if (instance != null)
                return instance;

            // Overload resolution uses the declared type and would pick this method again, so the
            // explicit cast is what routes a subtype to its specific overload; that overload does
            // its own cache lookup and registration.
            if (condition is IFC2X3.IfcSlippageConnectionCondition)
                return ((IFC2X3.IfcSlippageConnectionCondition)condition).ToIFCAnyHandle();
            else if (condition is IFC2X3.IfcFailureConnectionCondition)
                return ((IFC2X3.IfcFailureConnectionCondition)condition).ToIFCAnyHandle();

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStructuralConnectionCondition);
            condition.SetStructuralConnectionCondition(instance);

            // Registering only after the attributes are written means the handle found by a later
            // cache lookup already carries them.
            ASExporter.RegisterToCache(condition.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcSlippageConnectionCondition condition)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(condition.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSlippageConnectionCondition);
            // Slippages are passed through Utils.ToScaledLength before being written, unlike the
            // failure limits below; a null component leaves that attribute unset.
            if (condition.SlippageX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "SlippageX", Utils.ToScaledLength(condition.SlippageX.Value));
            if (condition.SlippageY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "SlippageY", Utils.ToScaledLength(condition.SlippageY.Value));
            if (condition.SlippageZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "SlippageZ", Utils.ToScaledLength(condition.SlippageZ.Value));

            condition.SetStructuralConnectionCondition(instance);

            ASExporter.RegisterToCache(condition.EIN, instance);
            return instance;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcFailureConnectionCondition condition)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(condition.EIN);
            if (instance != null)
                return instance;

            instance = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFailureConnectionCondition);
            // All six failure limits are forces and are written unscaled, and each is written only when present.
            if (condition.TensionFailureX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "TensionFailureX", condition.TensionFailureX.Value);
            if (condition.TensionFailureY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "TensionFailureY", condition.TensionFailureY.Value);
            if (condition.TensionFailureZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "TensionFailureZ", condition.TensionFailureZ.Value);
            if (condition.CompressionFailureX != null)
                IFCAnyHandleUtil.SetAttribute(instance, "CompressionFailureX", condition.CompressionFailureX.Value);
            if (condition.CompressionFailureY != null)
                IFCAnyHandleUtil.SetAttribute(instance, "CompressionFailureY", condition.CompressionFailureY.Value);
            if (condition.CompressionFailureZ != null)
                IFCAnyHandleUtil.SetAttribute(instance, "CompressionFailureZ", condition.CompressionFailureZ.Value);

            condition.SetStructuralConnectionCondition(instance);

            ASExporter.RegisterToCache(condition.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Writes the attribute inherited from the base entity; each of the three public overloads
        /// calls it on its own handle after writing any subtype-specific attributes.
        /// </summary>
        private static void SetStructuralConnectionCondition(this IFC2X3.IfcStructuralConnectionCondition condition, IFCAnyHandle handle)
        {
            if (condition.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", condition.Name.Value);
        }
    }
}
