/*
 * Converts an IfcActorRole into an IFC handle in ASExporter.EDMFile, reusing the handle cached
 * under its EIN so each source object yields one instance.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;

namespace RvtAS_IFC.Converters
{
    public static class ActorRoleConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcActorRole actorRole)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(actorRole.EIN);
            if (handle != null)
                return handle;

            // Optional attributes are written only when the source value is non-null; absent ones
            // stay unset on the new instance.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcActorRole);
            if (actorRole.Role != null) IFCAnyHandleUtil.SetAttribute(handle, "Role", actorRole.Role.ToIFCEnumeration());
            if (actorRole.UserDefinedRole != null) IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedRole", actorRole.UserDefinedRole.Value);
            if (actorRole.Description != null) IFCAnyHandleUtil.SetAttribute(handle, "Description", actorRole.Description.Value);
            ASExporter.RegisterToCache(actorRole.EIN, handle);
            return handle;
        }
    }
}
