/*
 * Maps Author rows keyed by CompanyText, up to 15 characters, with a CompanyName of up to 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class Author
    {
        [Key]
        [StringLength(15)]
        public string? CompanyText { get; set; }
        [StringLength(255)]
        public string? CompanyName { get; set; }
    }

}
