/*
 * Maps rows that assign a layer name to a model role and object type pair, with a short owner
 * text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectLayerAssignment")]
    public partial class ObjectLayerAssignment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string ModelRole { get; set; }

        public int? ObjectType { get; set; }

        [StringLength(50)]
        public string LayerName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Virtual navigation to the related ObjectType, which EF can lazy-load; ModelRole here
        /// stays a plain string with no navigation.
        /// </summary>
        public virtual ObjectType ObjectType1 { get; set; }
    }
}
