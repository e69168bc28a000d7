/*
 * Maps one row that only pairs a section with its standard under an int key; the row holds no
 * dimensions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_InsetSinglePlCleat
    /// </summary>
    public class UK_ALDEREL_CRFB_InsetSinglePlCleat
    {
        /// <summary>
        /// The caller must give each row a unique KEY, since the database does not generate it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

    }
}
