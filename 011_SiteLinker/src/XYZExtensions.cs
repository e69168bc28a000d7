using System.Globalization;
using Autodesk.Revit.DB;

namespace SiteLinker
{
    public static class XYZExtensions
    {
        /// <summary>
        /// Parses a point written as space separated values, "x y z" (invariant culture). Returns
        /// false when there are not exactly three numbers.
        /// </summary>
        public static bool TryParseSSV(string text, out XYZ point)
        {
            point = null;
            if (text == null)
                return false;
            string[] parts = text.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3)
                return false;
            double[] values = new double[3];
            for (int i = 0; i < 3; i++)
            {
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                    return false;
            }
            point = new XYZ(values[0], values[1], values[2]);
            return true;
        }
    }
}
