/*
 * One parameter entry made of a name on the filer, a type number, a text value of at most 64
 * characters and an Override number. It links to a configuration only through the nullable
 * ConfigKey integer.
 */
namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionParamSetItem
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ConfigKey { get; set; }
        public int? FilerVersion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string NameOnFiler { get; set; }
        public int? ParamType { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Value { get; set; }
        public int? Override { get; set; }
    }
}
