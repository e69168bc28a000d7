/*
 * Has the same columns as COMPOUND_4W_BACK_TABLE and the other language-suffixed classes: one row
 * holds up to four sections, each with a full name, an X and Y position, a rotation angle, an
 * offset index and a mirror flag. A column change made in one of these classes has to be repeated
 * in each of them to keep them matching. The database does not generate Key, so the caller must
 * supply a unique value on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_4W_BACK_TABLE_Cesky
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
    /// Slot 1 of 4. The same five fields repeat for each slot, told apart only by the number
    /// suffix.
    /// </summary>
    [StringLength(255)]
    public string? FullSectionName1 { get; set; }

    /// <summary>
    /// Nullable, so a missing position is null and not a zero coordinate.
    /// </summary>
    public double? PositionX1 { get; set; }
    public double? PositionY1 { get; set; }
    public double? RotationAngle1 { get; set; }
    public int? OffsetIndex1 { get; set; }
    /// <summary>
    /// Non-nullable bool, so an empty slot reads as false.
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
    /// A nullable int rather than a bool. Nothing in this class defines its values.
    /// </summary>
    public int? IsOwnerDSC { get; set; }
    public int? SameAsFirst1 { get; set; }
    public int? SameAsFirst2 { get; set; }
    public int? SameAsFirst3 { get; set; }
}
