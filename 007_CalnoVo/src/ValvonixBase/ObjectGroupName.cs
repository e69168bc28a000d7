/*
 * Maps ObjectGroupName rows, which give a group a run name of up to 255 characters and an owner
 * text; the group is referenced only by a nullable integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ObjectGroupName")]
    public class ObjectGroupName
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public int? ObjectGroup { get; set; }
    }
}
