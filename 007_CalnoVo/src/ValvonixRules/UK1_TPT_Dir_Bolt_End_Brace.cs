using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One rule row for bolted end bracing. The key is the member pair, Type and inverted, not Key.
    /// </summary>
    public class UK1_TPT_Dir_Bolt_End_Brace
    {
        /// <summary>
        /// Key is nullable and is not marked as the key, so it does not tell rows apart.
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
        /// inverted is part of the composite key together with MainMember, SecondaryMember and Type.
        /// </summary>
        [Key, Column(Order = 3)]
        public bool inverted { get; set; }
        [StringLength(255)]
        public string SiteOrShopSB { get; set; }
        /// <summary>
        /// BoltEdgeDist and BoltPosition exist only here and not in the cross-brace table. The
        /// group layout after them matches the cross brace.
        /// </summary>
        public float? BoltEdgeDist { get; set; }
        [StringLength(255)]
        public string BoltPosition { get; set; }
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
    }

}
