using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment
{
    public class BomExternToken
    {
        [Key]
        [StringLength(50)]
        public string? TokenName { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        /// <summary>
        /// Description has no StringLength attribute, so unlike the other text columns this class
        /// puts no cap on its length.
        /// </summary>
        public string? Description { get; set; }

        [StringLength(255)]
        public string? Picture { get; set; }

        [StringLength(50)]
        public string? DataField { get; set; }

        [StringLength(50)]
        public string? Kernel { get; set; }

        public int? UnitValueTypeID { get; set; }

        public bool DStV { get; set; }

        public bool UsedInHF { get; set; }

        public bool SpecialToken { get; set; }

        public bool UsedInPictureCtrl { get; set; }
    }
}
