// Stand-in for the CAD host API: a field being defined in a SchemaBuilder.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class FieldBuilder
    {
        internal FieldBuilder(Field field)
        {
            Field = field;
        }

        internal Field Field { get; private set; }

    }
}
