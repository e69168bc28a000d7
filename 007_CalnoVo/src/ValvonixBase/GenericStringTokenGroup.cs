/*
 * Maps one GenericStringTokenGroup row with an integer key, a run name of at most 64 characters,
 * an optional object type and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("GenericStringTokenGroup")]
    public partial class GenericStringTokenGroup
    {
        /// <summary>
        /// The caller supplies the key; GenericStringToken.Group points at this value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public int? ObjectType { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The nullable ObjectType column backs this navigation, so a row without an object type
        /// has no related ObjectType.
        /// </summary>
        [ForeignKey("ObjectType")]
        public virtual ObjectType ObjectType1 { get; set; }
    }
}
