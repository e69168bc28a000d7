// Stand-in for the CAD host API: user-visible labels of built-in enums. A label is made from the enum
// name: REBAR_BAR_DIAMETER -> "Rebar Bar Diameter".
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class LabelUtils
    {
        public static string GetLabelFor(BuiltInParameter parameter)
        {
            string name = parameter.ToString();
            TextInfo text = CultureInfo.InvariantCulture.TextInfo;
            return string.Join(" ", name.Split('_').Where(w => w.Length > 0).Select(w => text.ToTitleCase(w.ToLowerInvariant())));
        }
    }
}
