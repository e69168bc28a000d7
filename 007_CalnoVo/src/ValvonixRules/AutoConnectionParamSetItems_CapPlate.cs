/*
 * Parameter entries for cap plates, one row per Key. StringLength caps NameOnFiler and Value at 64
 * characters each, and Override is a nullable integer stored beside them.
 */
namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionParamSetItems_CapPlate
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
