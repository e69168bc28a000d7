/*
 * Maps one row of the UK1_TPT_ApexHaunchNoHaunch rule table to a plain object of settable
 * properties, keyed by a short named KEY. Every column other than the key is nullable, so readers
 * must handle null for any value that a row leaves empty. The two ApexHaunchPlate classes repeat
 * this column set and add plate dimension columns and one more weld size, which makes this the
 * narrowest of the three.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_ApexHaunchNoHaunch
    {
        /// <summary>
        /// The inserting code supplies KEY, because database generation is off. Each row needs a
        /// distinct value within the range of a short.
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
        public float? BoltDia { get; set; }
        [StringLength(255)]
        public string? BoltType { get; set; }
        [StringLength(255)]
        public string? BoltGrade { get; set; }
        public short? Inverted { get; set; }
        [StringLength(255)]
        public string? SiteorShop { get; set; }
        /// <summary>
        /// The Hor columns describe a single group by count, pitch, two edge distances, a position
        /// text and an offset. The Ver columns that follow split into four numbered groups instead.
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
        /// <summary>
        /// Groups 2 to 4 each carry a DistanceVer value named after a pair of group numbers: G1G2,
        /// G2G3 and G3G4. Only group 1 has Edge1Ver.
        /// </summary>
        public float? DistanceVerG1G2 { get; set; }
        public short? NoBoltsVerG3 { get; set; }
        public float? CentersVerG3 { get; set; }
        public float? DistanceVerG2G3 { get; set; }
        public short? NoBoltsVerG4 { get; set; }
        public float? CentersVerG4 { get; set; }
        public float? DistanceVerG3G4 { get; set; }
        /// <summary>
        /// Six weld sizes close the row. Each is a nullable float, so a null means the row gives no
        /// size for that weld.
        /// </summary>
        public float? MemTopFlgWeldSize { get; set; }
        public float? HaunchBotFlgWeldSize { get; set; }
        public float? MemWebWeldSize { get; set; }
        public float? MemBotFlgWeldSize { get; set; }
        public float? HaunchWebtoEPltWeldSize { get; set; }
        public float? HaunchWebtoMemWeldSize { get; set; }
    }
}
