/*
 * Maps one row linking a section, standard and thickness to a normal and an alternative cleat
 * name, with a hole-centre offset and a reference axis number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_Master_InsetCB
    /// </summary>
    public class UK_ALDEREL_CRFB_Master_InsetCB
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

        public float? Thickness { get; set; }

        /// <summary>
        /// The column names contain hyphens, which C# identifiers cannot, so [Column] keeps the
        /// mapping while the property uses an underscore.
        /// </summary>
        [Column("Cleat-Normal")]
        [StringLength(50)]
        public string? Cleat_Normal { get; set; }

        [Column("Cleat-Alter")]
        [StringLength(50)]
        public string? Cleat_Alter { get; set; }

        public float? HoleCenOff { get; set; }

        /// <summary>
        /// RefAxisNo is a nullable int, unlike the float dimensions.
        /// </summary>
        public int? RefAxisNo { get; set; }

    }
}
