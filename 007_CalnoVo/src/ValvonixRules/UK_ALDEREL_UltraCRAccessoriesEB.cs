/*
 * Lists a section with its thickness, three gauge line values and a standard, under an int KEY
 * that the caller assigns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_UltraCRAccessoriesEB
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string? SectionName { get; set; }

        public float? Thickness { get; set; }

        /// <summary>
        /// These properties carry no Column attribute, so renaming them changes the column names a
        /// convention-based mapper looks for.
        /// </summary>
        public float? GauageLine1 { get; set; }

        public float? GauageLine2 { get; set; }

        public float? GauageLine3 { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }
    }
}
