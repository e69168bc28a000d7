// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): extrusion data gathered while a product's geometry is exported.
using System;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCExtrusionCreationData : IDisposable
    {
        public void Dispose() { }
    }
}
