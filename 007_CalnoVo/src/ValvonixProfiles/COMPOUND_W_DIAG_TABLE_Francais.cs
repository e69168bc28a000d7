/*
 * Maps one row of a two-slot compound table through data annotations and holds no logic. Each row
 * has a caller-assigned integer key, two type-name strings, a section number, and two slots. Each
 * slot holds a section name, an X/Y position, a rotation angle, an offset index and a mirror flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

// French Table
public class COMPOUND_W_DIAG_TABLE_Francais
{
    /// <summary>
    /// The database generates no value for Key, so any code that inserts a row must set a unique
    /// Key itself, and two new rows left at 0 would collide.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string TypeRunName { get; set; }

    [StringLength(50)]
    public string TypeName { get; set; }

    public int? SectionNumber { get; set; }

    [StringLength(255)]
    public string FullSectionName1 { get; set; }

    public double? PositionX1 { get; set; }

    public double? PositionY1 { get; set; }

    public double? RotationAngle1 { get; set; }

    public int? OffsetIndex1 { get; set; }

    /// <summary>
    /// Mirror1 is a plain bool, unlike the nullable numeric columns, so a row built without setting
    /// it stores false.
    /// </summary>
    public bool Mirror1 { get; set; }

    [StringLength(255)]
    public string FullSectionName2 { get; set; }

    public double? PositionX2 { get; set; }

    public double? PositionY2 { get; set; }

    public double? RotationAngle2 { get; set; }

    public int? OffsetIndex2 { get; set; }

    public bool Mirror2 { get; set; }

    public int? IsOwnerDSC { get; set; }

    public int? SameAsFirst1 { get; set; }
}
