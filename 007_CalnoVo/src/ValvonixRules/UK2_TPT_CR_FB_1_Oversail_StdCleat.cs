/*
 * Describes one row of a standard-cleat settings table. Its short key is never generated by the
 * store and must be set before insert. The property names map straight to the column names, every
 * text property is limited to 255 characters, and each numeric column may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_CR_FB_1_Oversail_StdCleat
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        
        [StringLength(255)]
        public string FloorBeam { get; set; }
        
        [StringLength(255)]
        public string Type { get; set; }
        
        [StringLength(255)]
        public string CleatType { get; set; }
        
        /// <summary>
        /// BoltedCleat is a nullable short rather than a bool, so it holds a number or null, and
        /// readers must handle both cases.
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
        public string ProjectionType { get; set; }
        
        public float? Overhang { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltType { get; set; }
        
        [StringLength(255)]
        public string FloorBeamBoltGrade { get; set; }
        
        public float? CleatWeldSize { get; set; }
    }
}
