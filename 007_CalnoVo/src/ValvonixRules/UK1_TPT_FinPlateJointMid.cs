/*
 * Holds one row of a fin plate joint rules table as a bare mapped record with no logic. Every
 * column except Key is nullable, strings are capped at 255 characters, and numeric sizes are
 * double precision. It shares its plate, weld, detail, bolt and slot columns with the edge fin
 * plate class but has no FinPlatetopproj. Its vertical bolts are described by one main group
 * (NoBoltVerMG, CenBoltVerMG), followed by a short and a distance for each of groups 2 to 4.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_FinPlateJointMid
{
    /// <summary>
    /// The caller assigns this key, because database generation is switched off. Inserting two rows
    /// with the same short value makes them collide on the primary key.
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

    public byte? AutoNotch { get; set; }

    public double? Blechdicke { get; set; }

    public double? Length { get; set; }

    [StringLength(255)]
    public string FinPlateSide { get; set; }

    public double? WeldSize { get; set; }

    public short? WeldType { get; set; }

    /// <summary>
    /// StringLength limits validation and column size to 255 characters. A null string passes the
    /// check, so a NULL column simply loads as null.
    /// </summary>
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
    /// Unlike the edge class, the vertical layout here is split into a main group plus groups 2 to
    /// 4, with no per-group centers or vertical edge value. Code that maps between the two classes
    /// cannot copy these fields one to one.
    /// </summary>
    public short? NoBoltVerMG { get; set; }

    public double? CenBoltVerMG { get; set; }

    public short? BoltG2 { get; set; }

    public double? DistG2 { get; set; }

    public short? BoltG3 { get; set; }

    public double? DistG3 { get; set; }

    public short? BoltG4 { get; set; }

    public double? DistG4 { get; set; }
}
