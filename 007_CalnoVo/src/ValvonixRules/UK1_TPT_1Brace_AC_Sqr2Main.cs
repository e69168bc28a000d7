/*
 * Holds one rule row whose columns largely match UK1_TPT_1Brace_AC_Sqr2Brace. It differs by adding
 * tpwidth, tpLength and TabPlChEdgeDist, and by leaving out numalong, cenalong, bd2ep,
 * Edgedistacross and ChEdgeDist. The short Key is assigned by the caller, property names serve as
 * column names, and null stands for an empty numeric cell.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_1Brace_AC_Sqr2Main
    {
        #region Columns
        /// <summary>
        /// Callers set Key themselves. Leaving it at its default of 0 on more than one new row
        /// makes those inserts clash on the key.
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

        public float? EndDist2{ get; set; }

        [StringLength(50)]
        public string EndPlshape{ get; set; }

        public float? epthk{ get; set; }

        public float? epwidth{ get; set; }

        public float? eplength{ get; set; }

        public float? tpwidth{ get; set; }

        public float? tpLength{ get; set; }

        public float? BoltDiameter{ get; set; }

        [StringLength(50)]
        public string bolttype{ get; set; }

        [StringLength(50)]
        public string boltgrade{ get; set; }

        public short? inverted{ get; set; }

        public float? holetolerance{ get; set; }

        /// <summary>
        /// Only the across count and its spacing are stored. enddistalong appears without any along
        /// count or along spacing in this table.
        /// </summary>
        public short? numacross{ get; set; }

        public float? cenacross{ get; set; }

        public float? enddistalong{ get; set; }

        public float? TabPlChEdgeDist{ get; set; }

        public float? acwsize{ get; set; }

        public float? epwsize{ get; set; }

        public float? tpwsize{ get; set; }

        /// <summary>
        /// The _AC group repeats the bolt settings above for a second bolt set and is stored
        /// independently of them.
        /// </summary>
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
