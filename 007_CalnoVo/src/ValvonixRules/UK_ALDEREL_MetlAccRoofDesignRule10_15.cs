/*
 * Entity Framework row type with a caller-supplied integer key, a nullable float, and seven pairs
 * of text and integer columns. In each pair, a StrutName of up to 50 characters is followed by a
 * nullable Qty. Either half of a pair may be null on its own, so readers must check both.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_MetlAccRoofDesignRule10_15
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        public float? PurlinSectionSize { get; set; }
        [StringLength(50)]
        public string? upto5_1StrutName { get; set; }
        public int? upto5_1Qty { get; set; }
        [StringLength(50)]
        public string? upto6_1StrutName { get; set; }
        public int? upto6_1Qty { get; set; }
        [StringLength(50)]
        public string? upto7_0StrutName { get; set; }
        public int? upto7_0Qty { get; set; }
        [StringLength(50)]
        public string? upto8_2StrutName { get; set; }
        public int? upto8_2Qty { get; set; }
        [StringLength(50)]
        public string? upto9_1StrutName { get; set; }
        public int? upto9_1Qty { get; set; }
        [StringLength(50)]
        public string? upto10_5StrutName { get; set; }
        public int? upto10_5Qty { get; set; }
        /// <summary>
        /// This seventh pair is found only in this type. The 15_18 and 5_10 types end at the
        /// upto10_5 pair, so shared code cannot assume it exists there.
        /// </summary>
        [StringLength(50)]
        public string? Greater10_5StrutName { get; set; }
        public int? Greater10_5Qty { get; set; }
    }
}
