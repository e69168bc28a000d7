/*
 * Holds one row of a fin plate joint rules table as a bare mapped record with no logic. Plate,
 * weld, top and bottom detail, bolt, slot and vertical bolt group settings sit side by side as
 * nullable columns, so a missing value reaches consumers as null rather than zero. Its columns
 * match the other fin plate class except in two places. FinPlatetopproj exists only here. The
 * vertical bolt layout is also different: here groups 1 to 4 each carry a short and a centers
 * value, with veredge1 for group 1 and a DistGn value for groups 2 to 4.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_FinPlateJointEdge
{
    /// <summary>
    /// The key is supplied by the caller rather than generated by the database, so each inserted
    /// row needs a distinct short value or it collides with an existing row.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(255)]
    public string MainMember { get; set; }

    [StringLength(255)]
    public string SecondaryMember { get; set; }

    [StringLength(255)]
    public string Type { get; set; }

    [StringLength(255)]
    public string setout { get; set; }

    /// <summary>
    /// AutoNotch and BoltInverted are byte? here, while the end plate splice class stores
    /// BoltInverted as short?. Copying a value from that class into this one therefore needs an
    /// explicit narrowing conversion.
    /// </summary>
    public byte? AutoNotch { get; set; }

    /// <summary>
    /// Lengths and sizes in this class are double?, not the float? used by the end plate splice and
    /// gusset plate classes. They therefore keep about 15 to 16 significant digits instead of about
    /// 7.
    /// </summary>
    public double? Blechdicke { get; set; }

    public double? Length { get; set; }

    [StringLength(255)]
    public string FinPlateSide { get; set; }

    public double? FinPlatetopproj { get; set; }

    public double? WeldSize { get; set; }

    public short? WeldType { get; set; }

    [StringLength(255)]
    public string SiteOrShopWelds { get; set; }

    [StringLength(255)]
    public string WeldComment { get; set; }

    [StringLength(255)]
    public string TopDetailType { get; set; }

    public double? TopDetDepth { get; set; }

    public double? TopDetLen { get; set; }

    [StringLength(255)]
    public string TopDetailSide { get; set; }

    [StringLength(255)]
    public string BottomDetailType { get; set; }

    public double? BottomDetailDepth { get; set; }

    public double? BottomDetailLength { get; set; }

    [StringLength(255)]
    public string BottomDetailSide { get; set; }

    public double? BoltDia { get; set; }

    [StringLength(255)]
    public string bolttype { get; set; }

    [StringLength(255)]
    public string boltgrade { get; set; }

    [StringLength(255)]
    public string BoltAssm { get; set; }

    public double? holetolerance { get; set; }

    public byte? BoltInverted { get; set; }

    [StringLength(255)]
    public string SiteOrShopBolts { get; set; }

    public double? GripLenInc { get; set; }

    [StringLength(255)]
    public string BoltHoles { get; set; }

    [StringLength(255)]
    public string SlottedParts { get; set; }

    [StringLength(255)]
    public string SlotDirection { get; set; }

    public double? SlotOffset { get; set; }

    public double? NotchLength { get; set; }

    public short? NoBoltsHor { get; set; }

    public double? BoltCenHor { get; set; }

    public double? Edge1Hor { get; set; }

    public double? Edge2Hor { get; set; }

    public double? HorBoltEdgeSec { get; set; }

    /// <summary>
    /// Vertical groups 1 to 4 repeat a short-and-double pattern. Only group 1 has its own edge
    /// value (veredge1), and groups 2 to 4 add a DistGn value instead.
    /// </summary>
    public short? NoBoltsVerG1 { get; set; }

    public double? CentersVerG1 { get; set; }

    public double? veredge1 { get; set; }

    public short? NoBoltsVerG2 { get; set; }

    public double? CentersVerG2 { get; set; }

    public double? DistG2 { get; set; }

    public short? NoBoltsVerG3 { get; set; }

    public double? CentersVerG3 { get; set; }

    public double? DistG3 { get; set; }

    public short? NoBoltsVerG4 { get; set; }

    public double? CentersVerG4 { get; set; }

    public double? DistG4 { get; set; }
}
