/*
 * Holds one row of rules for a single beam on a post top. It covers plate thickness, offset,
 * trim-or-extend and overhang, bolt specification, bolt layout across and along sides S1 and S2,
 * weld size and packing. KEY is the sole primary key and is supplied by the caller. Strings and
 * most numbers may be null, while the three bools always hold a value and are not part of the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_SnglBeamPostTop
    {
        /// <summary>
        /// The database does not generate KEY, so each new row needs a distinct value assigned
        /// before insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        [StringLength(255)]
        public string? MainMember { get; set; }

        [StringLength(255)]
        public string? SecondaryMember { get; set; }

        [StringLength(255)]
        public string? Type { get; set; }

        public float? PltThk { get; set; }
        public float? Offset_Across { get; set; }
        /// <summary>
        /// TrimOrExtend is stored as a nullable short rather than a bool or enum, so readers
        /// compare numbers and must handle null.
        /// </summary>
        public short? TrimOrExtend { get; set; }
        public float? Overhang { get; set; }
        public float? BoltDia { get; set; }

        [StringLength(255)]
        public string? BoltType { get; set; }

        [StringLength(255)]
        public string? BoltGrade { get; set; }
        public float? HoleTol { get; set; }
        /// <summary>
        /// Inverted here is a nullable short, not a bool as in the other rule rows, so code reading
        /// it must compare numbers and allow for null.
        /// </summary>
        public short? Inverted { get; set; }

        [StringLength(255)]
        public string? SiteOrShop { get; set; }

        public short? Number_Across { get; set; }
        public float? Centres_Across { get; set; }
        public float? Edge1_Across { get; set; }
        public float? Edge2_Across { get; set; }

        public short? BoltNoAlongS1 { get; set; }
        public float? BoltCenAlongS1 { get; set; }
        public float? BoltBoltDistAlongS1 { get; set; }
        public float? BoltEndDistS1 { get; set; }
        /// <summary>
        /// BoltSetOutFromCentre is a plain bool, so a null column value cannot load into it, and a
        /// new object starts at false.
        /// </summary>
        public bool BoltSetOutFromCentre { get; set; }

        public short? BoltNoAlongS2 { get; set; }
        public float? BoltCenAlongS2 { get; set; }
        public float? BoltBoltDistAlongS2 { get; set; }
        public float? BoltEndDistS2 { get; set; }

        public float? WeldSize { get; set; }
        public float? PackThickness { get; set; }
        /// <summary>
        /// ThinnerPacks1 and ThinnerPacks2 are plain bools like BoltSetOutFromCentre, defaulting to
        /// false and never null.
        /// </summary>
        public bool ThinnerPacks1 { get; set; }
        public bool ThinnerPacks2 { get; set; }
    }
}
