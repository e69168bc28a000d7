/*
 * Maps one DetObjQualifierSetItem row: a keyed item with an optional qualifier number, model role
 * and filter text, plus a navigation to a DetObjQualifierSet entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetObjQualifierSetItem")]
    public class DetObjQualifierSetItem
    {
        public DetObjQualifierSetItem()
        {
        }

        /// <summary>
        /// The caller must supply the key, because the database does not generate it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ObjQualifier { get; set; }

        [StringLength(255)]
        public string ModelRole { get; set; }

        [StringLength(50)]
        public string Filter { get; set; }
        public int? IdDetObjQualifierSet { get; set; }

        public virtual DetObjQualifierSet DetObjQualifierSet { get; set; }
    }
}
