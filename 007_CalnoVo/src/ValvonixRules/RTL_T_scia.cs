/*
 * Entity row with a 64-character string key and a 64-character RunBezeichnung, with no explicit
 * table name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RTL_T_scia
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string RunBezeichnung { get; set; }
    }
}
