/*
 * Maps the ChangePrototypeScaleTo table, pairing a prototype file name with a nullable scale.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ChangePrototypeScaleTo")]
    public partial class ChangePrototypeScaleTo
    {
        /// <summary>
        /// By convention ID is the key, and without DatabaseGenerated None the database generates
        /// its value.
        /// </summary>
        public int ID { get; set; }
        [StringLength(100)]
        public string? PrototypeFileName { get; set; }
        public double? Scale { get; set; }
    }
}
