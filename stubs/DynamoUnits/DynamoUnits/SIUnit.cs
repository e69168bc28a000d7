// Stand-in for the visual-programming host: a measure, its Value in SI units.
namespace DynamoUnits
{
    public abstract class SIUnit
    {
        protected SIUnit(double value) { Value = value; }

        public double Value { get; private set; }
    }
}
