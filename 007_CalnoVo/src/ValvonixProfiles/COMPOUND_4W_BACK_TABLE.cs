/*
 * Describes one row that lays out up to four sections, each given by a full name, an X and Y
 * position, a rotation angle, an offset index and a mirror flag. The four sets are kept as
 * numbered column groups in the same row. The database does not generate the key, so every insert
 * must set Key to a new, unique value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_4W_BACK_TABLE
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string? TypeRunName { get; set; }

    [StringLength(50)]
    public string? TypeName { get; set; }

    public int? SectionNumber { get; set; }

    /// <summary>
    /// Slot 1 of 4. Each slot repeats the same five fields with its own number suffix, so code
    /// reading a slot must use properties that all carry the same number.
    /// </summary>
    [StringLength(255)]
    public string? FullSectionName1 { get; set; }

    /// <summary>
    /// Nullable, so an unset coordinate reads as null rather than 0.
    /// </summary>
    public double? PositionX1 { get; set; }
    public double? PositionY1 { get; set; }
    public double? RotationAngle1 { get; set; }
    public int? OffsetIndex1 { get; set; }
    /// <summary>
    /// Plain bool, so an unused slot still reads as false, not null.
    /// </summary>
    public bool Mirror1 { get; set; }

    [StringLength(255)]
    public string? FullSectionName2 { get; set; }

    public double? PositionX2 { get; set; }
    public double? PositionY2 { get; set; }
    public double? RotationAngle2 { get; set; }
    public int? OffsetIndex2 { get; set; }
    public bool Mirror2 { get; set; }

    [StringLength(255)]
    public string? FullSectionName3 { get; set; }

    public double? PositionX3 { get; set; }
    public double? PositionY3 { get; set; }
    public double? RotationAngle3 { get; set; }
    public int? OffsetIndex3 { get; set; }
    public bool Mirror3 { get; set; }

    [StringLength(255)]
    public string? FullSectionName4 { get; set; }

    public double? PositionX4 { get; set; }
    public double? PositionY4 { get; set; }
    public double? RotationAngle4 { get; set; }
    public int? OffsetIndex4 { get; set; }
    public bool Mirror4 { get; set; }

    /// <summary>
    /// Stored as a nullable int, not a bool like the Mirror flags. This class gives its values no
    /// meaning.
    /// </summary>
    public int? IsOwnerDSC { get; set; }
    public int? SameAsFirst1 { get; set; }
    public int? SameAsFirst2 { get; set; }
    public int? SameAsFirst3 { get; set; }
}
