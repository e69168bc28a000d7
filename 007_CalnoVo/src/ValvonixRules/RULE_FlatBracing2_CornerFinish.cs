/*
 * Entity pairing a caller-assigned integer key with an optional run name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FlatBracing2_CornerFinish
    {
        /// <summary>
        /// The database does not generate this key, so set it before saving a new row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
    }
}
