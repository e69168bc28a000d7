/*
 * Entity with a caller-supplied integer key, capped text columns and two image paths. With no
 * Table attribute, its table name comes from the framework's naming convention or model
 * configuration.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    public class DetailProcessCategory
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [StringLength(255)]
        public string Image { get; set; }

        [StringLength(255)]
        public string ImageInactive { get; set; }
    }
}
