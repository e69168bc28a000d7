/*
 * Parameter row for this connection type. Every column except Key is nullable, and NameOnFiler and
 * Value are each capped at 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    public class AutoConnectionParamSetItems_BracingToPlate
    {
        /// <summary>
        /// The caller sets this key, because DatabaseGenerated None stops the database from
        /// generating it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? ConfigKey { get; set; }

        public int? FilerVersion { get; set; }

        [StringLength(64)]
        public string NameOnFiler { get; set; }

        public int? ParamType { get; set; }

        [StringLength(64)]
        public string Value { get; set; }

        public int? Override { get; set; }
    }
}
