// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElement entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElement : IfcProduct
    {
        public IfcIdentifier Tag { get; set; }
        public List<IfcRelConnectsStructuralElement> HasStructuralMember { get; set; } = new List<IfcRelConnectsStructuralElement>();
        public List<IfcRelFillsElement> FillsVoids { get; set; } = new List<IfcRelFillsElement>();
        public List<IfcRelConnectsElements> ConnectedTo { get; set; } = new List<IfcRelConnectsElements>();
        public List<IfcRelCoversBldgElements> HasCoverings { get; set; } = new List<IfcRelCoversBldgElements>();
        public List<IfcRelProjectsElement> HasProjections { get; set; } = new List<IfcRelProjectsElement>();
        public List<IfcRelReferencedInSpatialStructure> ReferencedInStructures { get; set; } = new List<IfcRelReferencedInSpatialStructure>();
        public List<IfcRelConnectsPortToElement> HasPorts { get; set; } = new List<IfcRelConnectsPortToElement>();
        public List<IfcRelVoidsElement> HasOpenings { get; set; } = new List<IfcRelVoidsElement>();
        public List<IfcRelConnectsWithRealizingElements> IsConnectionRealization { get; set; } = new List<IfcRelConnectsWithRealizingElements>();
        public List<IfcRelSpaceBoundary> ProvidesBoundaries { get; set; } = new List<IfcRelSpaceBoundary>();
        public List<IfcRelConnectsElements> ConnectedFrom { get; set; } = new List<IfcRelConnectsElements>();
        public List<IfcRelContainedInSpatialStructure> ContainedInStructure { get; set; } = new List<IfcRelContainedInSpatialStructure>();
    }
}
