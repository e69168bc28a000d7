/*
 * Holds one row of a rule table for an angle cleat joint, keyed by a short Key that the caller
 * assigns. Text columns name the main member, two secondary members, type and setout. These are
 * followed by nullable measurements and counts for two angles, top and bottom details, bolts,
 * weld, slots and bolt groups on the main and secondary sides. The class has no behaviour. Every
 * column except Key is nullable, so an unset value reads as null rather than zero. Each string is
 * capped at 255 characters by StringLength, which both validation and schema mapping honour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_DSAngleCleatJointEdge
    {
        /// <summary>
        /// Key is the primary key, and DatabaseGeneratedOption.None stops the database from
        /// assigning it. Every new row must therefore carry a unique value before it is saved, and
        /// as a short it can go no higher than 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// The three member columns are nullable strings limited to 255 characters, so a
        /// 256-character name fails StringLength validation.
        /// </summary>
        [StringLength(255)]
        public string? MainMember { get; set; }

        [StringLength(255)]
        public string? SecondaryMember1 { get; set; }

        [StringLength(255)]
        public string? SecondaryMember2 { get; set; }

        [StringLength(255)]
        public string? Type { get; set; }

        [StringLength(255)]
        public string? setout { get; set; }

        /// <summary>
        /// The clearances for sides 1 and 2 are single-precision floats. A value like 12.5 is
        /// stored exactly, but longer decimals round to about seven significant digits.
        /// </summary>
        public float? CleaeancetoMain1 { get; set; }

        public float? ClearancetoSec1 { get; set; }

        public float? CleaeancetoMain2 { get; set; }

        public float? ClearancetoSec2 { get; set; }

        /// <summary>
        /// AutoNotch is a nullable short rather than a bool, so it can hold values other than 0 and
        /// 1, or null when unset.
        /// </summary>
        public short? AutoNotch { get; set; }

        [StringLength(255)]
        public string? Angle1Size { get; set; }

        public float? Angle1Len { get; set; }

        [StringLength(255)]
        public string? Angle2Size { get; set; }

        public float? Angle2Len { get; set; }

        [StringLength(255)]
        public string? Placing { get; set; }

        /// <summary>
        /// AngleTopProj1 and VerticalOffsetAngle2 are doubles, unlike the float measurements around
        /// them. They are the only columns in this class that keep roughly fifteen significant
        /// digits.
        /// </summary>
        public double? AngleTopProj1 { get; set; }

        public float? SecondaryMemCutback1 { get; set; }

        public double? VerticalOffsetAngle2 { get; set; }

        public float? SecondaryMemCutback2 { get; set; }

        [StringLength(255)]
        public string? AngleLongLegSide1 { get; set; }

        [StringLength(255)]
        public string? AngleLongLegSide2 { get; set; }

        [StringLength(255)]
        public string? TopDetail1Type { get; set; }

        [StringLength(255)]
        public string? BottomDetail1Type { get; set; }

        public float? TopDetail1Depth { get; set; }

        public float? BottomDetail1Depth { get; set; }

        public float? TopBottomDetail1Length { get; set; }

        [StringLength(255)]
        public string? TopBottomDetail1Side { get; set; }

        [StringLength(255)]
        public string? TopDetail2Type { get; set; }

        [StringLength(255)]
        public string? BottomDetail2Type { get; set; }

        public float? TopDetail2Depth { get; set; }

        public float? BottomDetail2Depth { get; set; }

        public float? TopBottomDetail2Length { get; set; }

        [StringLength(255)]
        public string? TopBottomDetail2Side { get; set; }

        /// <summary>
        /// BoltDia and holetolerance are stored as separate nullable floats, and no attribute here
        /// limits their range.
        /// </summary>
        public float? BoltDia { get; set; }

        [StringLength(255)]
        public string? bolttype { get; set; }

        [StringLength(255)]
        public string? boltgrade { get; set; }

        public float? holetolerance { get; set; }

        [StringLength(255)]
        public string? Weld { get; set; }

        public short? WeldType { get; set; }

        public float? WeldSize { get; set; }

        [StringLength(255)]
        public string? SlottedPartsMain { get; set; }

        [StringLength(255)]
        public string? SlotDireMain { get; set; }

        public float? SlotOffsetMain { get; set; }

        [StringLength(255)]
        public string? SlottedPartsSec { get; set; }

        [StringLength(255)]
        public string? SlotDirecSec { get; set; }

        public float? SlotOffsetSec { get; set; }

        public float? NotchLength { get; set; }

        public short? NoperCleatmain { get; set; }

        public float? CenterMain { get; set; }

        public float? BackMarkMain { get; set; }

        public short? NoperCleatSec { get; set; }

        public float? CenterSec { get; set; }

        public float? BackMarkSec { get; set; }

        /// <summary>
        /// Each main-side bolt group has a count and centres. Group 1 adds Edge1Main and group 2
        /// adds DistanceGroup2Main. The secondary side below repeats the same six columns with a
        /// Sec suffix.
        /// </summary>
        public short? NoBoltsVerG1Main { get; set; }

        public float? CenGrp1Main { get; set; }

        public float? Edge1Main { get; set; }

        public short? NoBoltsVerG2Main { get; set; }

        public float? CenGrp2Main { get; set; }

        public float? DistanceGroup2Main { get; set; }

        [StringLength(255)]
        public string? BoltSiteShopMain { get; set; }

        public short? NoBoltsVerG1Sec { get; set; }

        public float? CenGrp1Sec { get; set; }

        public float? Edge1Sec { get; set; }

        public short? NoBoltsVerG2Sec { get; set; }

        public float? CenGrp2Sec { get; set; }

        public float? DistanceGroup2Sec { get; set; }

        [StringLength(255)]
        public string? BoltSiteShopSec { get; set; }
    }
}
