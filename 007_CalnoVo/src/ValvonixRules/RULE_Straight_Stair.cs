/*
 * Entity keyed by a required text Key of up to 64 characters, with an optional Section,
 * RunBezeichnung, and float DistX and DistY values.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Straight_Stair
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
        public float? DistX { get; set; }
        public float? DistY { get; set; }
    }
}
