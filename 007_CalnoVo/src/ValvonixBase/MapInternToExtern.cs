/*
 * Entity mapping one internal string to up to four external strings of up to 255 characters each,
 * with a 50-character description and a 15-character owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("MapInternToExtern")]
    public partial class MapInternToExtern
    {
        /// <summary>
        /// The four external columns are independent nullable strings, so a row may fill any subset
        /// of them.
        /// </summary>
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string Internal { get; set; }
        [StringLength(255)]
        public string External1 { get; set; }
        [StringLength(255)]
        public string External2 { get; set; }
        [StringLength(255)]
        public string External3 { get; set; }
        [StringLength(255)]
        public string External4 { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
