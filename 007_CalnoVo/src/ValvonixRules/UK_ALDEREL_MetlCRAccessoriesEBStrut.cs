/*
 * Entity Framework row type whose primary key is the 50-character string NBSelection rather than
 * the KEY property. It holds optional text columns of up to 50 characters and a series of nullable
 * float measurements.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_MetlCRAccessoriesEBStrut
    {
        /// <summary>
        /// Despite its name, KEY is an ordinary nullable integer column and plays no part in
        /// identifying the row.
        /// </summary>
        public int? KEY { get; set; }
        /// <summary>
        /// Placing [Key] here makes NBSelection the primary key, so each NBSelection value can
        /// appear only once, and it must be set before saving.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string NBSelection { get; set; }
        public float? GuageLineHorRef { get; set; }
        [StringLength(50)]
        public string? NameOfCleatBlock { get; set; }
        [StringLength(50)]
        public string? NameOfCleatProfile { get; set; }
        [StringLength(50)]
        public string? NameOfNS { get; set; }
        [StringLength(50)]
        public string? NameOfNB3 { get; set; }
        public float? WebandFlangeHoleCenters { get; set; }
        public float? WebandFlangeHoleDia { get; set; }
        public float? FlangeHoleRef { get; set; }
        public float? CleatCompHoleHorRef { get; set; }
        public float? CleatCompHoleVerRef { get; set; }
        public float? CleatCompHolesDia { get; set; }
        public float? NSHolesCenter { get; set; }
        public float? NSEdge { get; set; }
        public float? NSOffset { get; set; }
        public float? NB3Length { get; set; }
        public float? NB3HoleDia { get; set; }
        public float? NB3Edge1 { get; set; }
        public float? NB3Edge2 { get; set; }
        [StringLength(50)]
        public string? EBStrutBoltDIN { get; set; }
    }
}
