/*
 * Describes one row of a standard-cleat settings table under a short key the caller supplies.
 * Compared with the FB_1 standard-cleat row, it lacks CleatType, ProjectionType and Overhang.
 * Names map directly to columns and text is limited to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_2_Oversail_StdCleat
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        
        [StringLength(255)]
        public string FloorBeam { get; set; }
        
        [StringLength(255)]
        public string Type { get; set; }
        
        /// <summary>
        /// This nullable short may be null or any short value, and is not a bool.
        /// </summary>
        public short? BoltedCleat { get; set; }
        
        [StringLength(255)]
        public string CleatBoltType { get; set; }
        
        [StringLength(255)]
        public string CleatBoltGrade { get; set; }
        
        [StringLength(255)]
        public string SiteorShop { get; set; }
        
        public float? OriginOffset { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltType { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltGrade { get; set; }
        
        public float? CleatWeldSize { get; set; }
    }
}
