// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSIPrefix enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSIPrefix : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSIPrefix(string name) { ename = name; }

        public static readonly IfcSIPrefix EXA = new IfcSIPrefix("EXA");
        public static readonly IfcSIPrefix PETA = new IfcSIPrefix("PETA");
        public static readonly IfcSIPrefix TERA = new IfcSIPrefix("TERA");
        public static readonly IfcSIPrefix GIGA = new IfcSIPrefix("GIGA");
        public static readonly IfcSIPrefix MEGA = new IfcSIPrefix("MEGA");
        public static readonly IfcSIPrefix KILO = new IfcSIPrefix("KILO");
        public static readonly IfcSIPrefix HECTO = new IfcSIPrefix("HECTO");
        public static readonly IfcSIPrefix DECA = new IfcSIPrefix("DECA");
        public static readonly IfcSIPrefix DECI = new IfcSIPrefix("DECI");
        public static readonly IfcSIPrefix CENTI = new IfcSIPrefix("CENTI");
        public static readonly IfcSIPrefix MILLI = new IfcSIPrefix("MILLI");
        public static readonly IfcSIPrefix MICRO = new IfcSIPrefix("MICRO");
        public static readonly IfcSIPrefix NANO = new IfcSIPrefix("NANO");
        public static readonly IfcSIPrefix PICO = new IfcSIPrefix("PICO");
        public static readonly IfcSIPrefix FEMTO = new IfcSIPrefix("FEMTO");
        public static readonly IfcSIPrefix ATTO = new IfcSIPrefix("ATTO");

        public override string ToString() { return ename; }
    }
}
