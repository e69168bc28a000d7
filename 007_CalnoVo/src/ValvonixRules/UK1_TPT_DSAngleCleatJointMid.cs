/*
 * Holds one row of an angle cleat rule table keyed by a caller-supplied short Key. It has nullable
 * member names, clearances, angle sizes, top and bottom details, and bolt, weld, slot and
 * bolt-group values. It differs from the edge class in its columns. It has no AngleTopProj1 or
 * VerticalOffsetAngle2, and no edge distance for the first bolt group on either side. Its group
 * spacing columns are DistanceVerG1G2Main and DistanceVerG1G2Sec. The two classes share no base
 * type, so nothing here lets one stand in for the other.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_DSAngleCleatJointMid 
    {
        /// <summary>
        /// Because DatabaseGeneratedOption.None is set, the database never fills Key. Two rows
        /// saved with the same short value collide on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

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
        /// Clearances are floats that are null when unset. A null here is different from a stored
        /// 0, and any reader must handle both cases.
        /// </summary>
        public float? CleaeancetoMain1 { get; set; }

        public float? ClearancetoSec1 { get; set; }

        public float? CleaeancetoMain2 { get; set; }

        public float? ClearancetoSec2 { get; set; }

        /// <summary>
        /// AutoNotch is stored as a nullable short, so a flag-like value is not limited to 0 and 1
        /// by the type.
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
        /// Both cutbacks are floats, and this class has no double-precision measurements.
        /// </summary>
        public float? SecondaryMemCutback1 { get; set; }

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
        /// Bolt diameter, type, grade and hole tolerance sit together. Only the two text columns
        /// are length-limited, each to 255 characters.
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
        /// The first main-side group count is named NoBoltsVerG1 without a Main suffix, unlike
        /// NoBoltsVerG1Sec below. Code matching columns by suffix would miss it.
        /// </summary>
        public short? NoBoltsVerG1 { get; set; }

        public float? CenGrp1Main { get; set; }

        public short? NoBoltsVerG2Main { get; set; }

        /// <summary>
        /// The group 2 offset is DistanceVerG1G2Main here, not DistanceGroup2Main as in the edge
        /// class.
        /// </summary>
        public float? DistanceVerG1G2Main { get; set; }

        [StringLength(255)]
        public string? BoltSiteShopMain { get; set; }

        public short? NoBoltsVerG1Sec { get; set; }

        public float? CenGrp1Sec { get; set; }

        public short? NoBoltsVerG2Sec { get; set; }

        public float? DistanceVerG1G2Sec { get; set; }

        /// <summary>
        /// BoltSiteShopSec closes the secondary-side set, which mirrors the main side column for
        /// column.
        /// </summary>
        [StringLength(255)]
        public string? BoltSiteShopSec { get; set; }
    }
}
