// Stand-in for the CAD host API: the shared parameters that rebar shapes of a document use. The host
// defines them with HostAddRebarShapeParameter (host-only).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB.Structure
{
    public static class RebarShapeParameters
    {
        private static readonly ConditionalWeakTable<Document, List<ElementId>> s_parameters = new ConditionalWeakTable<Document, List<ElementId>>();

        /// <summary>The ids of the parameter elements rebar shapes of the document use.</summary>
        public static IList<ElementId> GetAllRebarShapeParameters(Document doc)
        {
            if (doc == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("doc");
            List<ElementId> ids;
            return s_parameters.TryGetValue(doc, out ids) ? ids.Where(id => doc.GetElement(id) != null).ToList() : new List<ElementId>();
        }

        /// <summary>Host-only: defines a rebar shape parameter of the given name in the document.</summary>
        public static ElementId HostAddRebarShapeParameter(Document doc, string name)
        {
            ElementId id = doc.AddElement(new ParameterElement(name));
            s_parameters.GetOrCreateValue(doc).Add(id);
            return id;
        }
    }
}
