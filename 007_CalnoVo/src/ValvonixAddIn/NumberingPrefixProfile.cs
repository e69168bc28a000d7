/*
 * Maps a row of the NumberingPrefixProfile table with a RunName of up to 50 characters; the key
 * must be supplied by the caller, not the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("NumberingPrefixProfile")]
    public class NumberingPrefixProfile
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }
        public int? Selected { get; set; }
    }
}
