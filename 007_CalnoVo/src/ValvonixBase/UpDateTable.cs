/*
 * Maps one row of the UpDateTable table, naming a DSN, a source table and a target table, each up
 * to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UpDateTable")]
    public class UpDateTable
    {
        /// <summary>
        /// There is no Key attribute; Entity Framework treats a property named ID as the key by
        /// convention, and DatabaseGenerated None leaves its value to the caller.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [StringLength(50)]
        public string DSN { get; set; }

        [StringLength(50)]
        public string SourceTable { get; set; }

        [StringLength(50)]
        public string TargetTable { get; set; }

        /// <summary>
        /// Non-nullable, so the column is required and defaults to 0 on a new instance.
        /// </summary>
        public int UpdateOption { get; set; }
    }
}
