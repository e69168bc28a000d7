/*
 * Maps a row of the UnitsOfAngle table: a caller-assigned int key, a run name, a numeric Units
 * value, a symbol and navigations to Unit and UnitsType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("UnitsOfAngle")]
public class UnitsOfAngle
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string? RunName { get; set; }

    public double? Units { get; set; }

    /// <summary>
    /// A nullable int beside the Unit navigation. No ForeignKey attribute here links the two.
    /// </summary>
    public int? BasisUnit { get; set; }

    [StringLength(15)]
    public string? Symbol { get; set; }

    public int? UnitType { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    public virtual Unit? Unit { get; set; }

    public virtual UnitsType? UnitsType { get; set; }
}
