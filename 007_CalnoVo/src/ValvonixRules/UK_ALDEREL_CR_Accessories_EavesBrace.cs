/*
 * Entity Framework row type keyed by a caller-supplied integer, holding optional text columns of
 * up to 50 characters and a long run of nullable numeric columns. The numeric columns mix float,
 * int and double, and code that reads them has to follow each property's own type. Every value
 * column is nullable, so a row may leave any of them unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_EavesBrace
    {
        /// <summary>
        /// The key is not generated by the database, so new rows need an explicit unique KEY.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(50)]
        public string? Standard { get; set; }
        [StringLength(50)]
        public string? Type { get; set; }
        [StringLength(50)]
        public string? EavesStiffener { get; set; }
        [StringLength(50)]
        public string? EavesTie { get; set; }
        [StringLength(50)]
        public string? EavesTieBottomCleat { get; set; }
        [StringLength(50)]
        public string? EavesTieTopCleat { get; set; }
        /// <summary>
        /// The parentheses in the column name cannot appear in an identifier. They become
        /// underscores in the property, and [Column] keeps the real name.
        /// </summary>
        [Column("EavesStiffenerWt(SpecialPart)")]
        public float? EavesStiffenerWt_SpecialPart_ { get; set; }
        public int? NumberOfHoles_EB_Y { get; set; }
        public float? WebBendDist { get; set; }
        public float? StiffenerVerticalGap { get; set; }
        public float? TieBottomCleatThickness { get; set; }
        public float? TieTopCleatThickness { get; set; }
        public float? TieBottomOffsetAlong { get; set; }
        public float? TieTopOffsetAlong { get; set; }
        public float? TieOffsetAcross { get; set; }
        /// <summary>
        /// Unlike TieTopEndDist, this is an int, so it can only hold whole numbers. Changing the C#
        /// type also changes the column type that Entity Framework expects.
        /// </summary>
        public int? TieBottomEndDist { get; set; }
        public float? TieTopEndDist { get; set; }
        public float? TieBottomHolePitch { get; set; }
        public float? EBWebBoltDiameter { get; set; }
        public float? EBFlangeBoltDiameter { get; set; }
        /// <summary>
        /// These two diameters are int, while the other bolt diameters above are float.
        /// </summary>
        public int? TieBottomBoltDiameter { get; set; }
        public int? TieTopBoltDiameter { get; set; }
        public float? EavesStiffenerLength { get; set; }
        public float? TieBottomCleatLength { get; set; }
        public float? TieTopCleatLength { get; set; }
        public float? TieOffset { get; set; }
        [StringLength(50)]
        public string? PackingPlate { get; set; }
        /// <summary>
        /// These four are double rather than float, so they hold values at double precision on the
        /// C# side.
        /// </summary>
        public double? BottomFlangeHoleDist { get; set; }
        public double? BottomFlangeHolePitch { get; set; }
        public double? PackingPlateEndDist { get; set; }
        public double? PackingPlateHoleDia { get; set; }
    }
}
