/*
 * Maps one vertical-rail-at-column rule row to an entity with an integer key that the caller
 * assigns. Fixing face and method are text columns of up to 255 characters, while Type is limited
 * to 50. Plate, weld, offset, gap and end-distance sizes are nullable doubles. The three bool
 * flags cannot be null, so every row stores true or false for each of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Vertical rail at column rule row; unlike the ZenreNia variant it has opposite-hole flags and
    /// no top hat fields.
    /// </summary>
    public class UK2_TPT_TalvedexCRVerticalRailatColumn
    {
        /// <summary>
        /// The database does not generate KEY, so callers pick a unique integer for each row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 KEY { get; set; }

        [StringLength(255)]

        public string? SideRail { get; set; }
        [StringLength(50)]
        public string? Type { get; set; }

        [StringLength(255)]

        public string? VerticalRailatColumnFixingFace { get; set; }

        [StringLength(255)]

        public string? VerticalRailatColumnFixingMethod { get; set; }
        /// <summary>
        /// Non-nullable, so this flag reads false unless it is set.
        /// </summary>
        public bool VerticalRailatColumnChangeHanding { get; set; }
        public double? VerticalRailatColumnOffset { get; set; }
        public bool VerticalRailatColumnCreateOppositeHolesOnColumn { get; set; }
        public bool VerticalRailatColumnCreateOppositeHolesOnEavesBeam { get; set; }
        /// <summary>
        /// Plate thickness, width and end distance are separate nullable doubles; null leaves each
        /// one unset rather than zero.
        /// </summary>
        public double? VerticalRailatColumnPlateThickness { get; set; }
        public double? VerticalRailatColumnPlateWidth { get; set; }
        public double? VerticalRailatColumnPlateEndDistance { get; set; }
        public double? FinPlateWeldSize { get; set; }
        public double? VerticalRailatColumnGap { get; set; }
        public double? VerticalRailatColumnEndDistance { get; set; }
    }
}
