// Stand-in for the CAD host API: which parameters filters can use. A parameter is filterable for a
// category when an element of that category in the document carries it (built-in parameters only).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class ParameterFilterUtilities
    {
        /// <summary>Parameters filterable for every one of the categories (empty for no categories), by id.</summary>
        public static ICollection<ElementId> GetFilterableParametersInCommon(Document aDoc, ICollection<ElementId> categories)
        {
            if (aDoc == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("aDoc");
            if (categories == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("categories");
            HashSet<ElementId> common = null;
            foreach (ElementId categoryId in categories)
            {
                HashSet<ElementId> ofCategory = new HashSet<ElementId>(aDoc.HostElements
                    .Where(e => e.Category != null && e.Category.Id == categoryId)
                    .SelectMany(e => e.GetOrderedParameters())
                    .Select(p => p.Id)
                    .Where(id => id != ElementId.InvalidElementId));
                if (common == null)
                    common = ofCategory;
                else
                    common.IntersectWith(ofCategory);
            }
            return common == null ? new List<ElementId>() : common.OrderBy(id => id.Value).ToList();
        }
    }
}
