/*
 * Describes one row of a tee-cleat settings table keyed by a short that must be set in code, since
 * the store does not generate it. Unlike the FB_1 tee-cleat row, it carries no ProjectionType or
 * Overhang. The other columns map by name with nullable numbers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_2_Oversail_TeeCleat
    {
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
        public string FloorBeamBoltType { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltGrade { get; set; }
        
        public float? CleatWeldSize { get; set; }
    }
}
