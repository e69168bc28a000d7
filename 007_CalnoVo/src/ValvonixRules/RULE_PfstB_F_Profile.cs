/*
 * Maps a row that links a string key of up to 64 characters to a section and a RunBezeichnung of
 * up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PfstB_F_Profile
    {
        [Key, StringLength(64)]
        public string Key { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [StringLength(255)]
        public string RunBezeichnung { get; set; }
    }
}
