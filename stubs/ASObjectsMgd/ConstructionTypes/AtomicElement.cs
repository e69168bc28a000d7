// Stand-in for the steel engine object API (Autodesk.RenreDex.ConstructionTypes): an element that can carry features (cuts, holes).
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.CADLink.Database;

namespace Autodesk.RenreDex.ConstructionTypes
{
    public abstract class AtomicElement : ConstructionElement
    {
        public List<ObjectId> Features { get; } = new List<ObjectId>();

        /// <summary>The ids of the element's features, or null when it has none.</summary>
        public ObjectId[] GetFeatures(bool includeHidden)
        {
            return Features.Count == 0 ? null : Features.ToArray();
        }
    }
}
