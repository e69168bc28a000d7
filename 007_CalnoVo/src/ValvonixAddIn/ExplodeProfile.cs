/*
 * Maps a row of the ExplodeProfile table with a RunName of up to 64 characters; callers assign the
 * key, since the database does not.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("ExplodeProfile")]
    public class ExplodeProfile
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? Selected { get; set; }
    }
}
