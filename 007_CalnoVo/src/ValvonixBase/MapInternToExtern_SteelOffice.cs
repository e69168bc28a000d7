/*
 * Entity with the same layout as MapInternToExtern: one internal value mapped to four external
 * strings, with a description and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class MapInternToExtern_SteelOffice
    {
        /// <summary>
        /// The key is store-generated by convention, and the table name is not fixed by an
        /// attribute here.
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
