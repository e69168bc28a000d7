/*
 * Maps ObjectStructure rows that link an object type to an object subtype; both integers are
 * nullable, so either side may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectStructure")]
    public partial class ObjectStructure
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? ObjectType { get; set; }

        public int? ObjectSubType { get; set; }

        /// <summary>
        /// The reverse ends of these links are the ObjectStructures collections on ObjectSubType
        /// and ObjectType.
        /// </summary>
        public virtual ObjectSubType ObjectSubType1 { get; set; }

        public virtual ObjectType ObjectType1 { get; set; }
    }
}
