/*
 * Maps one row of a small lookup made of a string key of up to 64 characters, a run name and an
 * owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_CMB_Weld
    /// </summary>
    public class UK_CMB_Weld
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
