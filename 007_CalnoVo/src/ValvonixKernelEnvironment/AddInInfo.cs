using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment
{
    [Table("AddInInfo")]
    public class AddInInfo
    {
        /// <summary>
        /// LangId is the key, and the database does not generate it, so the caller must set it
        /// before inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LangId { get; set; }

        [StringLength(255)]
        public string? AddInName { get; set; }

        [StringLength(128)]
        public string? CountryName { get; set; }

        [StringLength(128)]
        public string? AddInDesc { get; set; }

        [StringLength(128)]
        public string? AddInLongDesc { get; set; }
    }
}
