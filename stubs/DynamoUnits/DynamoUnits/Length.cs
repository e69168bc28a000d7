// Stand-in for the visual-programming host: a length; Value in meters, UnitValue in the unit it was written
// in (m, cm, mm, ft or in; a bare number is in meters).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DynamoUnits
{
    public class Length : SIUnit
    {
        private static readonly Dictionary<string, double> s_metersPerUnit = new Dictionary<string, double>
        {
            { "m", 1.0 }, { "cm", 0.01 }, { "mm", 0.001 }, { "ft", 0.3048 }, { "in", 0.0254 }
        };

        public Length(double unitValue, string unitSymbol) : base(unitValue * s_metersPerUnit[unitSymbol])
        {
            UnitSymbol = unitSymbol;
        }

        public string UnitSymbol { get; private set; }
        public double UnitValue { get { return Value / s_metersPerUnit[UnitSymbol]; } }

        /// <summary>Reads "2.5 m", "250mm", "3" (invariant culture); null when the text is no length.</summary>
        public static Length FromString(string text)
        {
            string s = (text ?? "").Trim();
            string unit = "m";
            foreach (string symbol in s_metersPerUnit.Keys)
                if (s.EndsWith(symbol, StringComparison.Ordinal) && (unit == "m" || symbol.Length > unit.Length))
                    unit = symbol;
            string number = s.EndsWith(unit, StringComparison.Ordinal) ? s.Substring(0, s.Length - unit.Length).Trim() : s;
            double value;
            return double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? new Length(value, unit) : null;
        }

        public override string ToString() { return UnitValue.ToString(CultureInfo.InvariantCulture) + " " + UnitSymbol; }
    }
}
