/*
 * Describes one update entry that names a DSN, a source table and a target table, with an int ID
 * the caller supplies and an UpdateOption.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    [Table("UpdateTable")]
    public class UpdateTable
    {
    [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [StringLength(50)]
        public string? DSN { get; set; }

        [StringLength(50)]
        public string? SourceTable { get; set; }

        [StringLength(50)]
        public string? TargetTable { get; set; }

        /// <summary>
        /// UpdateOption is a plain int, so a new entry starts at 0.
        /// </summary>
        public int UpdateOption { get; set; }
    }
}
