using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Same fields as Gusset7 and 8. Key is assigned by the caller and must be unique, since the
    /// database does not generate it.
    /// </summary>
    public class RULE_Gusset9_Asym
    {
        /// <summary>
        ///  keyword to indicate the component to be modified according to the Rule
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// User comment to Rule
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        /// <summary>
        /// Section name of the column (upper part)
        /// </summary>
        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// The Column attribute keeps the hyphenated database name that the property name cannot
        /// hold.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        public double? PlateThickness { get; set; }

        public double? Distance { get; set; }

        public short? ChangeSide { get; set; }

        public double? Distance3 { get; set; }

        public double? BoltDiameter { get; set; }

        public short? NmOfBolts1 { get; set; }

        public double? BoltBeginDistance { get; set; }

        public double? InnerBoltDistance { get; set; }

        public double? EndDistance { get; set; }

        /// <summary>
        /// There is no Overdistance2 here; the gap in the numbering follows the table columns.
        /// </summary>
        public double? Overdistance1 { get; set; }

        public double? Overdistance3 { get; set; }

        public double? Overdistance4 { get; set; }

        public double? Displacement { get; set; }

        /// <summary>
        ///  user text used as additional field in assemblies
        /// </summary>
        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
