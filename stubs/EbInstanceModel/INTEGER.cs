// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the EXPRESS INTEGER value.
namespace EbInstanceModel
{
    public class INTEGER : BaseType
    {
        public INTEGER() { }
        public INTEGER(int value) { Value = value; }

        public int Value { get; set; }

        public static explicit operator int(INTEGER value) { return value.Value; }

        public override string ToString() { return System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture); }
    }
}
