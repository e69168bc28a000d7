/*
 * Maps a base category with a caller-assigned key, a category name, an owner text and two image
 * paths of up to 255 characters. It also exposes navigation collections of DetailMasterTable and
 * DetViewRequestCategory rows. The class has no Table attribute, so the table name follows the
 * mapping conventions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    public class DetBaseCategory
    {
        /// <summary>
        /// Both collections start as empty HashSets, so related rows can be added to a new category
        /// without a null check.
        /// </summary>
        public DetBaseCategory()
        {
            this.DetailMasterTables = new HashSet<DetailMasterTable>();
            this.DetViewRequestCategories = new HashSet<DetViewRequestCategory>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string Category { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [StringLength(255)]
        public string Image { get; set; }

        [StringLength(255)]
        public string ImageInactive { get; set; }

        /// <summary>
        /// The property is virtual so the mapping framework can override it, for example with a
        /// lazy-loading proxy that fills the collection on first access.
        /// </summary>
        public virtual ICollection<DetailMasterTable> DetailMasterTables { get; set; }

        public virtual ICollection<DetViewRequestCategory> DetViewRequestCategories { get; set; }
    }
}
