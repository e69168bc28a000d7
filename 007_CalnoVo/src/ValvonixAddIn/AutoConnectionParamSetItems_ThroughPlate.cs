/*
 * Maps one parameter item with a name and a string Value of up to 64 characters; every field but
 * Key may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    public class AutoConnectionParamSetItems_ThroughPlate
    {
        /// <summary>
        /// The database does not generate this key, so code that inserts a row must give it a
        /// unique Key.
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
