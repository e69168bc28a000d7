/*
 * Holds one row of a splice plate rule table as a plain entity class with no methods. Data
 * annotations alone set the composite key, one column name and the text limits. Web and flange
 * settings sit in parallel groups with largely matching fields: plate thickness, bolt edge and end
 * distances, bolt diameter, DIN, material, site or shop, hole tolerance, grip length, and bolt
 * counts and spacings. Slot and weld settings follow at the end.
 */
namespace CalnoVo.ValvonixRules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class UK1_TPT_Splice_Plates
    {
        /// <summary>
        /// Despite its name, this nullable short is an ordinary column and takes no part in the
        /// primary key, which is formed by the three bool properties marked Key.
        /// </summary>
        public Nullable<short> Key { get; set; }
        /// <summary>
        /// StringLength(255) limits the text to 255 characters for validation and gives the column
        /// size used by the mapping.
        /// </summary>
        [StringLength(255)]
        public string Member1 { get; set; }
        [StringLength(255)]
        public string Member2 { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        [StringLength(255)]
        public string MemTrimExt { get; set; }
        /// <summary>
        /// Nullable floats and shorts let a column be empty, so a missing value arrives as null
        /// rather than as zero.
        /// </summary>
        public Nullable<float> SpliceGap { get; set; }
        public Nullable<float> SpliceOffset { get; set; }
        /// <summary>
        /// PackPltReq, InvertedWeb and InvertedFl make up the composite primary key in Column Order
        /// 0, 1 and 2. As non-nullable bools they allow only eight key combinations, so two rows
        /// with the same three flags have the same key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public bool PackPltReq { get; set; }
        public Nullable<float> PltThkWeb { get; set; }
        [StringLength(255)]
        public string SideWeb { get; set; }
        public Nullable<float> BoltEdgeDistWeb { get; set; }
        /// <summary>
        /// A C# name cannot hold the spaces and hyphen of this column, so Column supplies the real
        /// name; every other property here uses its own name as its column name.
        /// </summary>
        [Column("BoltEndDist - Web")]
        public Nullable<float> BoltEndDist___Web { get; set; }
        public Nullable<float> PltThkOutFl { get; set; }
        public Nullable<float> BoltEdgeDistOutFl { get; set; }
        public Nullable<float> BoltEndDistOutFl { get; set; }
        public Nullable<float> PltThkInFl { get; set; }
        public Nullable<float> InBoltEdgeInFl { get; set; }
        public Nullable<float> OutBoltEdgeInFl { get; set; }
        public Nullable<float> BoltEndDistInFl { get; set; }
        public Nullable<float> BoltDiaWeb { get; set; }
        [StringLength(255)]
        public string BoltDINWeb { get; set; }
        [StringLength(255)]
        public string BoltMaterialWeb { get; set; }
        [Key]
        [Column(Order = 1)]
        public bool InvertedWeb { get; set; }
        [StringLength(255)]
        public string SiteOrShopWeb { get; set; }
        public Nullable<float> HoleTolWeb { get; set; }
        public Nullable<float> GripLenIncWeb { get; set; }
        public Nullable<short> NoAcrossWeb { get; set; }
        public Nullable<float> CenAcrossWeb { get; set; }
        public Nullable<float> OffAcrossWeb { get; set; }
        public Nullable<short> NoAlongWeb { get; set; }
        public Nullable<float> CenAlongWeb { get; set; }
        public Nullable<float> EndDistWebSO { get; set; }
        public Nullable<float> BoltDiaFl { get; set; }
        [StringLength(255)]
        public string BoltDINFl { get; set; }
        [StringLength(255)]
        public string BoltMaterialFl { get; set; }
        [Key]
        [Column(Order = 2)]
        public bool InvertedFl { get; set; }
        [StringLength(255)]
        public string SiteOrShopFl { get; set; }
        public Nullable<float> HoleTolFl { get; set; }
        public Nullable<float> GripLenIncFl { get; set; }
        public Nullable<short> NoAcrossFl { get; set; }
        public Nullable<float> CenAcrossFl { get; set; }
        public Nullable<float> GaugeLineFl { get; set; }
        public Nullable<short> NoAlongFl { get; set; }
        public Nullable<float> CenAlongFl { get; set; }
        public Nullable<float> EndDistFlSO { get; set; }
        /// <summary>
        /// The slot fields apply to the joint as a whole rather than being split into web and
        /// flange groups, while the weld type and size pair exists once for the web and once for
        /// the flange.
        /// </summary>
        [StringLength(255)]
        public string SlottedPartsMem1 { get; set; }
        [StringLength(255)]
        public string SlottedPartsMem2 { get; set; }
        [StringLength(255)]
        public string SlotDirection { get; set; }
        public Nullable<float> SlotLen { get; set; }
        public Nullable<float> SlotOffset { get; set; }
        [StringLength(255)]
        public string WeldWeb { get; set; }
        /// <summary>
        /// The casing of webweldsize and Flweldsize differs from the other properties, but because
        /// property names are also the column names here, renaming either would change the column
        /// it maps to.
        /// </summary>
        public Nullable<float> webweldsize { get; set; }
        [StringLength(255)]
        public string WeldFl { get; set; }
        public Nullable<float> Flweldsize { get; set; }
    }
}
