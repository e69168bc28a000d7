namespace SiteLinker
{
    /// <summary>
    /// Length unit a site file is written in.
    /// </summary>
    public enum LinearUnit
    {
        Foot,
        USSurveyFoot,
        Inch,
        Mile,
        Yard,
        Millimeter,
        Centimeter,
        Meter,
        Kilometer,
    }
}
