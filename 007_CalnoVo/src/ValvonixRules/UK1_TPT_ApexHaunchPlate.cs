/*
 * Maps one row of the UK1_TPT_ApexHaunchPlate rule table to a plain object of settable properties,
 * with no behaviour of its own. Its columns match UK1_TPT_ApexHaunchNoHaunch with seven more:
 * H1DesignLen, H2DesignLen, WebPltDepth, WebPltThk, FlgPltThk and FlgPltWid after Clearance, and
 * HaunchBotFlgTo2ndMemWeldSize at the end. UK1_TPT_ApexHaunchPlateDesignDepth has the same set,
 * except that WebPltDepth is replaced by DesignDepth. Code that handles all three apex tables must
 * check which of these columns a given type has.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_ApexHaunchPlate
    {
        /// <summary>
        /// KEY is not generated by the database, so the inserting code must give each row a
        /// distinct short value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        [StringLength(255)]
        public string? Rafter1 { get; set; }
        [StringLength(255)]
        public string? Rafter2 { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        [StringLength(255)]
        public string? SetOutDirection { get; set; }
        [StringLength(255)]
        public string? SetOutOrientation { get; set; }
        public float? CorrectionAngle { get; set; }
        public float? PltThk { get; set; }
        public float? PltLen { get; set; }
        public float? Projection { get; set; }
        public float? Clearance { get; set; }
        /// <summary>
        /// The plate dimension columns start here. Like the rest, they are nullable floats, so any
        /// of them may be absent in a row and must be checked before use.
        /// </summary>
        public float? H1DesignLen { get; set; }
        public float? H2DesignLen { get; set; }
        public float? WebPltDepth { get; set; }
        public float? WebPltThk { get; set; }
        public float? FlgPltThk { get; set; }
        public float? FlgPltWid { get; set; }
        public float? BoltDia { get; set; }
        [StringLength(255)]
        public string? BoltType { get; set; }
        [StringLength(255)]
        public string? BoltGrade { get; set; }
        public short? Inverted { get; set; }
        [StringLength(255)]
        public string? SiteorShop { get; set; }
        /// <summary>
        /// NoBoltsHor is a short, so a bolt count must fit in 16 bits. The pitch, edge and offset
        /// values beside it are float.
        /// </summary>
        public short? NoBoltsHor { get; set; }
        public float? PitchHor { get; set; }
        public float? Edge1Hor { get; set; }
        public float? Edge2Hor { get; set; }
        [StringLength(255)]
        public string? PositionHor { get; set; }
        public float? OffsetHor { get; set; }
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
        public float? MemTopFlgWeldSize { get; set; }
        public float? HaunchBotFlgWeldSize { get; set; }
        public float? MemWebWeldSize { get; set; }
        public float? MemBotFlgWeldSize { get; set; }
        public float? HaunchWebtoEPltWeldSize { get; set; }
        public float? HaunchWebtoMemWeldSize { get; set; }
        /// <summary>
        /// The NoHaunch class lacks this weld size, so code that copies values from that class into
        /// this one has no source for it.
        /// </summary>
        public float? HaunchBotFlgTo2ndMemWeldSize { get; set; }
    }
}
