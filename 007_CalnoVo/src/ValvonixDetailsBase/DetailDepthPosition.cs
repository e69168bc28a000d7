/*
 * Maps a DetailDepthPosition row: the caller sets the key, and the row holds a run name up to 255
 * characters and owner text up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetailDepthPosition")]
    public class DetailDepthPosition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
