// Stand-in for the CAD host API (host side, no API of its own): a placed instance of a DirectContext3D
// handle type; it draws its type's server at its own transform.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.DirectContext3D
{
    public class DirectContext3DHandleInstance : Element
    {
        private ElementId m_typeId;

        /// <summary>Host-only: an instance as stored in a document (added with Document.AddElement).</summary>
        public DirectContext3DHandleInstance(DirectContext3DHandleType type)
        {
            m_typeId = type.Id;
            Category = type.Category;
            HostTransform = Transform.Identity;
        }

        /// <summary>Host-only: where the instance places its type's graphics.</summary>
        public Transform HostTransform { get; private set; }

        public override ElementId GetTypeId() { return m_typeId; }

        public override ElementId ChangeTypeId(ElementId typeId)
        {
            if (!(Document.GetElement(typeId) is DirectContext3DHandleType))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The type is not a DirectContext3D handle type.", "typeId");
            ElementId old = m_typeId;
            RecordChange(() => m_typeId = old);
            m_typeId = typeId;
            return Id;
        }

        protected internal override void HostApplyTransform(Transform transform)
        {
            Transform old = HostTransform;
            RecordChange(() => HostTransform = old);
            HostTransform = transform.Multiply(HostTransform);
        }

        /// <summary>The type's box placed by the instance transform (null when the type has no content).</summary>
        public override BoundingBoxXYZ get_BoundingBox(View view)
        {
            DirectContext3DHandleType type = Document != null ? Document.GetElement(m_typeId) as DirectContext3DHandleType : null;
            if (type == null || type.HostOutline.IsEmpty)
                return null;
            XYZ a = type.HostOutline.MinimumPoint, b = type.HostOutline.MaximumPoint;
            List<XYZ> corners = new List<XYZ>();
            foreach (double x in new[] { a.X, b.X })
                foreach (double y in new[] { a.Y, b.Y })
                    foreach (double z in new[] { a.Z, b.Z })
                        corners.Add(HostTransform.OfPoint(new XYZ(x, y, z)));
            return new BoundingBoxXYZ
            {
                Min = new XYZ(corners.Min(p => p.X), corners.Min(p => p.Y), corners.Min(p => p.Z)),
                Max = new XYZ(corners.Max(p => p.X), corners.Max(p => p.Y), corners.Max(p => p.Z))
            };
        }
    }
}
