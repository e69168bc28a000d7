/*
 * Names a model role with an Items number. AutoConnectionCategoriesItemsDesc rows that point to
 * this role are gathered in one collection.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionModelRole
    {
        /// <summary>
        /// The empty set keeps the collection non-null on new instances.
        /// </summary>
        public AutoConnectionModelRole()
        {
            AutoConnectionCategoriesItemsDescs = new HashSet<AutoConnectionCategoriesItemsDesc>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }
        public int? Items { get; set; }

        public virtual ICollection<AutoConnectionCategoriesItemsDesc> AutoConnectionCategoriesItemsDescs { get; set; }
    }
}
