/*
 * Has the same members and limits as RULE_Hall_Torlara_eaves: a 64-character string key, a
 * 128-character Section, a 64-character RunBezeichnung, and nullable DistX and DistY.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_Torlara_purlin
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(128)]
        public string Section { get; set; }
        [StringLength(64)]
        public string RunBezeichnung { get; set; }
        public float? DistX { get; set; }
        public float? DistY { get; set; }
    }



}
