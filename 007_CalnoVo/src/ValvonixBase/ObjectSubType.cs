/*
 * Maps ObjectSubType rows, each with an application-supplied key, a run name and the
 * ObjectStructure rows that point at it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectSubType")]
    public partial class ObjectSubType
    {
        public ObjectSubType()
        {
            // The collection starts empty, so structures can be added to a new subtype without a
            // null check.
            ObjectStructures = new HashSet<ObjectStructure>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public virtual ICollection<ObjectStructure> ObjectStructures { get; set; }
    }
}
