/*
 * Describes one row of a plate-cleat settings table, keyed by a short that the caller must supply
 * because DatabaseGenerated(None) turns off store-generated keys. The property names match the
 * columns, so no Column attributes are needed. Text is capped at 255 characters and each number
 * may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_1_Oversail_PlateCleat
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        
        [StringLength(255)]
        public string FloorBeam { get; set; }
        
        [StringLength(255)]
        public string Type { get; set; }
        
        /// <summary>
        /// float? lets an empty plate thickness read as null rather than 0.
        /// </summary>
        public float? PltThk { get; set; }
        
        [StringLength(255)]
        public string CleatType { get; set; }
        
        [StringLength(255)]
        public string EdgeDistType { get; set; }
        
        public float? EdgeDistNonStd { get; set; }
        
        public float? EndDistNonStd { get; set; }
        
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
