/*
 * Maps the INFOSTATUS table, named explicitly because the class name drops the final S.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("INFOSTATUS")]
    public class INFOSTATU
    {
        /// <summary>
        /// With no DatabaseGenerated option, Entity Framework's convention has the database
        /// generate this integer key.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(50)]
        public string Statusname { get; set; }
    }
}
