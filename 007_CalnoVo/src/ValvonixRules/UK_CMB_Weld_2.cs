/*
 * Has the same three columns and limits as UK_CMB_Weld: a 64-character key, a run name and a
 * 15-character owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_CMB_Weld_2
    /// </summary>
    public class UK_CMB_Weld_2
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        /// <summary>
        /// OwnerText is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

    }
}
