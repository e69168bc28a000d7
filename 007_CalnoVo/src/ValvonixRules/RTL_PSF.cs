/*
 * Entity row whose string key and RunBezeichnung are both limited to 32 characters; the table name
 * follows convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RTL_PSF
    {
        [Key]
        [StringLength(32)]
        public string Key { get; set; }
        [StringLength(32)]
        public string RunBezeichnung { get; set; }
    }
}
