/*
 * Maps a DetViewDimRequestLinear row holding a direction, arrangement and grouping flags, a label
 * position and contents, a point count with fifteen point slots, and the DetViewDimStrategyItem
 * entities linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewDimRequestLinear")]
    public class DetViewDimRequestLinear
    {
        public DetViewDimRequestLinear()
        {
            // The set starts empty, so the collection can be used on a new object without a null
            // check.
            DetViewDimStrategyItems = new HashSet<DetViewDimStrategyItem>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
        public int? Direction { get; set; }
        /// <summary>
        /// Nullable bools have three states: true, false or unset (null).
        /// </summary>
        public bool? ArrangeGlobally { get; set; }
        public bool? ArrangeAbove { get; set; }
        public bool? GroupRelatedDimensions { get; set; }
        public bool? OneChainPerObjectInPoints1 { get; set; }
        public bool? AllowCombine { get; set; }
        public bool? AutomaticallySeparate { get; set; }
        public int? Group { get; set; }
        public int? LabelPosition { get; set; }
        /// <summary>
        /// This class declares no StringLength here, so no length limit is set on the label text.
        /// </summary>
        public string LabelContents { get; set; }

        /// <summary>
        /// The column name contains spaces, which a C# property name cannot, so this attribute maps
        /// Number_of_Points to that column.
        /// </summary>
        [Column("Number of Points")]
        public int? Number_of_Points { get; set; }
        public int? Point1 { get; set; }
        public int? Point2 { get; set; }
        public int? Point3 { get; set; }
        public int? Point4 { get; set; }
        public int? Point5 { get; set; }
        public int? Point6 { get; set; }
        public int? Point7 { get; set; }
        public int? Point8 { get; set; }
        public int? Point9 { get; set; }
        public int? Point10 { get; set; }
        public int? Point11 { get; set; }
        public int? Point12 { get; set; }
        public int? Point13 { get; set; }
        public int? Point14 { get; set; }
        public int? Point15 { get; set; }

        public virtual ICollection<DetViewDimStrategyItem> DetViewDimStrategyItems { get; set; }
    }
}
