// Stand-in for the CAD host API: the categories of a document; every built-in category is present.
namespace Autodesk.Revit.DB
{
    public class Categories : System.Collections.IEnumerable
    {
        private readonly Document m_document;

        internal Categories(Document document) { m_document = document; }

        /// <summary>The built-in category; null for INVALID.</summary>
        public Category get_Item(BuiltInCategory categoryId)
        {
            return Category.GetCategory(m_document, categoryId);
        }

        /// <summary>Every built-in category.</summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (BuiltInCategory id in System.Enum.GetValues(typeof(BuiltInCategory)))
                if (id != BuiltInCategory.INVALID)
                    yield return Category.GetCategory(m_document, id);
        }
    }
}
