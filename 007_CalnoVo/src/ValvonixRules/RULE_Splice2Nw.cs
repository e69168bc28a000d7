/*
 * Maps one rule table row onto a data-only entity class through annotations. Its members match
 * those of RULE_Splice3Nw one for one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Splice2Nw
    {
        /// <summary>
        /// The primary key is supplied by the caller and is never generated by the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot, so Column maps it to
        /// Tie_Beam. Renaming the property keeps the mapping, while editing the string points it at
        /// a different column.
        /// </summary>
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }

        public double? Gap { get; set; }

        public double? PlateThickness { get; set; }

        public double? BoltDiameter { get; set; }

        /// <summary>
        /// Count and dimension fields are nullable, so an empty cell loads as null rather than
        /// zero.
        /// </summary>
        public short? NmLongitudinal { get; set; }

        public short? NmTransversal { get; set; }

        public double? DistanceLongitudinal { get; set; }

        public double? DistanceTransversal { get; set; }

        public double? EdgeDistanceLongitudinal { get; set; }

        public double? EdgeDistanceTransversal { get; set; }
        public double? ThicknessFlangeSplice { get; set; }

        public short? NmTransversalFlange { get; set; }

        public double? FlangePitch { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
