/*
 * Maps rows of the DetObjQualifierSet table with a caller-assigned key, a run name, an optional
 * group number and an owner text. Each row sits below one parent DetObjQualifierSetGroup, reached
 * through a single navigation. It also owns three child collections: style map items, view
 * dimension point selections and qualifier set items.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    [Table("DetObjQualifierSet")]
    public class DetObjQualifierSet
    {
        /// <summary>
        /// All three collections start as empty HashSets, so children can be added to a new set at
        /// once; the single group navigation stays null until it is set or loaded.
        /// </summary>
        public DetObjQualifierSet()
        {
            this.DetailStyleMapItems = new HashSet<DetailStyleMapItem>();
            this.DetViewDimPointSelections = new HashSet<DetViewDimPointSelection>();
            this.DetObjQualifierSetItems = new HashSet<DetObjQualifierSetItem>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? Group { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// This collection holds DetailStyleMapItem rows, whose DetObjQualifierSet navigation
        /// points back here.
        /// </summary>
        public virtual ICollection<DetailStyleMapItem> DetailStyleMapItems { get; set; }

        public virtual DetObjQualifierSetGroup DetObjQualifierSetGroup { get; set; }

        public virtual ICollection<DetViewDimPointSelection> DetViewDimPointSelections { get; set; }

        public virtual ICollection<DetObjQualifierSetItem> DetObjQualifierSetItems { get; set; }
    }
}
