/*
 * Shares most properties with UK1_TPT_1Brace_AC_Kidney, but has its own column set. It adds along
 * and across bolt counts and spacings, plus EndDist, EndDist2, ChEdgeDist and Edgedistacross, and
 * it drops the chamfer and tpwidth columns. The caller supplies the short Key, and each property
 * name is also its column name. Missing numeric cells arrive as null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_1Brace_AC_Sqr2Brace
    {
        #region Columns
        /// <summary>
        /// The database does not generate Key, so it must be set and unique before an insert. An
        /// unset Key saves as 0.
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

        public float? TabPlateOffset{ get; set; }

        [StringLength(50)]
        public string CleatSize{ get; set; }

        [StringLength(50)]
        public string Orientation{ get; set; }

        public float? EdgeDistance{ get; set; }

        public float? EndDist{ get; set; }

        /// <summary>
        /// EndDist and EndDist2 are independent columns, and nothing in this class relates one to
        /// the other.
        /// </summary>
        public float? EndDist2{ get; set; }

        public float? ChEdgeDist{ get; set; }

        [StringLength(50)]
        public string EndPlshape{ get; set; }

        public float? epthk{ get; set; }

        public float? epwidth{ get; set; }

        public float? eplength{ get; set; }

        public float? bd2ep{ get; set; }

        public float? BoltDiameter{ get; set; }

        [StringLength(50)]
        public string bolttype{ get; set; }

        [StringLength(50)]
        public string boltgrade{ get; set; }

        public short? inverted{ get; set; }

        public float? holetolerance{ get; set; }

        /// <summary>
        /// Bolt counts across and along are separate nullable shorts. A grid of 2 across by 3 along
        /// gives 6 bolts, and a null in either count leaves the grid unspecified.
        /// </summary>
        public short? numacross{ get; set; }

        public float? cenacross{ get; set; }

        public float? Edgedistacross{ get; set; }

        public short? numalong{ get; set; }

        public float? cenalong{ get; set; }

        public float? enddistalong{ get; set; }

        public float? acwsize{ get; set; }

        public float? epwsize{ get; set; }

        public float? tpwsize{ get; set; }

        public float? BoltDiameter_AC{ get; set; }

        [StringLength(50)]
        public string bolttype_AC{ get; set; }

        [StringLength(50)]
        public string boltgrade_AC{ get; set; }

        public short? inverted_AC{ get; set; }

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
