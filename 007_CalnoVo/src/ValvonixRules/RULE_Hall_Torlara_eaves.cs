/*
 * Maps one row keyed by a string of up to 64 characters, with a Section of up to 128, a
 * RunBezeichnung of up to 64, and nullable DistX and DistY floats.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_Torlara_eaves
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
