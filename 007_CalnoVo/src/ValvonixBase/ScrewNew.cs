/*
 * Maps one row of the ScrewNew table: a screw entry identified by standard, set, material and
 * diameter, with hole data and up to seven groups of grip-length limits and screw-length values.
 * The class declares only data and mapping attributes, with no methods or navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("ScrewNew")]
public class ScrewNew
{
    /// <summary>
    /// First of four key parts; Order 0 to 3 fixes the sequence Standard, Set, Material, Diameter
    /// in the composite key, so a row is unique only by all four together.
    /// </summary>
    [Key, Column(Order = 0), StringLength(32)]
    public string?  Standard                { get; set; }
    [Key, Column(Order = 1), StringLength(32)]
    public string?  Set                     { get; set; }
    [Key, Column(Order = 2), StringLength(16)]
    public string?  Material                { get; set; }
    /// <summary>
    /// A non-nullable double key part, so diameters that differ only by floating-point rounding
    /// count as different keys.
    /// </summary>
    [Key, Column(Order = 3)]
    public double   Diameter                { get; set; }

    [StringLength(255)] public string?  OwnerText    { get; set; }
    [StringLength(255)] public string?  Source       { get; set; }

    public int?     NumberOfItems           { get; set; }
    public int?     Location                { get; set; }
    public int?     HoleType                { get; set; }
    public double?  HoleTolerance           { get; set; }
    public double?  Depth                   { get; set; }
    public int?     Angle                   { get; set; }
    public double?  HeadDiameter            { get; set; }

    /// <summary>
    /// Group 1 of seven parallel groups numbered 1 to 7. Each group holds a grip-length minimum and
    /// maximum plus a base and a delta screw length, all nullable, so a row can leave later groups
    /// empty.
    /// </summary>
    public double?  GripLengthMin1          { get; set; }
    public double?  GripLengthMax1          { get; set; }
    public double?  ScrewLengthBase1        { get; set; }
    public double?  ScrewLengthDelta1       { get; set; }

    public double?  GripLengthMin2          { get; set; }
    public double?  GripLengthMax2          { get; set; }
    public double?  ScrewLengthBase2        { get; set; }
    public double?  ScrewLengthDelta2       { get; set; }

    public double?  GripLengthMin3          { get; set; }
    public double?  GripLengthMax3          { get; set; }
    public double?  ScrewLengthBase3        { get; set; }
    public double?  ScrewLengthDelta3       { get; set; }

    public double?  GripLengthMin4          { get; set; }
    public double?  GripLengthMax4          { get; set; }
    public double?  ScrewLengthBase4        { get; set; }
    public double?  ScrewLengthDelta4       { get; set; }

    public double?  GripLengthMin5          { get; set; }
    public double?  GripLengthMax5          { get; set; }
    public double?  ScrewLengthBase5        { get; set; }
    public double?  ScrewLengthDelta5       { get; set; }

    public double?  GripLengthMin6          { get; set; }
    public double?  GripLengthMax6          { get; set; }
    public double?  ScrewLengthBase6        { get; set; }
    public double?  ScrewLengthDelta6       { get; set; }

    public double?  GripLengthMin7          { get; set; }
    public double?  GripLengthMax7          { get; set; }
    public double?  ScrewLengthBase7        { get; set; }
    public double?  ScrewLengthDelta7       { get; set; }
}
