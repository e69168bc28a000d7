/*
 * Maps a row that links a string key to a section and a RunBezeichnung, each of which is limited
 * to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PfstB_U_Profile
    {
        [Key, StringLength(64)]
        public string Key { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [StringLength(64)]
        public string RunBezeichnung { get; set; }
    }
}
