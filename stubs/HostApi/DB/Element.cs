// Stand-in for the CAD host API: an element of a document. Elements live in the document's in-memory
// store (Document.AddElement) and carry their category, parameters and, host-only, their plan drawing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly List<Parameter> m_parameters = new List<Parameter>();
        private string m_name = "";

        /// <summary>Host-only: elements are made by the host (or by an add-in through a creation method)
        /// and then put in a document with Document.AddElement.</summary>
        public Element() { UniqueId = Guid.NewGuid().ToString(); }

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public Document Document { get; internal set; }
        public string UniqueId { get; internal set; }
        public virtual string Name { get { return m_name; } set { m_name = value; } }
        /// <summary>Settable by the host only.</summary>
        public Category Category { get; set; }
        /// <summary>Settable by the host only: the view owning a view-specific element.</summary>
        public ElementId OwnerViewId { get; set; } = ElementId.InvalidElementId;
        public bool ViewSpecific { get { return OwnerViewId != ElementId.InvalidElementId; } }
        /// <summary>Settable by the host only.</summary>
        public ElementId LevelId { get; set; } = ElementId.InvalidElementId;
        /// <summary>Settable by the host only: where the element is placed.</summary>
        public Location Location { get; set; }
        public bool IsValidObject { get { return Document == null || Document.GetElement(Id) == this; } }

        /// <summary>The phase the element is demolished in (its PHASE_DEMOLISHED parameter, if any).</summary>
        public ElementId DemolishedPhaseId
        {
            get { Parameter p = get_Parameter(BuiltInParameter.PHASE_DEMOLISHED); return p != null ? p.AsElementId() : ElementId.InvalidElementId; }
        }

        /// <summary>Host-only: the element's drawing in plan, in model coordinates.</summary>
        public List<Curve> HostPlanCurves { get; } = new List<Curve>();
        /// <summary>Host-only: height of the element above the lowest point of its plan drawing.</summary>
        public double HostHeight { get; set; }

        /// <summary>Host-only: the element's 3D geometry objects (get_Geometry gives them).</summary>
        public List<GeometryObject> HostGeometry { get; } = new List<GeometryObject>();

        /// <summary>The element's geometry; null when it has none.</summary>
        public GeometryElement get_Geometry(Options options)
        {
            if (options == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("options");
            return HostGeometry.Count == 0 ? null : new GeometryElement(HostGeometry);
        }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            return m_parameters.FirstOrDefault(p => ((InternalDefinition)p.Definition).BuiltInParameter == parameterId && parameterId != BuiltInParameter.INVALID);
        }

        public Parameter LookupParameter(string name)
        {
            return m_parameters.FirstOrDefault(p => p.Definition.Name == name);
        }

        public IList<Parameter> GetParameters(string name)
        {
            return m_parameters.Where(p => p.Definition.Name == name).ToList();
        }

        public IList<Parameter> GetOrderedParameters() { return new List<Parameter>(m_parameters); }

        /// <summary>Host-only: gives the element a parameter.</summary>
        public Parameter AddParameter(string name, BuiltInParameter builtIn, StorageType storageType, object value)
        {
            Parameter p = new Parameter(this, name, builtIn, storageType, value);
            m_parameters.Add(p);
            return p;
        }

        /// <summary>Records a change made through the API: once the element is in a document this needs an
        /// open transaction, and the undo action runs if the transaction rolls back.</summary>
        protected internal void RecordChange(Action undo)
        {
            if (Document != null)
                Document.RecordModification(Id, undo);
        }

        public virtual ElementId GetTypeId() { return ElementId.InvalidElementId; }

        /// <summary>Changes the type of the element; the base element has no type to change.</summary>
        public virtual ElementId ChangeTypeId(ElementId typeId)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException("The element has no type to change.");
        }

        public static ChangeType GetChangeTypeElementAddition() { return new ChangeType(ChangeType.Kinds.Addition); }
        public static ChangeType GetChangeTypeElementDeletion() { return new ChangeType(ChangeType.Kinds.Deletion); }

        /// <summary>Host-side: moves the element by a transform (ElementTransformUtils); the base element moves
        /// its plan drawing.</summary>
        protected internal virtual void HostApplyTransform(Transform transform)
        {
            List<Curve> old = new List<Curve>(HostPlanCurves);
            RecordChange(() => { HostPlanCurves.Clear(); HostPlanCurves.AddRange(old); });
            for (int i = 0; i < HostPlanCurves.Count; i++)
                HostPlanCurves[i] = HostPlanCurves[i].CreateTransformed(transform);
        }

        /// <summary>The box around the element's plan drawing, raised by its height.</summary>
        public virtual BoundingBoxXYZ get_BoundingBox(View view)
        {
            List<XYZ> pts = new List<XYZ>();
            foreach (Curve c in HostPlanCurves)
                pts.AddRange(c.Tessellate());
            if (pts.Count == 0)
                return null;
            XYZ min = new XYZ(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z));
            XYZ max = new XYZ(pts.Max(p => p.X), pts.Max(p => p.Y), Math.Max(pts.Max(p => p.Z), min.Z + HostHeight));
            return new BoundingBoxXYZ { Min = min, Max = max };
        }

        private readonly Dictionary<System.Guid, Autodesk.Revit.DB.ExtensibleStorage.Entity> m_entities = new Dictionary<System.Guid, Autodesk.Revit.DB.ExtensibleStorage.Entity>();

        /// <summary>The element's extensible-storage entity of the schema; an invalid entity when none is stored.</summary>
        public Autodesk.Revit.DB.ExtensibleStorage.Entity GetEntity(Autodesk.Revit.DB.ExtensibleStorage.Schema schema)
        {
            if (schema == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("schema");
            Autodesk.Revit.DB.ExtensibleStorage.Entity entity;
            return m_entities.TryGetValue(schema.GUID, out entity) ? new Autodesk.Revit.DB.ExtensibleStorage.Entity(entity) : new Autodesk.Revit.DB.ExtensibleStorage.Entity();
        }

        /// <summary>Stores a copy of the entity on the element (a change: needs an open transaction in a document).</summary>
        public void SetEntity(Autodesk.Revit.DB.ExtensibleStorage.Entity entity)
        {
            if (entity == null || !entity.IsValid())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The entity is not valid.", "entity");
            System.Guid key = entity.Schema.GUID;
            Autodesk.Revit.DB.ExtensibleStorage.Entity old;
            bool had = m_entities.TryGetValue(key, out old);
            RecordChange(() => { if (had) m_entities[key] = old; else m_entities.Remove(key); });
            m_entities[key] = new Autodesk.Revit.DB.ExtensibleStorage.Entity(entity);
        }
    }
}
