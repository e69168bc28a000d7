// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the products typed by each IFC type handle (later written as IfcRelDefinesByType).
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class TypeRelationsCache : Dictionary<IFCAnyHandle, HashSet<IFCAnyHandle>>
    {
        public void Add(IFCAnyHandle typeHandle, IFCAnyHandle productHandle)
        {
            HashSet<IFCAnyHandle> products;
            if (!TryGetValue(typeHandle, out products))
                this[typeHandle] = products = new HashSet<IFCAnyHandle>();
            products.Add(productHandle);
        }
    }
}
