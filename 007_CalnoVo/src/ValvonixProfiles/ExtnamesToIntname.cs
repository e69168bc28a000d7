using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Table ExtnamesToIntname
    /// </summary>
    public class ExtnamesToIntname
    {
  
        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        [Key]
        public string ExternalName { get; set; }

        /// <summary>
        /// nvarchar(32)
        /// </summary>
        [StringLength(32)]
        public string InternalName { get; set; }
    }
}
