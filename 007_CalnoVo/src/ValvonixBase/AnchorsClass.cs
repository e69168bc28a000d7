/*
 * Maps the AnchorsClass table: a named class row with an application-assigned ID that owns a
 * collection of AnchorsName rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsClass")]
    public partial class AnchorsClass
    {
        public AnchorsClass()
        {
            // Starts empty so names can be added to a new class before it is saved.
            AnchorsNames = new HashSet<AnchorsName>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }

        public virtual ICollection<AnchorsName> AnchorsNames { get; set; }
    }

}
