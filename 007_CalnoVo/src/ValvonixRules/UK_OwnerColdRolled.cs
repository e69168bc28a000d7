/*
 * Maps one owner row, which pairs an owner ID with a name and a numeric KEY.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_OwnerColdRolled
    /// </summary>
    public class UK_OwnerColdRolled
    {
        /// <summary>
        /// Despite its name, KEY is not the primary key; OwnerID carries [Key].
        /// </summary>
        public int? KEY { get; set; }

        /// <summary>
        /// OwnerID is the string primary key, capped at 50 characters.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string? OwnerID { get; set; }

        [StringLength(50)]
        public string? OwnerName { get; set; }

    }
}
