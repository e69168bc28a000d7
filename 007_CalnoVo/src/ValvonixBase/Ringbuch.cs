/*
 * Maps Ringbuch rows, each holding three text fields of up to 16 characters and a set of optional
 * double values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("Ringbuch")]
    public class Ringbuch
    {
        /// <summary>
        /// Without DatabaseGenerated(None), EF treats this single int key as store-generated, so
        /// the database assigns it on insert.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(16)]
        public string Profil { get; set; }

        public double? su { get; set; }

        public double? FARd { get; set; }

        [StringLength(16)]
        public string Typ { get; set; }

        [StringLength(16)]
        public string Winkel { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        public double? w4 { get; set; }

        public double? w5 { get; set; }

        public double? hwi { get; set; }

        public double? ü { get; set; }
    }
}
