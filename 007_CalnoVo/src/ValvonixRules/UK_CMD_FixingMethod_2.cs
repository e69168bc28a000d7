/*
 * Has the same columns and limits as UK_CMD_FixingMethod: a 64-character key, a run name and a
 * 15-character owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_CMD_FixingMethod_2
    /// </summary>
    public class UK_CMD_FixingMethod_2
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        /// <summary>
        /// OwnerText allows only 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

    }
}
