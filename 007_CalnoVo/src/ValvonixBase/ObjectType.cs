/*
 * Maps ObjectType rows, the hub that numbering prefixes, object groups, layer assignments,
 * structures and token groups all reference. Each of those related sets is exposed here as a
 * virtual collection that EF can lazy-load. The application supplies the key.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectType")]
    public partial class ObjectType
    {
        public ObjectType()
        {
            // All five collections start as empty HashSets, so a newly built ObjectType can take
            // related rows before it is saved and never hands callers a null set.
            GenericStringTokenGroups = new HashSet<GenericStringTokenGroup>();
            NumberingPrefixes = new HashSet<NumberingPrefix>();
            ObjectGroups = new HashSet<ObjectGroup>();
            ObjectLayerAssignments = new HashSet<ObjectLayerAssignment>();
            ObjectStructures = new HashSet<ObjectStructure>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? ClassTypeId { get; set; }

        public int? InternalModelType { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The column name contains a space, which a C# identifier cannot, so the property uses an
        /// underscore and Column maps it back to the real name.
        /// </summary>
        [Column("Need prefix")]
        public int? Need_prefix { get; set; }

        public virtual ICollection<GenericStringTokenGroup> GenericStringTokenGroups { get; set; }
        public virtual ICollection<NumberingPrefix> NumberingPrefixes { get; set; }
        public virtual ICollection<ObjectGroup> ObjectGroups { get; set; }
        public virtual ICollection<ObjectLayerAssignment> ObjectLayerAssignments { get; set; }
        public virtual ICollection<ObjectStructure> ObjectStructures { get; set; }
    }
}
