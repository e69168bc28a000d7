/*
 * Maps rows of the DetailStyleMapNew table with a caller-assigned key, a run name, two required
 * flags, an owner text and an item count. It also holds collections of the DetailProcessStep and
 * DetailStyleMapItem rows that navigate to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    [Table("DetailStyleMapNew")]
    public class DetailStyleMapNew
    {
        public DetailStyleMapNew()
        {
            // Both collections start empty, so steps and items can be added to a new map directly.
            this.DetailProcessSteps = new HashSet<DetailProcessStep>();
            this.DetailStyleMapItems = new HashSet<DetailStyleMapItem>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// Unlike the nullable settings elsewhere, these two flags are non-nullable bools, so a new
        /// instance holds false and the column cannot carry a NULL into the object.
        /// </summary>
        public bool UseSinglepartStyleOfModelobject { get; set; }

        public bool UseMainpartStyleOfModelobject { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public int? Items { get; set; }

        public virtual ICollection<DetailProcessStep> DetailProcessSteps { get; set; }

        public virtual ICollection<DetailStyleMapItem> DetailStyleMapItems { get; set; }
    }
}
