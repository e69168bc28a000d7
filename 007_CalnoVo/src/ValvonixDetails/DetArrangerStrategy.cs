/*
 * Maps rows of the DetArrangerStrategy table. Each row has a caller-assigned key, a run name,
 * three nullable integer settings, an owner text, an item count and ten numbered groups of search
 * area, area percent, minimum distance and maximum distance. All values are nullable, so NULL
 * columns arrive as null. The groups are flat columns rather than child rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetArrangerStrategy")]
    public class DetArrangerStrategy
    {

        public DetArrangerStrategy()
        {
        }

        /// <summary>
        /// The key is not database-generated, so it has to be assigned before insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? TerminateOnFirstFit { get; set; }

        public int? ArrangeGlobally { get; set; }

        public int? ArrangeInCenter { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// This maps to the spaced column "Number Of Items", the same spelling DetArrangerControl
        /// uses.
        /// </summary>
        [Column("Number Of Items")]
        public int? Number_Of_Items { get; set; }

        /// <summary>
        /// This is the first of ten numbered groups, in which SearchArea and AreaPercent are
        /// integers and the two distances are doubles.
        /// </summary>
        public int? SearchArea1 { get; set; }

        public int? AreaPercent1 { get; set; }

        public double? MinDistance1 { get; set; }

        public double? MaxDistance1 { get; set; }

        public int? SearchArea2 { get; set; }

        public int? AreaPercent2 { get; set; }

        public double? MinDistance2 { get; set; }

        public double? MaxDistance2 { get; set; }

        public int? SearchArea3 { get; set; }

        public int? AreaPercent3 { get; set; }

        public double? MinDistance3 { get; set; }

        public double? MaxDistance3 { get; set; }

        public int? SearchArea4 { get; set; }

        public int? AreaPercent4 { get; set; }

        public double? MinDistance4 { get; set; }

        public double? MaxDistance4 { get; set; }

        public int? SearchArea5 { get; set; }

        public int? AreaPercent5 { get; set; }

        public double? MinDistance5 { get; set; }

        public double? MaxDistance5 { get; set; }

        public int? SearchArea6 { get; set; }

        public int? AreaPercent6 { get; set; }

        public double? MinDistance6 { get; set; }

        public double? MaxDistance6 { get; set; }

        public int? SearchArea7 { get; set; }

        public int? AreaPercent7 { get; set; }

        public double? MinDistance7 { get; set; }

        public double? MaxDistance7 { get; set; }

        public int? SearchArea8 { get; set; }

        public int? AreaPercent8 { get; set; }

        public double? MinDistance8 { get; set; }

        public double? MaxDistance8 { get; set; }

        public int? SearchArea9 { get; set; }

        public int? AreaPercent9 { get; set; }

        public double? MinDistance9 { get; set; }

        public double? MaxDistance9 { get; set; }

        /// <summary>
        /// In the tenth group the percent property is AreaPercent, with no numeric suffix, and
        /// under default conventions it maps to a column of that name.
        /// </summary>
        public int? SearchArea10 { get; set; }

        public int? AreaPercent { get; set; }

        public double? MinDistance10 { get; set; }

        public double? MaxDistance10 { get; set; }
    }
}
