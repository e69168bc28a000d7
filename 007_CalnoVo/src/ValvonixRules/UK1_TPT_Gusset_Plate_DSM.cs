/*
 * Describes one row of a gusset plate rules table as a mapped record with no logic. Rows are
 * identified not by the short Key column but by a composite key made of eight bool flag columns.
 * Plate geometry, weld, bolt and per-side bolt pattern values are nullable columns, and strings
 * are capped at 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_Gusset_Plate_DSM
{
    /// <summary>
    /// Despite its name this is an ordinary nullable column, not part of the primary key, so a
    /// lookup by it is not guaranteed to find a single row.
    /// </summary>
    public short? Key { get; set; }

    [StringLength(255)]
    public string MainMember { get; set; }

    [StringLength(255)]
    public string SecondaryMember1 { get; set; }

    [StringLength(255)]
    public string SecondaryMember2 { get; set; }

    [StringLength(255)]
    public string Type { get; set; }

    public float? PltThk { get; set; }

    public float? BoltEdgeDist { get; set; }

    /// <summary>
    /// Rectangle is the first of eight bool key columns, ordered 0 to 7: Rectangle, WeldSB, WeldMB,
    /// InvertedSB, InvertedMB, AlignWithCenter, BoltCenOnPlate, Individual. Column Order fixes each
    /// flag's position in the composite key. Each flag has only two values, so the table can hold
    /// at most 2^8 = 256 distinct rows, and two rows with the same eight flags collide.
    /// </summary>
    [Key]
    [Column(Order = 0)]
    public bool Rectangle { get; set; }

    public float? MinCutAng { get; set; }

    public float? LapWithMainMem { get; set; }

    [StringLength(255)]
    public string PltSide { get; set; }

    public float? HorOffSide1 { get; set; }

    public float? VerOffSide1 { get; set; }

    public float? HorOffSide2 { get; set; }

    public float? VerOffSide2 { get; set; }

    public float? OffSide1 { get; set; }

    public float? OffSide2 { get; set; }

    [Key]
    [Column(Order = 1)]
    public bool WeldSB { get; set; }

    public float? WeldSizeSB { get; set; }

    [StringLength(255)]
    public string SiteOrShopSB { get; set; }

    [Key]
    [Column(Order = 2)]
    public bool WeldMB { get; set; }

    public float? WeldSizeMB { get; set; }

    [StringLength(255)]
    public string SiteOrShopMB { get; set; }

    public float? Diameter { get; set; }

    [StringLength(255)]
    public string DIN { get; set; }

    [StringLength(255)]
    public string Material { get; set; }

    [Key]
    [Column(Order = 3)]
    public bool InvertedSB { get; set; }

    [Key]
    [Column(Order = 4)]
    public bool InvertedMB { get; set; }

    /// <summary>
    /// The database column name contains parentheses, so this attribute maps the underscored
    /// property to it. GaugeLine_BM_SB2 and GaugeLine_Off_MB follow the same pattern.
    /// </summary>
    [Column("GaugeLine(BM)SB1")]
    public float? GaugeLine_BM_SB1 { get; set; }

    /// <summary>
    /// The SB1 and SB2 bolt blocks have the same seven columns, differing only in the suffix 1 or
    /// 2.
    /// </summary>
    public short? NoInXDirSB1 { get; set; }

    public float? CenInXDirSB1 { get; set; }

    public short? NoInYDirSB1 { get; set; }

    public float? CenInYDirSB1 { get; set; }

    public float? EdgeDistSB1 { get; set; }

    public float? ClearanceSB1 { get; set; }

    [Column("GaugeLine(BM)SB2")]
    public float? GaugeLine_BM_SB2 { get; set; }

    public short? NoInXDirSB2 { get; set; }

    public float? CenInXDirSB2 { get; set; }

    public short? NoInYDirSB2 { get; set; }

    public float? CenInYDirSB2 { get; set; }

    public float? EdgeDistSB2 { get; set; }

    public float? ClearanceSB2 { get; set; }

    public short? NoBoltsHorMB { get; set; }

    public float? CenHorMB { get; set; }

    public float? EdgeDistHorMB { get; set; }

    /// <summary>
    /// AlignWithCenter sits among the main-member bolt columns but is still part of the composite
    /// key. Changing it changes the row's identity rather than just a setting.
    /// </summary>
    [Key]
    [Column(Order = 5)]
    public bool AlignWithCenter { get; set; }

    [Column("GaugeLine(Off)MB")]
    public float? GaugeLine_Off_MB { get; set; }

    public short? NoBoltsVerGrp1MB { get; set; }

    public float? CenVerGrp1MB { get; set; }

    public float? EdgeDistVerMB { get; set; }

    public short? NoBoltsVerGrp2MB { get; set; }

    public float? CenVerGrp2MB { get; set; }

    public float? DistBWGrp { get; set; }

    /// <summary>
    /// BoltCenOnPlate and Individual complete the key at orders 6 and 7. Updating either one on a
    /// loaded row alters its primary key.
    /// </summary>
    [Key]
    [Column(Order = 6)]
    public bool BoltCenOnPlate { get; set; }

    [Key]
    [Column(Order = 7)]
    public bool Individual { get; set; }

    [StringLength(255)]
    public string PlateOnMem1 { get; set; }

    [StringLength(255)]
    public string PlateOnMem2 { get; set; }
}
