/*
 * Maps one grid reference token format with a run name, a script text of unbounded length and an
 * owner text. ID is the key by convention and is not database-generated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("GridReferenceTokenFormat")]
    public class GridReferenceTokenFormat
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
        public string Script { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
