/*
 * Maps one entry of a style map, identified by the pair Key and Order. The entry links an optional
 * qualifier set, detail style and style overrides plus a script text to its parent
 * DetailStyleMapNew. The class has no Table attribute, so its table name follows conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    public class DetailStyleMapItem
    {
        /// <summary>
        /// Key and Order together form a composite primary key, and Column(Order) fixes their
        /// sequence with Key first, which annotation mapping needs when more than one Key attribute
        /// is present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int Order { get; set; }

        public string Script { get; set; }

        public int? ObjQualifierSet { get; set; }

        public int? DetailStyle { get; set; }

        public int? DetailStyleOverrides { get; set; }

        public virtual DetailStyle DetailStyle1 { get; set; }

        public virtual DetailStyleMapNew DetailStyleMapNew { get; set; }

        public virtual DetObjQualifierSet DetObjQualifierSet { get; set; }
    }
}
