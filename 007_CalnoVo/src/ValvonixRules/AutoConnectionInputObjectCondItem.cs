/*
 * Maps one AutoConnectionInputObjectCondItems row: an object key with three optional sub-keys, a
 * condition set, and two nullable links into the same geometric-condition table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One input object condition: the object keys it applies to and the two geometric conditions
    /// it refers to (GeomCondition and GeomCondition1).
    /// </summary>
    [Table("AutoConnectionInputObjectCondItems")]
    public class AutoConnectionInputObjectCondItem
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ObjectKey { get; set; }
        public int? ObjectSubKey1 { get; set; }
        public int? ObjectSubKey2 { get; set; }
        public int? ObjectSubKey3 { get; set; }
        /// <summary>
        /// CondSet is a plain nullable integer with no navigation property here.
        /// </summary>
        public int? CondSet { get; set; }
        public int? GeomCondition { get; set; }
        public int? GeomCondition1 { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Both navigations point at AutoConnectionGeomCondition, so InverseProperty pairs each
        /// with its own collection on that type. Without it, Entity Framework could not tell which
        /// foreign key backs which collection.
        /// </summary>
        [ForeignKey("GeomCondition")]
        [InverseProperty("AutoConnectionInputObjectCondItems")]
        public virtual AutoConnectionGeomCondition AutoConnectionGeomCondition { get; set; }
        [ForeignKey("GeomCondition1")]
        [InverseProperty("AutoConnectionInputObjectCondItems1")]
        public virtual AutoConnectionGeomCondition AutoConnectionGeomCondition1 { get; set; }
    }
}
