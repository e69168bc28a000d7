/*
 * Holds one row of rule settings as a plain data class with no behaviour, mapped to a table
 * through data annotations. The key is supplied by the caller instead of being generated by the
 * database. Every string is capped at 255 characters, and every numeric property is nullable, so a
 * row may leave any value unset. The fields fall into parallel groups that share a layout but are
 * stored independently: a suffix-0 and a suffix-1 set of cleat and bolt values, two chamfer sets,
 * and four sets of diameter, standard, grade and assembly values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_ApexTieAntiSag
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops the database from assigning Key. Each new row must
        /// therefore be given its own unique value before saving, because two rows left at the
        /// default 0 would clash on the primary key.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength(255) makes annotation validation reject longer values, for example a
        /// 256-character Comment. Schema generation can also size the column from it. The same
        /// limit applies to every string property in the class.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string Purlin1 { get; set; }
        [StringLength(255)]
        public string Purlin2 { get; set; }
        [StringLength(255)]
        public string SupportMember1 { get; set; }
        [StringLength(255)]
        public string SupportMember2 { get; set; }
        /// <summary>
        /// A nullable int stores null as distinct from 0, so code that reads this property or any
        /// of the int? or double? properties below must handle a missing value.
        /// </summary>
        public int? UseDesignRules { get; set; }
        public double? StrutsAtRailWidth { get; set; }
        /// <summary>
        /// Nothing in this class ties StrutsAtRailNumber to how many of the three distance fields
        /// that follow are filled in. Any combination can be stored, including a count with all
        /// distances null.
        /// </summary>
        public int? StrutsAtRailNumber { get; set; }
        public double? StrutsAtRailDist1 { get; set; }
        public double? StrutsAtRailDist2 { get; set; }
        public double? StrutsAtRailDist3 { get; set; }
        public double? StrutsAtRailEndDist { get; set; }
        [StringLength(255)]
        public string StrutClass { get; set; }
        [StringLength(255)]
        public string StrutSection { get; set; }
        public int? StrutLongLegSide { get; set; }
        public int? StrutFlipped { get; set; }
        public double? StrutGap1 { get; set; }
        public double? StrutGap2 { get; set; }
        public int? StrutPosition1 { get; set; }
        public double? StrutOffsetFromEdge1 { get; set; }
        public int? StrutPosition2 { get; set; }
        public double? StrutOffsetFromEdge2 { get; set; }
        public int? StrutBoltsLayout { get; set; }
        public double? CleatWelds { get; set; }
        public int? WeldType { get; set; }
        /// <summary>
        /// This begins the group whose names end in RToR0 or 0. The same fields repeat with the
        /// suffix RToR1 or 1 from CleatClassRToR1 onward, and the two groups carry the same types
        /// field for field.
        /// </summary>
        [StringLength(255)]
        public string CleatClassRToR0 { get; set; }
        [StringLength(255)]
        public string CleatSectionRToR0 { get; set; }
        public int? CleatAlignmentRToR0 { get; set; }
        public int? CleatOrientationRToR0 { get; set; }
        public int? LongLegAtSecRToR0 { get; set; }
        public double? CleatEdge1RToR0 { get; set; }
        public double? CleatEdge2RToR0 { get; set; }
        public int? BoltLayoutRToR0 { get; set; }
        public double? BoltStartDistRToR0 { get; set; }
        public int? NumberOfBoltsRToR0 { get; set; }
        public double? BoltIntermediateDistRToR0 { get; set; }
        public double? BoltEndDistanceRToR0 { get; set; }
        public int? BoltsOnGaugeLineRToR0 { get; set; }
        public double? BackMarkRToR0 { get; set; }
        public double? BraceCleatStartDist0 { get; set; }
        public int? BraceCleatNoOfBolts0 { get; set; }
        public double? BraceCleatIntermedDist0 { get; set; }
        public int? BraceCleatBoltsOnGauge0 { get; set; }
        public double? BraceCleatBackMark0 { get; set; }
        public int? BraceCleatFirstHole0 { get; set; }
        public int? BraceCleatSlotDir0 { get; set; }
        public double? BraceCleatSlotLength0 { get; set; }
        public int? BraceCleatSecondHole0 { get; set; }
        public int? BraceCleatRadialSlotPos0 { get; set; }
        public int? BraceCleatRadialSlot0 { get; set; }
        public double? BraceCleatRadialSlotLength0 { get; set; }
        public double? BraceCleatRadialSlotAngle0 { get; set; }

        /// <summary>
        /// This flag sits between the two cleat groups, but the class never copies values from one
        /// group to the other. Both groups are saved as they are set, whatever this property holds.
        /// </summary>
        public int? CleatSameAsBottomRToR { get; set; }

        [StringLength(255)]
        public string CleatClassRToR1 { get; set; }
        [StringLength(255)]
        public string CleatSectionRToR1 { get; set; }
        public int? CleatAlignmentRToR1 { get; set; }
        public int? CleatOrientationRToR1 { get; set; }
        public int? LongLegAtSecRToR1 { get; set; }
        public double? CleatEdge1RToR1 { get; set; }
        public double? CleatEdge2RToR1 { get; set; }
        public int? BoltLayoutRToR1 { get; set; }
        public double? BoltStartDistRToR1 { get; set; }
        public int? NumberOfBoltsRToR1 { get; set; }
        public double? BoltIntermediateDistRToR1 { get; set; }
        public double? BoltEndDistanceRToR1 { get; set; }
        public int? BoltsOnGaugeLineRToR1 { get; set; }
        public double? BackMarkRToR1 { get; set; }
        public double? BraceCleatStartDist1 { get; set; }
        public int? BraceCleatNoOfBolts1 { get; set; }
        public double? BraceCleatIntermedDist1 { get; set; }
        public int? BraceCleatBoltsOnGauge1 { get; set; }
        public double? BraceCleatBackMark1 { get; set; }
        public int? BraceCleatFirstHole1 { get; set; }
        public int? BraceCleatSlotDir1 { get; set; }
        public double? BraceCleatSlotLength1 { get; set; }
        public int? BraceCleatSecondHole1 { get; set; }
        public int? BraceCleatRadialSlotPos1 { get; set; }
        public int? BraceCleatRadialSlot1 { get; set; }
        public double? BraceCleatRadialSlotLength1 { get; set; }
        public double? BraceCleatRadialSlotAngle1 { get; set; }

        /// <summary>
        /// The first chamfer set has a ChamferSameAsBottom field, while the second set, suffixed 2,
        /// has none. Its four sizes are stored on their own.
        /// </summary>
        public int? CleatChamfers { get; set; }
        public double? ChamferWidthBottom { get; set; }
        public double? ChamferHeightBottom { get; set; }
        public double? ChamferWidthTop { get; set; }
        public double? ChamferHeightTop { get; set; }
        public int? ChamferSameAsBottom { get; set; }

        public int? CleatChamfers2 { get; set; }
        public double? ChamferWidthBottom2 { get; set; }
        public double? ChamferHeightBottom2 { get; set; }
        public double? ChamferWidthTop2 { get; set; }
        public double? ChamferHeightTop2 { get; set; }

        /// <summary>
        /// Four sets of diameter, standard, grade and assembly follow: purlin cleat 1, strut cleat
        /// 1, purlin cleat 2 and strut cleat 2. In each set the diameter is a nullable double, and
        /// the other three are strings capped at 255 characters.
        /// </summary>
        public double? PurlinCleat1_DiameterRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat1_StandardRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat1_GradeRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat1_AssemblyRToR { get; set; }

        public double? StrutCleat1_DiameterRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat1_StandardRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat1_GradeRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat1_AssemblyRToR { get; set; }

        public double? PurlinCleat2_DiameterRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat2_StandardRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat2_GradeRToR { get; set; }

        [StringLength(255)]
        public string PurlinCleat2_AssemblyRToR { get; set; }

        public double? StrutCleat2_DiameterRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat2_StandardRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat2_GradeRToR { get; set; }

        [StringLength(255)]
        public string StrutCleat2_AssemblyRToR { get; set; }

        /// <summary>
        /// SystemInformation is the last column. It follows the same 255-character limit and may be
        /// null like every other string here.
        /// </summary>
        [StringLength(255)]
        public string SystemInformation { get; set; }
    }
}
