// Stand-in for the CAD host API (host side, no API of its own): the handle type the host keeps in a
// document for a DirectContext3D server. It lies in the coordination model category and holds the
// server's id (in its Comments), source id (also as its model path), application id and the server's
// bounding box as last read from the server.
using System;
using System.IO;

namespace Autodesk.Revit.DB.DirectContext3D
{
    public class DirectContext3DHandleType : ElementType
    {
        /// <summary>Built-in parameters of a handle: the id of the application and the source id of the server.</summary>
        internal const BuiltInParameter ApplicationIdParameter = (BuiltInParameter)(-1154685);
        internal const BuiltInParameter SourceIdParameter = (BuiltInParameter)(-1154686);

        private Outline m_boundingBox;

        /// <summary>Host-only: a handle type as stored in a document (the host reading a saved document adds
        /// it with Document.AddElement).</summary>
        public DirectContext3DHandleType(string applicationId, string sourceId, Guid serverId, Outline boundingBox, ElementId displayCategoryId)
        {
            Category = Category.GetCategory(null, BuiltInCategory.OST_Coordination_Model);
            HostDisplayCategoryId = displayCategoryId;
            Name = sourceId != null ? Path.GetFileName(sourceId.Replace('\\', '/')) : "";
            AddParameter("Comments", BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, StorageType.String, serverId.ToString());
            AddParameter("Model Path", BuiltInParameter.ALL_MODEL_MODEL_PATH, StorageType.String, sourceId);
            AddParameter("Source Id", SourceIdParameter, StorageType.String, sourceId);
            AddParameter("Application Id", ApplicationIdParameter, StorageType.String, applicationId);
            m_boundingBox = new Outline(boundingBox);
        }

        /// <summary>Host-only: the category the handle was created for (its graphics category).</summary>
        public ElementId HostDisplayCategoryId { get; private set; }

        /// <summary>The server's bounding box as last read; inverted when the server had no content.</summary>
        public override BoundingBoxXYZ get_BoundingBox(View view)
        {
            return new BoundingBoxXYZ { Min = m_boundingBox.MinimumPoint, Max = m_boundingBox.MaximumPoint };
        }

        /// <summary>Host-side: the box of the handle type (its instances place it).</summary>
        internal Outline HostOutline { get { return m_boundingBox; } }

        /// <summary>Reads the server's data again (DirectContext3DDocumentUtils.UpdateDirectContext3DHandleType).</summary>
        internal void UpdateFrom(IDirectContext3DServer server)
        {
            Outline oldBox = m_boundingBox;
            string oldName = Name;
            Parameter path = get_Parameter(BuiltInParameter.ALL_MODEL_MODEL_PATH), source = get_Parameter(SourceIdParameter), app = get_Parameter(ApplicationIdParameter);
            string oldPath = path.AsString(), oldSource = source.AsString(), oldApp = app.AsString();
            RecordChange(() => { m_boundingBox = oldBox; Name = oldName; path.HostSetValue(oldPath); source.HostSetValue(oldSource); app.HostSetValue(oldApp); });

            m_boundingBox = new Outline(server.GetBoundingBox(null));
            string sourceId = server.GetSourceId();
            Name = sourceId != null ? Path.GetFileName(sourceId.Replace('\\', '/')) : "";
            path.HostSetValue(sourceId);
            source.HostSetValue(sourceId);
            app.HostSetValue(server.GetApplicationId());
        }
    }
}
