/*
 * Maps one row of the UK1_TPT_ApexHaunchPlateDesignDepth rule table to a plain object of settable
 * properties, with no behaviour of its own. Its columns and their order match
 * UK1_TPT_ApexHaunchPlate, except that DesignDepth stands where that class has WebPltDepth. Every
 * column besides the key is nullable, so any value a row leaves empty comes back as null and must
 * be checked before use.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_ApexHaunchPlateDesignDepth
    {
        /// <summary>
        /// The inserting code assigns KEY, because database generation is off. Values must be
        /// unique and lie between -32768 and 32767.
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
        public float? H1DesignLen { get; set; }
        public float? H2DesignLen { get; set; }
        /// <summary>
        /// DesignDepth takes the place of WebPltDepth in the Plate class, so code that works with
        /// both tables must read whichever of these names its row type has.
        /// </summary>
        public float? DesignDepth { get; set; }
        public float? WebPltThk { get; set; }
        public float? FlgPltThk { get; set; }
        public float? FlgPltWid { get; set; }
        public float? BoltDia { get; set; }
        [StringLength(255)]
        public string? BoltType { get; set; }
        [StringLength(255)]
        public string? BoltGrade { get; set; }
        /// <summary>
        /// Inverted is a nullable short rather than a bool, so a row may hold any value in the
        /// short range, or none.
        /// </summary>
        public short? Inverted { get; set; }
        [StringLength(255)]
        public string? SiteorShop { get; set; }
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
        /// <summary>
        /// These seven weld sizes match those of UK1_TPT_ApexHaunchPlate. That includes
        /// HaunchBotFlgTo2ndMemWeldSize, which UK1_TPT_ApexHaunchNoHaunch lacks.
        /// </summary>
        public float? MemTopFlgWeldSize { get; set; }
        public float? HaunchBotFlgWeldSize { get; set; }
        public float? MemWebWeldSize { get; set; }
        public float? MemBotFlgWeldSize { get; set; }
        public float? HaunchWebtoEPltWeldSize { get; set; }
        public float? HaunchWebtoMemWeldSize { get; set; }
        public float? HaunchBotFlgTo2ndMemWeldSize { get; set; }
    }
}
