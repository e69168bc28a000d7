/*
 * Same properties, types and limits as RULE_Straight_Stair: a required text Key, a Section of up
 * to 128 characters, RunBezeichnung, and float DistX and DistY.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_StructElem_Eaves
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
