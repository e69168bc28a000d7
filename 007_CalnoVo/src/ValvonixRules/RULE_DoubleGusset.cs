/*
 * Maps one row of a rule table with a short key that the caller supplies, length-capped text
 * columns and nullable single-precision numbers. It has no methods, so it only carries values
 * between the database and the code that reads them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleGusset
    {
        /// <summary>
        /// The database does not generate this key, so each new row must be given a unique value
        /// before insert; an unset key is 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// Text limits differ per column here (50, 128 and 15 characters), and a value longer than
        /// its limit fails validation.
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// The database column names contain a hyphen, so Column attributes bind them to these
        /// underscore-named properties.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        [StringLength(128)]
        [Column("Tie-Beam2")]
        public string? Tie_Beam2 { get; set; }

        /// <summary>
        /// Spaces and parentheses in these column names become underscores in the property names,
        /// so "M (kNm)" becomes M__kNm_, and the unit stays visible only in the column name.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        /// <summary>
        /// Numbers here are float? rather than double?, so they carry about seven significant
        /// digits. Small whole-number columns use short?, except OrientationParallel, which is
        /// int?.
        /// </summary>
        public float? PlateThickness { get; set; }

        public float? DiagonalColumn { get; set; }

        public float? Diagonal1Column { get; set; }

        public float? Gap { get; set; }

        public short? Shape { get; set; }

        public float? BoltDiameter { get; set; }

        [StringLength(15)]
        public string? DIN { get; set; }

        [StringLength(15)]
        public string? grade { get; set; }

        [StringLength(15)]
        public string? Set { get; set; }

        public short? NmOfRows { get; set; }

        public short? NmOfColumns { get; set; }

        public short? NmOfRows1 { get; set; }

        public short? NmOfColumns1 { get; set; }

        public float? BoltBeginDistance { get; set; }

        public float? InnerBoltDistance { get; set; }

        public float? EndDistance { get; set; }

        public float? BoltEndDistance { get; set; }

        public float? IntermedDistance { get; set; }

        public float? BoltBeginDistance1 { get; set; }

        public float? InnerBoltDistance2 { get; set; }

        public float? EndDistance1 { get; set; }

        public float? BoltEndDistance1 { get; set; }

        public float? IntermedDistance1 { get; set; }

        public float? PltProjTop { get; set; }

        public float? PltProjBottom { get; set; }

        public float? PltProjTop1 { get; set; }

        public float? PltProjBottom1 { get; set; }

        public int? OrientationParallel { get; set; }

        public float? PltProjLeft { get; set; }

        public float? PltProjRight { get; set; }

        public float? PltProj { get; set; }

        public float? WeldThickness1 { get; set; }

        public short? SiteOrShop { get; set; }

        public float? WeldThickness2 { get; set; }

        public short? BoltSiteShopMain { get; set; }

        public float? Length1 { get; set; }

        public float? WeldThickness3 { get; set; }

        public short? SiteOrShop1 { get; set; }

        public float? Length2 { get; set; }

        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
