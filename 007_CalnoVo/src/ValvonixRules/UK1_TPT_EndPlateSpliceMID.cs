/*
 * Describes one row of an end plate splice rules table as a plain property bag with no behaviour,
 * so all reading and rule logic lives in the code that loads these rows. Each property maps to a
 * column. Every column except Key is nullable, so consumers must expect null wherever a value is
 * absent. String columns are limited to 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EndPlateSpliceMID
{
    /// <summary>
    /// The database never generates this value, so the caller must assign a unique short in the
    /// range -32768 to 32767 before inserting. A duplicate collides with the primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(255)]
    public string Member1 { get; set; }

    [StringLength(255)]
    public string Member2 { get; set; }

    [StringLength(255)]
    public string Type { get; set; }

    [StringLength(255)]
    public string SetOutDirection { get; set; }

    [StringLength(255)]
    public string MemTrimExt { get; set; }

    /// <summary>
    /// The column name contains a hyphen, which a C# identifier cannot hold, so this attribute maps
    /// the underscored property to that name.
    /// </summary>
    [Column("Displacement3-1")]
    public float? Displacement3_1 { get; set; }

    public float? EndPlateThk { get; set; }

    public float? EndPlateLen { get; set; }

    public float? EndPlateClearance { get; set; }

    public float? BoltDia { get; set; }

    [StringLength(255)]
    public string bolttype { get; set; }

    [StringLength(255)]
    public string boltgrade { get; set; }

    public short? BoltInverted { get; set; }

    public float? holetolerance { get; set; }

    public float? GripLenInc { get; set; }

    public short? NoBoltsHor { get; set; }

    public float? BoltCenHor { get; set; }

    public float? Edge1Hor { get; set; }

    public float? Edge2Hor { get; set; }

    [StringLength(255)]
    public string BoltPosition { get; set; }

    public float? HorizontalOffset { get; set; }

    public short? NoBoltVerMG { get; set; }

    public float? CenBoltVerMG { get; set; }

    public short? BoltG2 { get; set; }

    public float? DistG2 { get; set; }

    public short? BoltG3 { get; set; }

    public float? DistG3 { get; set; }

    public short? BoltG4 { get; set; }

    public float? DistG4 { get; set; }

    public short? WebWeldType { get; set; }

    public short? FlangeWeldType { get; set; }

    public float? WebWeld1Size { get; set; }

    public float? FlangeWeld1Size { get; set; }

    public float? WebWeld2Size { get; set; }

    public float? FlangeWeld2Size { get; set; }
}
