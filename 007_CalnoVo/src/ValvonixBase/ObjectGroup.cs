/*
 * Maps ObjectGroup membership rows, each pairing a group number with an object type; the pair
 * together is the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectGroup")]
    public partial class ObjectGroup
    {
        /// <summary>
        /// The property is renamed and mapped back to the ObjectGroup column because C# forbids a
        /// member named like its enclosing class; Order 0 puts it first in the key.
        /// </summary>
        [Key]
        [Column("ObjectGroup", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ObjectGroup1 { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ObjectType { get; set; }

        public virtual ObjectType ObjectType1 { get; set; }
    }
}
