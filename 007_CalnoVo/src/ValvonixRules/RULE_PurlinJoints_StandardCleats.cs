/*
 * Maps one row of a standard-cleat rule table with a text key, section and type text, and nullable
 * spacing and distance values. Columns whose names contain spaces or parentheses are bound through
 * Column attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_StandardCleats
    {

        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        [StringLength(50)]
        public string TypeNameText { get; set; }

        /// <summary>
        /// Nullable, so a missing value arrives as null rather than zero, and callers must handle
        /// that.
        /// </summary>
        public float? CleatOrientation { get; set; }

        public float? Thickness { get; set; }

        [Column("End Dist(Y)")]
        public float? End_Dist_Y_ { get; set; }

        [Column("Bolt-On Pitch")]
        public float? Bolt_On_Pitch { get; set; }

        [Column("Bolt-On Back Mark")]
        public float? Bolt_On_Back_Mark { get; set; }

        [Column("BoltOn Plate Data")]
        [StringLength(50)]
        public string BoltOn_Plate_Data { get; set; }

        [Column("Cleat Stiffener Key")]
        [StringLength(50)]
        public string Cleat_Stiffener_Key { get; set; }

        [Column("Ext Part TypeNameText - Spl")]
        [StringLength(50)]
        public string Ext_Part_TypeNameText___Spl { get; set; }

        /// <summary>
        /// The edge-distance columns from here to the end use double? rather than the float? of the
        /// fields above. They are read and written at double precision.
        /// </summary>
        [Column("Four Bolt Plt Edge Dist(X) (oversail)")]
        public double? Four_Bolt_Plt_Edge_Dist_X___oversail_ { get; set; }

        [Column("Two Bolt Plt Edge Dist(X) (oversail)")]
        public double? Two_Bolt_Plt_Edge_Dist_X___oversail_ { get; set; }

        [Column("Edge Dist(X)-Nor")]
        public double? Edge_Dist_X__Nor { get; set; }

        [Column("Edge Dist(X)-FW-Cleat")]
        public double? Edge_Dist_X__FW_Cleat { get; set; }

        [Column("Edge Dist(X)-FW-Purlin")]
        public double? Edge_Dist_X__FW_Purlin { get; set; }
    }
}
