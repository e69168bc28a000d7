/*
 * Describes one row of a plate-cleat settings table under a caller-assigned short key. Unlike the
 * FB_1 plate-cleat row, it has no CleatType, ProjectionType or Overhang columns. Names map
 * directly, text is capped at 255 characters and numbers are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_2_Oversail_PlateCleat
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        
        [StringLength(255)]
        public string FloorBeam { get; set; }
        
        [StringLength(255)]
        public string Type { get; set; }
        
        public float? PltThk { get; set; }
        
        [StringLength(255)]
        public string EdgeDistType { get; set; }
        
        public float? EdgeDistNonStd { get; set; }
        
        public float? EndDistNonStd { get; set; }
        
        public float? OriginOffset { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltType { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltGrade { get; set; }
        
        public float? CleatWeldSize { get; set; }
    }
}
