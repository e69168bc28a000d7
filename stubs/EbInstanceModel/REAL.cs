// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the EXPRESS REAL value.
namespace EbInstanceModel
{
    public class REAL : BaseType
    {
        public REAL() { }
        public REAL(double value) { Value = value; }

        public double Value { get; set; }

        public static explicit operator double(REAL value) { return value.Value; }

        public override string ToString() { return System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture); }
    }
}
