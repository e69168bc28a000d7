/*
 * Holds one row of lap-joint rules for a flat member. It matches the angle lap-joint row but has
 * one set of NmOfRows, CentersRow and GaugeLineRow in place of two flange sets, and has no
 * StaggeringBWFlanges or HeelGrinding. Three bools form the composite key: Staggering,
 * SwitchStaggering and inverted, in Column(Order) 0 to 2.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_Lap_Joint_Flat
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
        /// With three key parts, inverted sits at Order 2 here rather than Order 3 as in the angle
        /// row. Code that builds keys must follow each class's own order.
        /// </summary>
        [Key(), Column(Order = 0)]
        public bool Staggering { get; set; }
        [Key(), Column(Order = 1)]
        public bool SwitchStaggering { get; set; }
        [StringLength(255)]
        public string setout { get; set; }
        public Nullable<short> NmOfRows { get; set; }
        public Nullable<float> CentersRow { get; set; }
        public Nullable<float> GaugeLineRow { get; set; }
        public Nullable<float> BoltDia { get; set; }
        [StringLength(255)]
        public string BoltDIN { get; set; }
        [StringLength(255)]
        public string BoltMaterial { get; set; }
        [Key(), Column(Order = 2)]
        public bool inverted { get; set; }
        [StringLength(255)]
        public string SiteOrShop { get; set; }
    }
}
