// Stand-in for the CAD host API: creation and lookup of the handle elements that represent DirectContext3D
// servers in a document (DirectContext3DHandleType / DirectContext3DHandleInstance).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Handle types copy the server's ids and bounding box when they are made, and instances refer
    /// to a type by its id. Update parses the server id from the type's Comments text, looks the
    /// server up in the DirectContext3D service and reads its data again. Category queries match
    /// either the element's own category or the display category the handle was created for.
    /// Creating and updating both need an open transaction.
    /// </summary>
    public static class DirectContext3DDocumentUtils
    {
        /// <summary>Makes a handle type for a server that uses handles; the server's data is read now.</summary>
        public static Element CreateDirectContext3DHandleType(Document document, View view, IDirectContext3DServer server, ElementId categoryId)
        {
            document.CheckModifiable();
            if (server == null || !server.UsesHandles())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The server does not use handles.", "server");
            DirectContext3DHandleType type = new DirectContext3DHandleType(server.GetApplicationId(), server.GetSourceId(), server.GetServerId(), server.GetBoundingBox(view), categoryId);
            document.AddElement(type);
            return type;
        }

        public static Element CreateDirectContext3DHandleInstance(Document document, ElementId handleTypeId)
        {
            document.CheckModifiable();
            DirectContext3DHandleType type = getType(document, handleTypeId);
            DirectContext3DHandleInstance instance = new DirectContext3DHandleInstance(type);
            document.AddElement(instance);
            return instance;
        }

        /// <summary>Reads the data of the server whose id the handle type holds (in its Comments) again.</summary>
        public static void UpdateDirectContext3DHandleType(Document document, View view, ElementId handleTypeId)
        {
            document.CheckModifiable();
            DirectContext3DHandleType type = getType(document, handleTypeId);
            Guid serverId;
            if (!Guid.TryParse(type.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).AsString(), out serverId))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The handle holds no server id.", "handleTypeId");
            ExternalService.ExternalService service = ExternalServiceRegistry.GetService(ExternalServices.BuiltInExternalServices.DirectContext3DService);
            IDirectContext3DServer server = service.GetServer(serverId) as IDirectContext3DServer;
            if (server == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The handle's server is not registered.", "handleTypeId");
            type.UpdateFrom(server);
        }

        public static bool IsADirectContext3DHandleType(Document document, ElementId elementId)
        {
            return document.GetElement(elementId) is DirectContext3DHandleType;
        }

        public static ICollection<ElementId> GetDirectContext3DHandleTypes(Document document, ElementId categoryId)
        {
            return document.HostElements.OfType<DirectContext3DHandleType>()
                .Where(t => t.Category.Id == categoryId || t.HostDisplayCategoryId == categoryId)
                .Select(t => t.Id).ToList();
        }

        public static ICollection<ElementId> GetDirectContext3DHandleInstances(Document document, ElementId categoryId)
        {
            return document.HostElements.OfType<DirectContext3DHandleInstance>()
                .Where(i =>
                {
                    DirectContext3DHandleType t = document.GetElement(i.GetTypeId()) as DirectContext3DHandleType;
                    return i.Category.Id == categoryId || (t != null && t.HostDisplayCategoryId == categoryId);
                })
                .Select(i => i.Id).ToList();
        }

        private static DirectContext3DHandleType getType(Document document, ElementId id)
        {
            DirectContext3DHandleType type = document.GetElement(id) as DirectContext3DHandleType;
            if (type == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The element is not a DirectContext3D handle type.", "handleTypeId");
            return type;
        }
    }
}
