/*
 * Holds one rule row for the connection at the top of a post or column carrying two beams: text
 * fields for the members and type, nullable numbers for the plate, gaps, bolts and packs, and
 * plain bools for bolt and pack options. Its key is an int rather than the short used by the other
 * rule classes, and it has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_DobBeamPostTop
    {
        /// <summary>
        /// KEY is not generated by the store, so the caller must give each row a unique int before
        /// insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        /// <summary>
        /// Each "= null" and "= false" initializer repeats the default value of its type, so a new
        /// instance is identical whether or not they are present.
        /// </summary>
        [StringLength(255)]
        public string PostOrCol { get; set; } = null;
        [StringLength(255)]
        public string Beam1 { get; set; } = null;
        [StringLength(255)]
        public string Beam2 { get; set; } = null;
        [StringLength(255)]
        public string Type { get; set; } = null;
        public float? Blechdicke { get; set; } = null;
        public float? PltOffset { get; set; } = null;
        public float? GapBetMems { get; set; } = null;
        public float? GapOffset { get; set; } = null;

        public float? BoltDia { get; set; } = null;
        [StringLength(255)]
        public string bolttype { get; set; } = null;
        [StringLength(255)]
        public string boltgrade { get; set; } = null;
        public float? holetolerance { get; set; } = null;
        /// <summary>
        /// BoltInverted and the other bools are not nullable, so a row can never leave them unset:
        /// a missing value reads as false.
        /// </summary>
        public bool BoltInverted { get; set; } = false;
        [StringLength(255)]
        public string SiteOrShopBolts { get; set; } = null;
        public Int16? NoBoltsAcross { get; set; } = null;
        public float? BoltCenAcross { get; set; } = null;
        public float? BoltEdgeDist1Across { get; set; } = null;
        public float? BoltEdgeDist2Across { get; set; } = null;
        /// <summary>
        /// Bolt rows along each side come as S1 and S2 sets, each a nullable Int16 count with float
        /// spacing and distances; BoltSetOutFromCentre is a plain bool placed between them.
        /// </summary>
        public Int16? BoltNoAlongS1 { get; set; } = null;
        public float? BoltCenAlongS1 { get; set; } = null;
        public float? BoltDistAlongS1 { get; set; } = null;
        public float? BoltEndDistS1 { get; set; } = null;
        public bool BoltSetOutFromCentre { get; set; } = false;
        public Int16? BoltNoAlongS2 { get; set; } = null;
        public float? BoltCenAlongS2 { get; set; } = null;
        public float? BoltBoltDistAlongS2 { get; set; } = null;
        public float? BoltEndDistS2 { get; set; } = null;
        public float? WeldSize { get; set; } = null;
        public float? PackThickness { get; set; } = null;
        /// <summary>
        /// ThinnerPacks1, ThinnerPacks2 and CreatePackPlates default to false, so packs stay off
        /// unless a row sets them.
        /// </summary>
        public bool ThinnerPacks1 { get; set; } = false;
        public bool ThinnerPacks2 { get; set; } = false;
        public bool CreatePackPlates { get; set; } = false;
    }
}
