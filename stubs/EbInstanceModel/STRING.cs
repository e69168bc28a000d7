// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the EXPRESS STRING value.
namespace EbInstanceModel
{
    public class STRING : BaseType
    {
        public STRING() { }
        public STRING(string value) { Value = value; }

        public string Value { get; set; }

        /// <summary>The value as written in a STEP Part 21 file: quoted, with quotes and backslashes doubled.</summary>
        public string GetP21String()
        {
            return "'" + (Value ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        public static explicit operator string(STRING value) { return value.Value; }

        public override string ToString() { return System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture); }
    }
}
