/*
 * Holds one row of an eaves connection rule table keyed by a caller-assigned short KEY. Text
 * columns cover column, rafter, type and set-out. Nullable values cover the plate, web, Morris and
 * rib stiffeners, cap plate, bolts and welds. Bolts are described as one horizontal row plus up to
 * four vertical groups. Each later group has a DistanceVerGnGm column pairing it with the group
 * before it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_EavesHaunchNoHaunch
    {
        /// <summary>
        /// KEY, written in capitals here, is the primary key. With DatabaseGeneratedOption.None
        /// set, the caller must supply a unique short before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        [StringLength(255)]
        public string? Column { get; set; }

        [StringLength(255)]
        public string? Rafter { get; set; }

        [StringLength(255)]
        public string? Type { get; set; }

        [StringLength(255)]
        public string? SetOut { get; set; }

        /// <summary>
        /// Plate thickness, length, projection and fabrication gap are nullable floats, so null
        /// means unset rather than zero.
        /// </summary>
        public float? PltThk { get; set; }

        public float? PltLen { get; set; }

        public float? PltProj { get; set; }

        public float? FabGap { get; set; }

        public float? TopWebStifThk { get; set; }

        public float? BotWebStifThk { get; set; }

        public float? WebStifWid { get; set; }

        public float? MorrisStifThk { get; set; }

        public float? MorrisStifWid { get; set; }

        public float? MorrisStifBoltClearance { get; set; }

        /// <summary>
        /// MorrisStifStartFrom, NoOfRibStif and RibStifStartFrom are nullable shorts. No attribute
        /// here stops a zero or negative count.
        /// </summary>
        public short? MorrisStifStartFrom { get; set; }

        public short? NoOfRibStif { get; set; }

        public short? RibStifStartFrom { get; set; }

        [StringLength(255)]
        public string? RibStifShape { get; set; }

        public float? RibStifThk { get; set; }

        public float? RibStifWid { get; set; }

        public float? RibStifLen { get; set; }

        public float? ChamferDimAllStif { get; set; }

        [StringLength(255)]
        public string? FitColumnTop { get; set; }

        public float? ColumnProjection { get; set; }

        [StringLength(255)]
        public string? CapPltType { get; set; }

        public float? CapPltThk { get; set; }

        public float? CapPltWid { get; set; }

        public float? CapPltLen { get; set; }

        public float? CapPltEdgeDist { get; set; }

        public float? BoltDia { get; set; }

        [StringLength(255)]
        public string? BoltType { get; set; }

        [StringLength(255)]
        public string? BoltGrade { get; set; }

        /// <summary>
        /// Inverted is a nullable short rather than a bool, so it accepts any value from -32768 to
        /// 32767.
        /// </summary>
        public short? Inverted { get; set; }

        [StringLength(255)]
        public string? SiteOrShop { get; set; }

        public short? NoBoltsHor { get; set; }

        public float? PitchHor { get; set; }

        public float? PltEdge1Hor { get; set; }

        public float? PltEdge2Hor { get; set; }

        [StringLength(255)]
        public string? PosionHor { get; set; }

        public float? OffsetHor { get; set; }

        /// <summary>
        /// Vertical groups 1 to 4 each have a count and centres. Only group 1 has an edge distance
        /// (Edge1Ver), while groups 2 to 4 each have a distance to the group before.
        /// </summary>
        public short? NoBoltsVerG1 { get; set; }

        public float? CentersVerG1 { get; set; }

        public float? Edge1Ver { get; set; }

        public short? NoBoltsVerG2 { get; set; }

        public float? CentersVerG2 { get; set; }

        public float? DistanceVerG1G2 { get; set; }

        public short? NoBoltsVerG3 { get; set; }

        public float? CentersVerG3 { get; set; }

        public float? DistanceVerG2G3 { get; set; }

        public short? NoBoltsVerG4 { get; set; }

        public float? CentersVerG4 { get; set; }

        public float? DistanceVerG3G4 { get; set; }

        /// <summary>
        /// The weld sizes are independent nullable floats, and WeldSizeAllStif at the end applies a
        /// single value to all stiffeners.
        /// </summary>
        public float? SecMemTopFlgWeldSize { get; set; }

        public float? HaunchBotFlgWeldSize { get; set; }

        public float? SecMemWebWeldSize { get; set; }

        public float? HaunchWebToEndPltWeldSize { get; set; }

        public float? SecMemBotWeldSize { get; set; }

        public float? HaunchWebToSecMemWeldSize { get; set; }

        public float? WeldSizeAllStif { get; set; }
    }
}
