using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One rule row for bolted cross bracing. The key is made from the member pair, Type and the
    /// two flags inverted and PltReq, not from Key.
    /// </summary>
    public class UK1_TPT_Dir_Bolt_Cross_Brace
    {
        /// <summary>
        /// Key is nullable and is not marked as the key, so it may repeat or stay empty.
        /// </summary>
        public Int16? Key { get; set; }
        [Key, Column(Order = 0)]
        [StringLength(255)]
        public string MainMember { get; set; }
        [Key, Column(Order = 1)]
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        [Key, Column(Order = 2)]
        [StringLength(255)]
        public string Type { get; set; }
        public float? Diameter { get; set; } = null;
        [StringLength(255)]
        public string DIN { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        /// <summary>
        /// inverted and PltReq end the composite key that starts with MainMember, SecondaryMember
        /// and Type.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public bool inverted { get; set; }
        [StringLength(255)]
        public string SiteOrShopSB { get; set; }
        /// <summary>
        /// Bolt settings are given per member (Mem1, Mem2) in two groups. DistBWGrps gives the
        /// spacing from group 1 to group 2 on each member.
        /// </summary>
        public float? GaugeLineGrp1Mem1 { get; set; }
        public Int16? NoGrp1Mem1 { get; set; }
        public float? CenGrp1Mem1 { get; set; }
        public float? GaugeLineGrp1Mem2 { get; set; }
        public Int16? NoGrp1Mem2 { get; set; }
        public float? CenGrp1Mem2 { get; set; }
        public float? DistBWGrpsM1 { get; set; }
        public Int16? NoGrp2Mem1 { get; set; }
        public float? CenGrp2Mem1 { get; set; }
        public float? DistBWGrpsM2 { get; set; }
        public Int16? NoGrp2Mem2 { get; set; }
        public float? CenGrp2Mem2 { get; set; }
        /// <summary>
        /// PltThk comes next to PltReq, which says whether a plate is needed.
        /// </summary>
        public float? PltThk { get; set; } = null;
        [Key]
        [Column(Order = 4)]
        public bool PltReq { get; set; }
    }
}
