/*
 * Entity Framework row type with a caller-supplied integer key, a nullable float, and six pairs of
 * a 50-character StrutName and a nullable Qty. It has the same columns as the 5_10 type, while the
 * 10_15 type adds a seventh pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_MetlAccRoofDesignRule15_18
    {
        /// <summary>
        /// The key is not generated by the database, so each inserted row needs a distinct KEY set
        /// by the caller.
        /// </summary>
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
    }
}
