/*
 * Maps one row of a rule table to an object through data-annotation mapping attributes. Each
 * property stands for one column. Nullable numeric types let a cell stay empty instead of reading
 * as zero. StringLength caps the size of text columns. Column gives the real column name wherever
 * that name cannot be a C# identifier.
 */
namespace CalnoVo.ValvonixRules
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class RULE_TripleGusset
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database assigns no value, so the caller must set
        /// Key before inserting. An unset key is stored as 0, and two new rows left unset would
        /// share that key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which no C# identifier can hold, so Column keeps the
        /// real name and the property swaps the hyphen for an underscore.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }

        [Column("Tie-Beam2")]
        [StringLength(128)]
        public string Tie_Beam2 { get; set; }

        [Column("Tie-Beam3")]
        [StringLength(128)]
        public string Tie_Beam3 { get; set; }

        /// <summary>
        /// Spaces and parentheses in the column name are likewise mapped through Column. The unit
        /// appears only in that name, and the value is a nullable float.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        /// <summary>
        /// From here on, properties without Column map to columns of the same name, and null means
        /// an empty cell.
        /// </summary>
        public float? PlateThickness { get; set; }

        public float? DiagonalColumn { get; set; }

        public float? Diagonal1Column { get; set; }

        public float? Diagonal2Column { get; set; }

        public float? Gap { get; set; }

        public short? Shape { get; set; }

        public float? BoltDiameter { get; set; }

        /// <summary>
        /// DIN, grade and Set each allow at most 15 characters.
        /// </summary>
        [StringLength(15)]
        public string DIN { get; set; }

        [StringLength(15)]
        public string grade { get; set; }

        [StringLength(15)]
        public string Set { get; set; }

        public short? NmOfRows { get; set; }

        public short? NmOfColumns { get; set; }

        public short? NmOfRows1 { get; set; }

        public short? NmOfColumns1 { get; set; }

        public short? NmOfRows2 { get; set; }

        public short? NmOfColumns2 { get; set; }

        public float? BoltBeginDistance { get; set; }

        public float? InnerBoltDistance { get; set; }

        public float? EndDistance { get; set; }

        public float? BoltEndDistance { get; set; }

        public float? IntermedDistance { get; set; }

        public float? BoltBeginDistance1 { get; set; }

        public float? InnerBoltDistance2 { get; set; }

        public float? BoltEndDistance1 { get; set; }

        public float? IntermedDistance1 { get; set; }

        public float? BoltBeginDistance3 { get; set; }

        public float? InnerBoltDistance3 { get; set; }

        public float? EndDistance3 { get; set; }

        public float? BoltEndDistance3 { get; set; }

        public float? IntermedDistance3 { get; set; }

        public float? PltProjTop { get; set; }

        public float? PltProjBottom { get; set; }

        public float? PltProjTop1 { get; set; }

        public float? PltProjBottom1 { get; set; }

        /// <summary>
        /// OrientationParallel is an int, while the other whole-number columns in this class are
        /// short.
        /// </summary>
        public int? OrientationParallel { get; set; }

        public float? PltProjLeft { get; set; }

        public float? PltProRight { get; set; }

        public float? PltProj { get; set; }

        public float? WeldThickness1 { get; set; }

        public short? SiteOrShop { get; set; }

        public float? WeldThickness2 { get; set; }

        public short? BoltSiteShopMain { get; set; }

        public float? WeldThickness3 { get; set; }

        public short? SiteOrShop1 { get; set; }

        public float? Length1 { get; set; }

        public float? WeldThickness4 { get; set; }

        public short? SiteOrShop2 { get; set; }

        public float? Length2 { get; set; }

        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
