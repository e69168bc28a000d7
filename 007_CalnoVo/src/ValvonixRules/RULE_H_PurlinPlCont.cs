/*
 * Maps one row of a rules table with a section and purlin name, optional M, N and Q values, and
 * plate and bolt settings. The row is identified by a short key that the application assigns. Each
 * property maps to the column of the same name, except the three force properties, whose column
 * names contain spaces and parentheses. String lengths are capped at 50, 128 or 15 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_H_PurlinPlCont
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set it. An unset key stays
        /// 0, so a second new row left unset hits the same primary key. A short key tops out at
        /// 32767.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        [StringLength(128)]
        public string Purlin { get; set; }

        /// <summary>
        /// The property name comes from "M (kNm)" with the space and both parentheses turned into
        /// underscores. The Column attribute restores the real column name; N and Q below follow
        /// the same pattern.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        /// <summary>
        /// These values are float? while the values from Construction onward are double?. Copying a
        /// double into a float needs an explicit cast and keeps only about 7 significant digits.
        /// </summary>
        public float? PlateSide { get; set; }

        public float? WeldBeamPlate { get; set; }

        public int? orientation { get; set; }

        public double? Construction { get; set; }

        public double? Offset { get; set; }

        public double? BoltDia { get; set; }

        [StringLength(50)]
        public string BoltDIN { get; set; }

        [StringLength(50)]
        public string boltgrade { get; set; }

        [StringLength(50)]
        public string Set { get; set; }

        public int? NmOfRows { get; set; }

        public int? NmOfColumns { get; set; }

        public double? BoltDistance { get; set; }

        public double? BoltDistanceY { get; set; }

        public double? PltProj { get; set; }

        public double? PltProjBottom { get; set; }

        public double? PltProjTop { get; set; }

        public float? PlateHeight { get; set; }

        public float? PlateWidth { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
