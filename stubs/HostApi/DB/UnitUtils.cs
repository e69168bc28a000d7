// Stand-in for the CAD host API: conversion between internal units (feet, radians, kg/s² for linear force) and display units.
using System;

namespace Autodesk.Revit.DB
{
    public static class UnitUtils
    {
        const double MMPerFoot = 304.8;

        /// <summary>Display units per internal unit.</summary>
        static double Factor(DisplayUnitType unit)
        {
            switch (unit)
            {
                case DisplayUnitType.DUT_MILLIMETERS: return MMPerFoot;
                case DisplayUnitType.DUT_SQUARE_MILLIMETERS: return MMPerFoot * MMPerFoot;
                case DisplayUnitType.DUT_CUBIC_MILLIMETERS: return MMPerFoot * MMPerFoot * MMPerFoot;
                case DisplayUnitType.DUT_MILLIMETERS_TO_THE_FOURTH_POWER: return MMPerFoot * MMPerFoot * MMPerFoot * MMPerFoot;
                case DisplayUnitType.DUT_DECIMAL_DEGREES: return 180.0 / Math.PI;
                // ft²/ft to m²/m: one foot of length.
                case DisplayUnitType.DUT_SQUARE_METERS_PER_METER: return 0.3048;
                // Internal linear force (kg·ft/s² per ft) is N/m; one kilogram-force is 9.80665 N.
                case DisplayUnitType.DUT_KILOGRAMS_FORCE_PER_METER: return 1.0 / 9.80665;
                case DisplayUnitType.DUT_METERS: case DisplayUnitType.DUT_METERS_CENTIMETERS: return MMPerFoot / 1000.0;
                case DisplayUnitType.DUT_CENTIMETERS: return MMPerFoot / 10.0;
                case DisplayUnitType.DUT_DECIMAL_FEET: case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES: return 1.0;
                case DisplayUnitType.DUT_DECIMAL_INCHES: case DisplayUnitType.DUT_FRACTIONAL_INCHES: return 12.0;
                case DisplayUnitType.DUT_SQUARE_FEET: return 1.0;
                case DisplayUnitType.DUT_SQUARE_INCHES: return 144.0;
                case DisplayUnitType.DUT_SQUARE_METERS: return MMPerFoot * MMPerFoot / 1e6;
                case DisplayUnitType.DUT_SQUARE_CENTIMETERS: return MMPerFoot * MMPerFoot / 100.0;
                case DisplayUnitType.DUT_ACRES: return 1.0 / 43560.0;
                case DisplayUnitType.DUT_HECTARES: return MMPerFoot * MMPerFoot / 1e10;
                case DisplayUnitType.DUT_CUBIC_FEET: return 1.0;
                case DisplayUnitType.DUT_CUBIC_INCHES: return 1728.0;
                case DisplayUnitType.DUT_CUBIC_YARDS: return 1.0 / 27.0;
                case DisplayUnitType.DUT_CUBIC_METERS: return MMPerFoot * MMPerFoot * MMPerFoot / 1e9;
                case DisplayUnitType.DUT_CUBIC_CENTIMETERS: return MMPerFoot * MMPerFoot * MMPerFoot / 1e3;
                case DisplayUnitType.DUT_LITERS: return MMPerFoot * MMPerFoot * MMPerFoot / 1e6;
                case DisplayUnitType.DUT_GALLONS_US: return MMPerFoot * MMPerFoot * MMPerFoot / 1e6 / 3.785411784;
                // Any display unit not listed above throws here, as an ArgumentException rather
                // than Revit's own exception type, whereas Revit converts every display unit.
                default: throw new ArgumentException("Unsupported display unit: " + unit);
            }
        }

        /// <summary>
        /// This stub does not check that both units measure the same quantity. Millimeters to
        /// square meters gives a meaningless number here, while Revit throws an ArgumentException.
        /// </summary>
        public static double Convert(double value, DisplayUnitType currentDisplayUnit, DisplayUnitType desiredDisplayUnit)
        {
            return ConvertFromInternalUnits(ConvertToInternalUnits(value, currentDisplayUnit), desiredDisplayUnit);
        }

        public static double ConvertFromInternalUnits(double value, DisplayUnitType displayUnit)
        {
            return value * Factor(displayUnit);
        }

        public static double ConvertToInternalUnits(double value, DisplayUnitType displayUnit)
        {
            return value / Factor(displayUnit);
        }
    }
}
