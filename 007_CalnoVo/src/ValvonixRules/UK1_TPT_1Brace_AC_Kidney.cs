/*
 * Holds one row of a brace connection rule with an angle cleat, identified by a short Key. Because
 * of DatabaseGenerated(None), the database does not generate that Key and the caller must assign
 * it. No property carries [Column], so each property name is also its column name. A first bolt
 * group and a second group with the suffix _AC hold parallel diameter, type, grade, inverted and
 * tolerance settings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_1Brace_AC_Kidney
    {
        #region Columns
        /// <summary>
        /// Key defaults to 0 on a new object. Two new rows saved without an assigned Key therefore
        /// both claim 0, and the second insert collides on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key{ get; set; }

        [StringLength(255)]
        public string brace{ get; set; }

        [StringLength(50)]
        public string Comment{ get; set; }

        [StringLength(50)]
        public string Placement{ get; set; }

        [StringLength(50)]
        public string JointOrient{ get; set; }

        public float? epchamsize{ get; set; }

        public float? tpthk{ get; set; }

        public float? tpchamWid{ get; set; }

        public float? tpchamLeng{ get; set; }

        public float? TabPlateOffset{ get; set; }

        [StringLength(50)]
        public string CleatSize{ get; set; }

        [StringLength(50)]
        public string Orientation{ get; set; }

        public float? EdgeDistance{ get; set; }

        public float? ChamWidth{ get; set; }

        public float? ChamLength{ get; set; }

        [StringLength(50)]
        public string EndPlshape{ get; set; }

        public float? epthk{ get; set; }

        public float? epwidth{ get; set; }

        public float? eplength{ get; set; }

        public float? tpwidth{ get; set; }

        public float? bd2ep{ get; set; }

        public float? BoltDiameter{ get; set; }

        [StringLength(50)]
        public string bolttype{ get; set; }

        [StringLength(50)]
        public string boltgrade{ get; set; }

        /// <summary>
        /// This is a nullable short, so a missing cell stays null rather than reading as 0.
        /// </summary>
        public short? inverted{ get; set; }

        public float? holetolerance{ get; set; }

        public float? cenalong{ get; set; }

        public float? enddistalong{ get; set; }

        /// <summary>
        /// This column is capped at 16 characters, tighter than the 50 used by the other short text
        /// columns, so a 17-character value fails validation.
        /// </summary>
        [StringLength(16)]
        public string SlotPosBrace{ get; set; }

        public float? acwsize{ get; set; }

        public float? epwsize{ get; set; }

        public float? tpwsize{ get; set; }

        public float? BoltDiameter_AC{ get; set; }

        [StringLength(50)]
        public string bolttype_AC{ get; set; }

        [StringLength(50)]
        public string boltgrade_AC{ get; set; }

        public short? inverted_AC{ get; set; }

        /// <summary>
        /// The _AC group is read independently of the first bolt group, so each value can be null
        /// on its own.
        /// </summary>
        public float? holetolerance_AC{ get; set; }

        [StringLength(50)]
        public string SiteOrShop_AC{ get; set; }

        public short? NoHor_AC{ get; set; }

        public float? EndDist_AC{ get; set; }

        public short? NoVer_AC{ get; set; }

        public float? BackMark_AC{ get; set; }

        public float? Centers_AC{ get; set; }
        #endregion Columns
    }
}
