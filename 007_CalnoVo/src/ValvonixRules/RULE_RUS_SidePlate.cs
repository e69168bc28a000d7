using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Field                   Type                    Description / Note
    /// Key                     int                     PRIMARY KEY	Unique identifier
    /// Name                    varchar(50)             NULL	    Baze name of the Rule
    /// Beam                    varchar(50)             NULL        Applied on the Beam
    /// N(kN)                   float                   NULL        Normal force
    /// Q(kN)                   float                   NULL        Shear force
    /// BeamCut                 float                   NULL        Distance from beam
    /// PlateIndent             float                   NULL        Distance from version edge
    /// StiffenerShift          float                   NULL        Stiffener shift
    /// PlateShift              float                   NULL        Plate shift
    /// PlateOverlap            float                   NULL        Plate overlap
    /// OtherSide               int                     NULL        0- No / 1- Yes
    /// StiffenerHeight         float                   NULL        Stiffener height
    /// StiffenerWidth          float                   NULL        Stiffener width
    /// StiffenerThickness      float                   NULL        Stiffener thickness
    /// WebWeldSize             float                   NULL        Weld size to web
    /// PlateHeight             float                   NULL        Plate height
    /// PlateWidth              float                   NULL        Plate width
    /// PlateWeldSize           float                   NULL        Weld size to plate
    /// BoltsIndent             float                   NULL        Indent of bolts from side plate
    /// BoltsNummber            int                     NULL        Number of bolts
    /// BoltsDistance           float                   NULL        Distance between bolts
    /// Diameter                float                   NULL        Diameter
    /// Stantadrt               varchar(50)             NULL        Standart of bolts
    /// Material                varchar(50)             NULL        Material of bolts
    /// PlateMaterial           varchar(50)             NULL        Material of plates
    /// </summary>
    public class RULE_RUS_SidePlate
    {
        /*
         * Field                   Type                    
         * Key                     int                     
         * Name                    varchar(50)                        
         * Beam                    varchar(50)                        
         * M(kNm)                  float                              
         * N(kN)                   float                              
         * Q(kNm)                  float                              
         */

        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength(50) is checked only by DataAnnotations validation, so a longer value fails
        /// validation. Null passes and stands for an empty column.
        /// </summary>
        [StringLength(50)] public string? Name { get; set; }
        [StringLength(50)] public string? Beam { get; set; }
        /// <summary>
        /// The column name holds parentheses, which a C# identifier cannot, so the Column attribute
        /// maps this property to the stored name.
        /// </summary>
        [Column("M(kNm)")] public double? M_kNm_ {  get; set; }
        /// <summary>
        /// The Column attribute sets the stored name, so renaming the property does not change the
        /// column. Renaming the attribute text does.
        /// </summary>
        [Column("N(kN)")] public double? N_kNm_ {  get; set; }
        /// <summary>
        /// All three force values are nullable doubles, so a row may leave any load unset. Readers
        /// must handle null rather than assume zero.
        /// </summary>
        [Column("Q(kNm)")] public double? Q_kNm_ {  get; set; }

        /*
         * Field                   Type        Unit
         * BeamCut                 float       mm
         * PlateIndent             float       mm
         * StiffenerShift          float       mm
         * PlateShift              float       mm
         * PlateOverlap            float       mm
         * OtherSide               int         -
         * StiffenerHeight         float       mm
         * StiffenerWidth          float       mm
         * StiffenerThickness      float       mm
         * WebWeldSize             float       mm
         * PlateHeight             float       mm
         * PlateWidth              float       mm
         * PlateWeldSize           float       mm
         * BoltsIndent             float       mm
         * BoltsNumber             int         -
         * BoltsDistance           float       mm
         * Dimeter                 float       mm
         * Standard                varchar(50)             
         * Material                varchar(50)             
         * PlateMaterial           varchar(50)             
         */
        public double? BeamCut {  get; set; }
        /// <summary>
        /// Every dimension below is a nullable double matching a float column. Null means the rule
        /// gives no value, which is not the same as 0.
        /// </summary>
        public double? PlateIndent { get; set; }
        public double? StiffenerShift { get; set; }
        public double? PlateShift { get; set; }
        public double? PlateOverlap { get; set; }
        /// <summary>
        /// OtherSide is a nullable int flag, 0 for no and 1 for yes. Nothing here limits it to
        /// those two values, so other integers can be stored.
        /// </summary>
        public int? OtherSide { get; set; }
        public double? StiffenerHeight { get; set; }
        public double? StiffenerWidth { get; set; }
        public double? StiffenerThickness { get; set; }
        public double? WebWeldSize { get; set; }
        public double? PlateHeight { get; set; }
        public double? PlateWidth { get; set; }
        public double? PlateWeldSize { get; set; }
        public double? BoltsIndent { get; set; }
        /// <summary>
        /// The bolt count is an int, while the spacing and diameter are doubles. For example, 4
        /// bolts at 70 mm spacing span 3 × 70 = 210 mm between the outer bolts.
        /// </summary>
        public int? BoltsNumber { get; set; }
        public double? BoltsDistance { get; set; }
        /// <summary>
        /// This property has no Column attribute, so its stored column name is exactly "Diameter".
        /// </summary>
        public double? Diameter { get; set; }

        /// <summary>
        /// The three text settings share the 50-character limit used by the name fields.
        /// </summary>
        [StringLength(50)] public string? Standard { get; set; }
        [StringLength(50)] public string? Material { get; set; }
        [StringLength(50)] public string? PlateMaterial { get; set; }
    }
}
