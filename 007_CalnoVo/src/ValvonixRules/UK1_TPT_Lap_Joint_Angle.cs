/*
 * Holds one row of lap-joint rules for an angle member. It has column counts and centres, edge
 * distances for two members, bolt count, centres and gauge line for each of two flanges, bolt
 * specification and a HeelGrinding value. It has no behaviour. Four bools form the composite key
 * in Column(Order) 0 to 3: Staggering, StaggeringBWFlanges, SwitchStaggering and inverted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_Lap_Joint_Angle
    {
        public Nullable<short> Key { get; set; }
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        public Nullable<short> NoofColumn { get; set; }
        public Nullable<float> CentersColumn { get; set; }
        public Nullable<float> EdgeDistMem1 { get; set; }
        public Nullable<float> EdgeDistMem2 { get; set; }
        /// <summary>
        /// Column(Order) gives each bool its position in the key. Changing one value changes the
        /// sequence in which key values must be supplied.
        /// </summary>
        [Key(), Column(Order = 0)]
        public bool Staggering { get; set; }
        [Key(), Column(Order = 1)]
        public bool StaggeringBWFlanges { get; set; }
        [Key(), Column(Order = 2)]
        public bool SwitchStaggering { get; set; }
        [StringLength(255)]
        public string setout { get; set; }
        /// <summary>
        /// Bolt counts are nullable shorts, while centres and gauge lines are nullable floats, so
        /// an empty cell reads as null rather than 0.
        /// </summary>
        public Nullable<short> NoFlange1 { get; set; }
        public Nullable<float> CenFlange1 { get; set; }
        public Nullable<float> GaugeLineFlange1 { get; set; }
        public Nullable<short> NoFlange2 { get; set; }
        public Nullable<float> CenFlange2 { get; set; }
        public Nullable<float> GaugeLineFlange2 { get; set; }
        public Nullable<float> BoltDia { get; set; }
        [StringLength(255)]
        public string BoltDIN { get; set; }
        [StringLength(255)]
        public string BoltMaterial { get; set; }
        [Key(), Column(Order = 3)]
        public bool inverted { get; set; }
        [StringLength(255)]
        public string SiteOrShop { get; set; }
        public Nullable<float> HeelGrinding { get; set; }
    }
}
