/*
 * Maps a row of PreferredSizesGroupBy keyed by a caller-supplied TableID, with an optional second
 * table ID and a column name of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("PreferredSizesGroupBy")]
    public class PreferredSizesGroupBy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TableID { get; set; }
        public int? GroupByTableID { get; set; }

        [StringLength(255)]
        public string ColumnName { get; set; }
    }
}
