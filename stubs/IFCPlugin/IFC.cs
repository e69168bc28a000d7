// Stand-in for the steel engine's IFC export plug-in (IFCPlugin): exports engine objects into the early-binding
// IFC2X3 model. Beams become IfcBeam/IfcColumn/IfcMember by role, plates IfcPlate; each gets a local
// placement (millimetres), a Pset_<Type>Common with its span, a "Fabrication" property set (profile,
// length) and a material association. Lengths are written in millimetres whatever the unit type
// (the caller scales them).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.CADAccess;
using Autodesk.RenreDex.CADLink.Database;
using Autodesk.RenreDex.DocumentManagement;
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modelling;
using EbInstanceModel;
using IFC2X3;

namespace IFCPlugin
{
    public class IFC
    {
        /// <summary>
        /// Exports the given objects of the current document into the current early-binding model.
        /// Returns each exported object with its IFC instance; objects of unknown kinds are left out.
        /// The file name is not used (no STEP file is written by this stand-in).
        /// </summary>
        public Dictionary<FilerObject, P21Instance> RunIFCExport(ViewType viewType, string fileName, ExportUnitType unitType, List<ObjectId> elements)
        {
            var result = new Dictionary<FilerObject, P21Instance>();
            Document doc = DocumentManager.GetCurrentDocument();
            using (var access = new DocumentAccess(doc, true))
            {
                foreach (ObjectId id in elements)
                {
                    FilerObject obj = DatabaseManager.Open(id);
                    IfcElement element = null;
                    var beam = obj as StraightBeam;
                    var plate = obj as Plate;
                    if (beam != null)
                    {
                        element = beam.Role == "Column" ? (IfcElement)new IfcColumn() : beam.Role == "Bracing" ? (IfcElement)new IfcMember() : new IfcBeam();
                        element.ObjectPlacement = Placement(beam.StartPoint, beam.EndPoint.Subtract(beam.StartPoint));
                        AddPropertySets(element, beam.Length, beam.ProfileName);
                    }
                    else if (plate != null)
                    {
                        element = new IfcPlate();
                        element.ObjectPlacement = Placement(plate.Corner, new Vector3d(1, 0, 0));
                        AddPropertySets(element, plate.Length, "PL" + plate.Thickness);
                    }
                    if (element == null)
                        continue;
                    var ce = (Autodesk.RenreDex.ConstructionTypes.ConstructionElement)obj;
                    element.GlobalId = new IfcGloballyUniqueId(obj.GetUniqueId().ToString("N"));
                    element.Name = new IfcLabel(ce.Name ?? obj.GetObjectType().ToString());
                    element.Tag = new IfcIdentifier(obj.Id.ToString());
                    if (!string.IsNullOrEmpty(ce.MaterialName))
                    {
                        var rel = new IfcRelAssociatesMaterial { GlobalId = NewGuid(), RelatingMaterial = new IfcMaterialSelect(Material(ce.MaterialName)) };
                        rel.RelatedObjects.Add(element);
                    }
                    result[obj] = element;
                }
                access.Commit();
            }
            return result;
        }

        private readonly Dictionary<string, IfcMaterial> m_materials = new Dictionary<string, IfcMaterial>();

        private IfcMaterial Material(string name)
        {
            IfcMaterial m;
            if (!m_materials.TryGetValue(name, out m))
                m_materials[name] = m = new IfcMaterial { Name = new IfcLabel(name) };
            return m;
        }

        private static IfcGloballyUniqueId NewGuid() { return new IfcGloballyUniqueId(Guid.NewGuid().ToString("N")); }

        private static IfcDirection Direction(Vector3d v)
        {
            var d = new IfcDirection();
            Vector3d n = v.Normalize();
            d.DirectionRatios.AddRange(new[] { new REAL(n.x), new REAL(n.y), new REAL(n.z) });
            return d;
        }

        /// <summary>A local placement at the point with the X axis along the direction (Z up, or Y when the direction is vertical).</summary>
        private static IfcLocalPlacement Placement(Point3d origin, Vector3d xDir)
        {
            var p = new IfcCartesianPoint();
            p.Coordinates.AddRange(new[] { new IfcLengthMeasure(origin.x), new IfcLengthMeasure(origin.y), new IfcLengthMeasure(origin.z) });
            Vector3d x = xDir.Normalize();
            Vector3d up = Math.Abs(x.z) > 0.999 ? new Vector3d(0, 1, 0) : new Vector3d(0, 0, 1);
            Vector3d z = x.CrossProduct(up).CrossProduct(x).Normalize();
            var axis = new IfcAxis2Placement3D { Location = p, Axis = Direction(z), RefDirection = Direction(x) };
            return new IfcLocalPlacement { RelativePlacement = new IfcAxis2Placement(axis) };
        }

        private static IfcPropertySingleValue Property(string name, object value)
        {
            return new IfcPropertySingleValue { Name = new IfcIdentifier(name), NominalValue = new IfcValue(value) };
        }

        private static void AddPropertySets(IfcElement element, double length, string profile)
        {
            var common = new IfcPropertySet { GlobalId = NewGuid(), Name = new IfcLabel("Pset_" + element.GetType().Name.Substring(3) + "Common") };
            common.HasProperties.Add(Property("Span", new IfcPositiveLengthMeasure(length)));
            var fabrication = new IfcPropertySet { GlobalId = NewGuid(), Name = new IfcLabel("Fabrication") };
            fabrication.HasProperties.Add(Property("Profile", new IfcLabel(profile ?? "")));
            fabrication.HasProperties.Add(Property("Length", new IfcLengthMeasure(length)));
            foreach (var pset in new[] { common, fabrication })
            {
                var rel = new IfcRelDefinesByProperties { GlobalId = NewGuid(), RelatingPropertyDefinition = pset };
                rel.RelatedObjects.Add(element);
                element.IsDefinedBy.Add(rel);
            }
        }
    }
}
