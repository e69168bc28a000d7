/*
 * Describes one row of a tee-cleat settings table. The caller assigns the short key because store
 * generation is off. The columns share the property names, text is limited to 255 characters, and
 * the numeric values may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_1_Oversail_TeeCleat
    {
        /// <summary>
        /// A short limits keys to -32768 through 32767, and each new row must be given an unused
        /// value within that range.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        
        [StringLength(255)]
        public string FloorBeam { get; set; }
        
        [StringLength(255)]
        public string Type { get; set; }
        
        [StringLength(255)]
        public string CleatSize { get; set; }
        
        [StringLength(255)]
        public string EdgeDistType { get; set; }
        
        public float? EndDistNonStd { get; set; }
        
        public float? ChamferSizeUK { get; set; }
        
        public float? OriginOffset { get; set; }
        
        [StringLength(255)]
        public string ProjectionType { get; set; }
        
        public float? Overhang { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltType { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltGrade { get; set; }
        
        public float? CleatWeldSize { get; set; }
    }
}
