// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): base of the parametric sections of structural framing types, holding
// the section values (internal units).
// Host-only: the settable properties let an example or test play the host that fills a section.
using System;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public abstract class StructuralSection : IDisposable
    {
        public StructuralSectionGeneralShape StructuralSectionGeneralShape { get; protected set; }
        public StructuralSectionShape StructuralSectionShape { get; protected set; }
        public bool IsValidObject { get; private set; } = true;

        public double SectionArea { get; set; }
        public double Perimeter { get; set; }
        public double NominalWeight { get; set; }
        public double CentroidHorizontal { get; set; }
        public double CentroidVertical { get; set; }
        public double ShearAreaStrongAxis { get; set; }
        public double ShearAreaWeakAxis { get; set; }
        public double ElasticModulusStrongAxis { get; set; }
        public double PlasticModulusStrongAxis { get; set; }
        public double PlasticModulusWeakAxis { get; set; }
        public double MomentOfInertiaStrongAxis { get; set; }

        public void Dispose()
        {
            IsValidObject = false;
        }
    }
}
