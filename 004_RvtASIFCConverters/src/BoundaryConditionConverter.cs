/*
 * Turns IFC2X3 boundary-condition objects into entity instances in the exporter's EDM file and
 * returns the handle of each. Every public overload first looks up the object's EIN in the
 * exporter's cache, so repeated calls for one object return one handle. The base-type overloads
 * test the runtime type and hand off to the overload of the most derived type. They create a plain
 * base entity only when no subtype matches. Attribute filling is layered: the node helper writes
 * the six stiffnesses and then calls the name helper, which each overload ends with. A handle goes
 * into the cache only after its attributes are set.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
    public static class BoundaryConditionConverter
    {
        /// <summary>
        /// Entry point for any boundary condition whatever its static type; node, edge and face
        /// subtypes are routed to their own overloads, which do their own caching.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBoundaryCondition condition)
        {
            var handle = ASExporter.GetHandleFromCache(condition.EIN);
            if (handle != null) return handle;
            // The casts matter: extension overloads are chosen by static type, so calling
            // ToIFCAnyHandle on the uncast base value would re-enter this method and never end.
            if (condition is IFC2X3.IfcBoundaryNodeCondition)
            {
                return ((IFC2X3.IfcBoundaryNodeCondition)condition).ToIFCAnyHandle();
            }
            else if (condition is IFC2X3.IfcBoundaryEdgeCondition)
            {
                return ((IFC2X3.IfcBoundaryEdgeCondition)condition).ToIFCAnyHandle();
            }
            else if (condition is IFC2X3.IfcBoundaryFaceCondition)
            {
                return ((IFC2X3.IfcBoundaryFaceCondition)condition).ToIFCAnyHandle();
            }
            else
            {
                // Reached only for a condition that is none of the three subtypes; such an entity
                // carries just the Name.
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBoundaryCondition);

                condition.SetBoundaryCondition(handle);

                ASExporter.RegisterToCache(condition.EIN, handle);

                return handle;
            }
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBoundaryNodeCondition condition)
        {
            var handle = ASExporter.GetHandleFromCache(condition.EIN);
            if (handle != null) return handle;
            // Warping is the one subtype tested here; its overload writes WarpingStiffness and
            // then the same node and name attributes as this path.
            if (condition is IFC2X3.IfcBoundaryNodeConditionWarping)
            {
                return ((IFC2X3.IfcBoundaryNodeConditionWarping)condition).ToIFCAnyHandle();
            }
            else
            {
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBoundaryNodeCondition);

                condition.SetBoundaryNodeCondition(handle);

                ASExporter.RegisterToCache(condition.EIN, handle);

                return handle;
            }
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBoundaryNodeConditionWarping condition)
        {
            var handle = ASExporter.GetHandleFromCache(condition.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBoundaryNodeConditionWarping);

            // WarpingStiffness is written as read, unlike the stiffness values, which pass through
            // Utils.ToScaledLength.
            if (condition.WarpingStiffness != null)
                IFCAnyHandleUtil.SetAttribute(handle, "WarpingStiffness", condition.WarpingStiffness.Value);

            condition.SetBoundaryNodeCondition(handle);

            ASExporter.RegisterToCache(condition.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBoundaryEdgeCondition condition)
        {
            var handle = ASExporter.GetHandleFromCache(condition.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBoundaryEdgeCondition);
            
            // Each of the six per-length stiffnesses is optional. A null leaves that attribute
            // unset in the entity, and present values go through Utils.ToScaledLength before being
            // written.
            if (condition.LinearStiffnessByLengthX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByLengthX", Utils.ToScaledLength(condition.LinearStiffnessByLengthX.Value));
            if (condition.LinearStiffnessByLengthY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByLengthY", Utils.ToScaledLength(condition.LinearStiffnessByLengthY.Value));
            if (condition.LinearStiffnessByLengthZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByLengthZ", Utils.ToScaledLength(condition.LinearStiffnessByLengthZ.Value));
            if (condition.RotationalStiffnessByLengthX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessByLengthX", Utils.ToScaledLength(condition.RotationalStiffnessByLengthX.Value));
            if (condition.RotationalStiffnessByLengthY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessByLengthY", Utils.ToScaledLength(condition.RotationalStiffnessByLengthY.Value));
            if (condition.RotationalStiffnessByLengthZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessByLengthZ", Utils.ToScaledLength(condition.RotationalStiffnessByLengthZ.Value));

            // Edge conditions inherit only the Name, so the name helper is called directly rather
            // than the node helper.
            condition.SetBoundaryCondition(handle);

            ASExporter.RegisterToCache(condition.EIN, handle);

            return handle; 
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcBoundaryFaceCondition condition)
        {
            var handle = ASExporter.GetHandleFromCache(condition.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcBoundaryFaceCondition);
            
            // Same pattern as the edge case with the three per-area stiffnesses: nulls are skipped
            // and present values are passed through Utils.ToScaledLength.
            if (condition.LinearStiffnessByAreaX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByAreaX", Utils.ToScaledLength(condition.LinearStiffnessByAreaX.Value));
            if (condition.LinearStiffnessByAreaY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByAreaY", Utils.ToScaledLength(condition.LinearStiffnessByAreaY.Value));
            if (condition.LinearStiffnessByAreaZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessByAreaZ", Utils.ToScaledLength(condition.LinearStiffnessByAreaZ.Value));

            condition.SetBoundaryCondition(handle);

            ASExporter.RegisterToCache(condition.EIN, handle);

            return handle; 
        }

        private static void SetBoundaryCondition(this IFC2X3.IfcBoundaryCondition condition, IFCAnyHandle handle)
        {
            // A Name that is null, empty or only whitespace is not written; for example "  "
            // leaves the attribute unset.
            if (condition.Name != null && !string.IsNullOrWhiteSpace(condition.Name.Value))
            {
                IFCAnyHandleUtil.SetAttribute(handle, "Name", condition.Name.Value);
            }
        }

        private static void SetBoundaryNodeCondition(this IFC2X3.IfcBoundaryNodeCondition condition, IFCAnyHandle handle)
        {
            // Shared by the node and warping overloads so both write the six linear and rotational
            // stiffnesses in one place; each is optional and scaled the same way.
            if (condition.LinearStiffnessX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessX", Utils.ToScaledLength(condition.LinearStiffnessX.Value));
            if (condition.LinearStiffnessY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessY", Utils.ToScaledLength(condition.LinearStiffnessY.Value));
            if (condition.LinearStiffnessZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "LinearStiffnessZ", Utils.ToScaledLength(condition.LinearStiffnessZ.Value));
            if (condition.RotationalStiffnessX != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessX", Utils.ToScaledLength(condition.RotationalStiffnessX.Value));
            if (condition.RotationalStiffnessY != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessY", Utils.ToScaledLength(condition.RotationalStiffnessY.Value));
            if (condition.RotationalStiffnessZ != null)
                IFCAnyHandleUtil.SetAttribute(handle, "RotationalStiffnessZ", Utils.ToScaledLength(condition.RotationalStiffnessZ.Value));

            // Ends by writing the inherited Name, so callers need not call the name helper again.
            condition.SetBoundaryCondition(handle);
        }
    }
}
