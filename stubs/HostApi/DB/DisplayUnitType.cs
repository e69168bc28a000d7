// Stand-in for the CAD host API: display units a value in internal units can be converted to.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This lists only some of the host enum's units. Declaration order differs from numeric order;
    /// for example, millimetres are 2.
    /// </summary>
    public enum DisplayUnitType
    {
        DUT_UNDEFINED = -2,
        DUT_METERS = 0,
        DUT_CENTIMETERS = 1,
        DUT_DECIMAL_FEET = 3,
        DUT_FEET_FRACTIONAL_INCHES = 4,
        DUT_FRACTIONAL_INCHES = 5,
        DUT_DECIMAL_INCHES = 6,
        DUT_ACRES = 7,
        DUT_HECTARES = 8,
        DUT_METERS_CENTIMETERS = 9,
        DUT_CUBIC_YARDS = 10,
        DUT_SQUARE_FEET = 11,
        DUT_SQUARE_METERS = 12,
        DUT_SQUARE_CENTIMETERS = 13,
        DUT_SQUARE_INCHES = 15,
        DUT_CUBIC_FEET = 16,
        DUT_CUBIC_METERS = 17,
        DUT_CUBIC_INCHES = 18,
        DUT_CUBIC_CENTIMETERS = 19,
        DUT_LITERS = 20,
        DUT_GALLONS_US = 21,
        DUT_MILLIMETERS = 2,
        DUT_SQUARE_MILLIMETERS = 14,
        DUT_CUBIC_MILLIMETERS = 24,
        DUT_DECIMAL_DEGREES = 35,
        DUT_KILOGRAMS_FORCE_PER_METER = 76,
        DUT_MILLIMETERS_TO_THE_FOURTH_POWER = 168,
        DUT_SQUARE_METERS_PER_METER = 200
    }
}
