// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): reading the export options.
using System.Collections.Generic;

namespace Revit.IFC.Export.Utility
{
    public class ExportOptionsCache
    {
        /// <summary>The named option as an integer, or null when it is missing or not an integer.</summary>
        public static int? GetNamedIntOption(IDictionary<string, string> options, string optionName)
        {
            string value;
            int result;
            if (options != null && options.TryGetValue(optionName, out value) && int.TryParse(value, out result))
                return result;
            return null;
        }
    }
}
