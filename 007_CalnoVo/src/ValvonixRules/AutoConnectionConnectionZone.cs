/*
 * Represents a connection zone row. Many AutoConnectionCategoriesItemsDesc rows can be reached
 * from it through its collection.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionConnectionZone
    {
        /// <summary>
        /// The collection starts as an empty HashSet, so code can add related rows to a new
        /// instance without first checking for null.
        /// </summary>
        public AutoConnectionConnectionZone()
        {
            AutoConnectionCategoriesItemsDescs = new HashSet<AutoConnectionCategoriesItemsDesc>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<AutoConnectionCategoriesItemsDesc> AutoConnectionCategoriesItemsDescs { get; set; }
    }
}
