/*
 * Holds one row of seat-cleat rules: cleat size, length, long-leg side and offsets, bolt
 * specification and layout, and weld size. Bolts and welds each have their own site-or-shop text.
 * The short Key property carries no attribute. The primary key is the bool inverted alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_SeatCleat
    {
        public Nullable<short> Key { get; set; }
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        [StringLength(255)]
        public string CleatSize { get; set; }
        public Nullable<float> CleatLength { get; set; }
        [StringLength(255)]
        public string LongLegSide { get; set; }
        public Nullable<float> CleatOffsetHor { get; set; }
        public Nullable<float> CleatOffsetVer { get; set; }
        public Nullable<float> Diameter { get; set; }
        /// <summary>
        /// DIN and Material allow 50 characters, not the 255 of the other strings, so longer values
        /// fail validation.
        /// </summary>
        [StringLength(50)]
        public string DIN { get; set; }
        [StringLength(50)]
        public string Material { get; set; }
        /// <summary>
        /// As the only [Key], inverted on its own identifies a row. No Column(Order) is needed for
        /// a key with one part.
        /// </summary>
        [Key()]
        public bool inverted { get; set; }
        [StringLength(255)]
        public string SiteOrShopBolts { get; set; }
        /// <summary>
        /// NoInXDir and NoInYDir are nullable short counts. Their centres and GaugeLine are
        /// nullable floats.
        /// </summary>
        public Nullable<short> NoInXDir { get; set; }
        public Nullable<float> CenInXDir { get; set; }
        public Nullable<float> GaugeLine { get; set; }
        public Nullable<short> NoInYDir { get; set; }
        public Nullable<float> CenInYDir { get; set; }
        public Nullable<float> WeldSize { get; set; }
        [StringLength(255)]
        public string SiteOrShopWelds { get; set; }
    }
}
