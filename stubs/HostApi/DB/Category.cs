// Stand-in for the CAD host API: an element category. Built-in categories are made on first use, named
// after their id (OST_Doors -> "Doors").
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Category
    {
        private static readonly Dictionary<BuiltInCategory, Category> s_builtIn = new Dictionary<BuiltInCategory, Category>();

        /// <summary>Host-only: makes a category (sub-categories pass their parent).</summary>
        public Category(ElementId id, string name, CategoryType categoryType, Category parent)
        {
            Id = id; Name = name; CategoryType = categoryType; Parent = parent;
        }

        public ElementId Id { get; private set; }
        public string Name { get; set; }
        public CategoryType CategoryType { get; private set; }
        public Category Parent { get; private set; }
        /// <summary>Whether the category is listed in the user interface (settable by the host only).</summary>
        public bool IsVisibleInUI { get; set; } = true;

        public BuiltInCategory BuiltInCategory
        {
            get { return System.Enum.IsDefined(typeof(BuiltInCategory), Id.IntegerValue) ? (BuiltInCategory)Id.IntegerValue : BuiltInCategory.INVALID; }
        }

        public static bool IsBuiltInCategoryValid(BuiltInCategory builtInCategory)
        {
            return builtInCategory != BuiltInCategory.INVALID && System.Enum.IsDefined(typeof(BuiltInCategory), builtInCategory);
        }

        /// <summary>
        /// The document is ignored: one shared instance per id serves all documents, whereas Revit
        /// gives each document its own category objects.
        /// </summary>
        public static Category GetCategory(Document document, BuiltInCategory categoryId)
        {
            if (!IsBuiltInCategoryValid(categoryId))
                return null;
            lock (s_builtIn)
            {
                Category cat;
                if (!s_builtIn.TryGetValue(categoryId, out cat))
                {
                    string name = categoryId.ToString();
                    if (name.StartsWith("OST_")) name = name.Substring(4);
                    CategoryType type = categoryId == BuiltInCategory.OST_Views || categoryId == BuiltInCategory.OST_Cameras
                        ? CategoryType.Internal
                        : (categoryId == BuiltInCategory.OST_Levels ? CategoryType.Annotation : CategoryType.Model);
                    cat = new Category(new ElementId(categoryId), name, type, null);
                    s_builtIn[categoryId] = cat;
                }
                return cat;
            }
        }

        public static Category GetCategory(Document document, ElementId categoryId)
        {
            // Only the listed built-in ids resolve; a subcategory's id gives null here, while
            // Revit finds any category of the document.
            return GetCategory(document, (BuiltInCategory)categoryId.IntegerValue);
        }
    }
}
