// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the EXPRESS BOOLEAN value.
namespace EbInstanceModel
{
    public class BOOLEAN : BaseType
    {
        public BOOLEAN() { }
        public BOOLEAN(bool value) { Value = value; }

        public bool Value { get; set; }

        public static explicit operator bool(BOOLEAN value) { return value.Value; }

        public override string ToString() { return System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture); }
    }
}
