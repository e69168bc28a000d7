/*
 * Maps one row of a rule table onto a plain entity class through data annotations, so that an
 * Entity Framework style mapper can read and write it. The class holds only auto-properties and
 * has no behaviour of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SRCB
    {
        /// <summary>
        /// Key is the primary key. Database generation is switched off, so whoever inserts a row
        /// must assign a unique value to it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// StringLength caps each text column: 50 characters for the labels and bolt specification,
        /// and 128 for the section and rail names.
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        [StringLength(128)]
        public string SideRail1 { get; set; }

        [StringLength(128)]
        public string SideRail2 { get; set; }

        /// <summary>
        /// Every numeric column is nullable, so a row can leave any setting empty and readers must
        /// handle null.
        /// </summary>
        public double? CutAngle1 { get; set; }

        public double? CutAngle2 { get; set; }

        public double? Gap { get; set; }

        public short? MountingHoles { get; set; }

        public double? MountingHolesDiameter { get; set; }

        [StringLength(50)]
        public string Standard { get; set; }

        [StringLength(50)]
        public string Grade { get; set; }

        [StringLength(50)]
        public string Set { get; set; }

        public double? BoltsDiameter { get; set; }

        public short? BoltsLocation { get; set; }

        public double? DistFirstBolt { get; set; }

        public short? NumBoltsAlong { get; set; }

        public double? InterDistAlong { get; set; }

        public short? NumBoltsAcross { get; set; }

        public double? InterDistAcross { get; set; }

        public int? InvertBolts { get; set; }    
    }
}
