/*
 * Maps NCDBProcessStep rows, each tied to a process and a style only through plain nullable
 * integers, with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("NCDBProcessStep")]
    public class NCDBProcessStep
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? NCDBProcess { get; set; }

        public int? Order { get; set; }

        /// <summary>
        /// No StringLength here, so the column takes EF's default unbounded string type.
        /// </summary>
        public string Script { get; set; }

        public int? NCDBStyle { get; set; }
    }
}
