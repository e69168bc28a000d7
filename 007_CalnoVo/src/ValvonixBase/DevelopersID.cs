/*
 * Entity recording a company text, an optional integer range and a string prefix.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class DevelopersID
    {
        /// <summary>
        /// With no DatabaseGenerated attribute, Entity Framework treats this int key as
        /// store-generated by convention, so new rows leave it unset.
        /// </summary>
        [Key]
        public int Key { get; set; }
        [StringLength(15)]
        public string CompanyText { get; set; }
        public int? RangeStart { get; set; }
        public int? RangeEnd { get; set; }
        [StringLength(15)]
        public string StringPrefix { get; set; }
    }
}
