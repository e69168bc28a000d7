// Stand-in for the CAD host API: base of the point sets analysis values are attached to.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public abstract class FieldDomainPoints
    {
        internal abstract int Count { get; }
        internal abstract IList<XYZ> ModelPoints { get; }
    }
}
