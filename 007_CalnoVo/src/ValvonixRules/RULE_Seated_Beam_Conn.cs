using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// This is a seated beam connection rule. It groups the bottom angle (B_), top angle (T_), clip
    /// angle (C_) and stiffener (S_) settings in one row keyed by Key.
    /// </summary>
    public class RULE_Seated_Beam_Conn
    {
        /*
         * Field                   Type                     
         * Key                     int                     
         * Comment                 varchar(64)             
         * Section                 varchar(128)            
         * Tie-Beam                varchar(128)            
         * BottomAngleType         varchar(50)             
         * BottomAngleSize         varchar(50)             
         * UseUpperAngle           int                     
         * TopAngleType            varchar(64)             
         * TopAngleSize            varchar(50)             
         * OptionalClipAngle       int                     
         * ClipAngleType           varchar(50)             
         * ClipAngleSize           varchar(50)             
         */
        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// Key is caller-assigned, with no database generation, so new rows need a unique value
        /// chosen beforehand.
        /// </summary>
        [StringLength(64)] public string? Comment { get; set; }
        [StringLength(128)] public string? Section { get; set; }
        /// <summary>
        /// The stored column is "Tie-Beam". A hyphen is not allowed in a C# identifier, so the
        /// property uses an underscore and the Column attribute keeps the stored name.
        /// </summary>
        [Column("Tie-Beam"), StringLength(128)] public string? Tie_Beam { get; set; }
        [StringLength(50)] public string? BottomAngleType { get; set; }
        [StringLength(50)] public string? BottomAngleSize { get; set; }
        /// <summary>
        /// UseUpperAngle and OptionalClipAngle are int flags. Their type allows any integer, and
        /// null means unset.
        /// </summary>
        public int? UseUpperAngle { get; set; }
        /// <summary>
        /// The top angle type allows 64 characters, while the other angle type and size fields
        /// allow 50.
        /// </summary>
        [StringLength(64)] public string? TopAngleType { get; set; }
        [StringLength(50)] public string? TopAngleSize { get; set; }
        public int? OptionalClipAngle { get; set; }
        [StringLength(50)] public string? ClipAngleType { get; set; }
        [StringLength(50)] public string? ClipAngleSize { get; set; }

        /*
        * Field                       Type                   Unit
        * Gap_for_shortening          float                  mm
        * B_WeldedAt                  int                    -
        * B_SiteWeldedAt              int                    -
        * B_WeldThickness             float                  mm
        * B_Length                    float                  mm
        * B_BoltSetOut                int                    -
        * B_NumberOfRows              int                    -
        * B_HorizontalDistance        float                  mm
        * B_EdgeDistance              float                  mm
        * B_VerticalDistance          float                  mm
        * T_WeldedAt                  int                    -
        * T_SiteWeldedAt              int                    -
        * T_WeldThickness             float                  mm
        * T_Length                    float                  mm
        * T_BoldSetOut                int                    -
        * T_NumberOfRows              int                    -
        * T_HorizontalDistance        float                  mm
        * T_EdgeDistance              float                  mm
        * T_VerticalDistance          float                  mm
        * C_OptionalClipAngle         int                    -
        * C_DistanceFromTop           float                  mm
        * C_Length                    float                  mm
        * C_SiteWeldedAt              int                    -
        * C_WeldThickness             float                  mm
        */
        public double? Gap_for_shortening { get; set; }
        /// <summary>
        /// The B_ properties describe the bottom angle. The int fields are coded options, and the
        /// doubles are millimetre dimensions.
        /// </summary>
        public int? B_WeldedAt { get; set; }
        public int? B_SiteWeldedAt { get; set; }
        public double? B_WeldThickness { get; set; }
        public double? B_Length { get; set; }
        /// <summary>
        /// The Column attribute maps this property to the stored column, which is spelled differently.
        /// </summary>
        [Column("B_BoltSetOut")] public int? B_BoldSetOut { get; set; }
        /// <summary>
        /// The number of rows is an int and the spacings are doubles. For example, 2 rows at 75 mm
        /// vertical distance with a 35 mm edge distance cover 35 + 75 + 35 = 145 mm.
        /// </summary>
        public int? B_NumberOfRows { get; set; }
        public double? B_HorizontalDistance { get; set; }
        public double? B_EdgeDistance { get; set; }
        public double? B_VerticalDistance { get; set; }
        /// <summary>
        /// The T_ properties mirror the B_ set for the top angle, with the same types and meanings.
        /// </summary>
        public int? T_WeldedAt { get; set; }
        public int? T_SiteWeldedAt { get; set; }
        public double? T_WeldThickness { get; set; }
        public double? T_Length { get; set; }
        /// <summary>
        /// With no Column attribute, this property name is also the stored column name.
        /// </summary>
        public int? T_BoldSetOut { get; set; }
        public int? T_NumberOfRows { get; set; }
        public double? T_HorizontalDistance { get; set; }
        public double? T_EdgeDistance { get; set; }
        public double? T_VerticalDistance { get; set; }
        /// <summary>
        /// C_OptionalClipAngle is stored separately from OptionalClipAngle above. Both columns
        /// exist, and a reader may find different values in them.
        /// </summary>
        public int? C_OptionalClipAngle { get; set; }
        public double? C_DistanceFromTop { get; set; }
        public double? C_Length { get; set; }
        public int? C_SiteWeldedAt { get; set; }
        public double? C_WeldThickness { get; set; }

        /*
        * Field                       Type              Unit
        * BoltsDiameter                 float             mm 
        * BoltsStandard               varchar(50)         -            
        * BoltsMaterial               varchar(50)         -  
        * BoltsSet                    varchar(50)         -
        */
        public double? BoltsDiameter { get; set; }
        [StringLength(50)] public string? BoltsStandard { get; set; }
        [StringLength(50)] public string? BoltsMaterial { get; set; }
        [StringLength(50)] public string? BoltsSet { get; set; }

        /*
         * Field                              Type                
         * B_SlottedParts                     int
         * B_SlotDirection                    int
         * B_SlotLength                       float
         * B_SloteOffset                      float
         * T_SlottedParts                     int
         * T_SlotDirection                    int
         * T_SlotLength                       float
         * T_SloteOffset                      float
         * UseStiffInBottomAngle              int
         * Thickness                          float
         * Projection1                        float
         * Projection2                        float
         * Height for stiffener               float
         * Width for stiffener                float
         * CornerFinish1                      float
         * CornerFinish2                      float
         * S_PlateThickness                   float
         * S_Length                           float
         * S_Width                            float
         * S_ThicknessStiffener               float
         * S_Height                           float
         * S_Projection                       float
         * S_CornerFinish                     int
         * S_SizeOfCornerFinish               float
         * S_Type                             int
         * LongLegSide                        int
         * Gap_for_Angle_Choice               int
         * Bottom_Gap                         float
         * Top_Gap                            float
         */
        public int? B_SlottedParts { get; set; }
        /// <summary>
        /// The slot fields use int codes for the parts and direction, and doubles for the length
        /// and offset.
        /// </summary>
        public int? B_SlotDirection { get; set; }
        public double? B_SlotLength { get; set; }
        /// <summary>
        /// The Column attribute maps this property to the stored column, which is spelled differently.
        /// </summary>
        [Column("B_SloteOffset")] public double? B_SlotOffset { get; set; }
        public int? T_SlottedParts { get; set; }
        public int? T_SlotDirection { get; set; }
        public double? T_SlotLength { get; set; }
        [Column("T_SloteOffset")] public double? T_SlotOffset { get; set; }
        /// <summary>
        /// UseStiffInBottomAngle is an int flag. The Thickness, Projection and CornerFinish values
        /// that follow are doubles.
        /// </summary>
        public int? UseStiffInBottomAngle { get; set; }
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        /// <summary>
        /// These stored names contain spaces, so the Column attribute maps them to underscore
        /// property names.
        /// </summary>
        [Column("Height for stiffener")] public double? Height_for_stiffener { get; set; }
        [Column("Width for stiffener")] public double? Width_for_stiffener { get; set; }
        public double? CornerFinish1 { get; set; }
        public double? CornerFinish2 { get; set; }
        public double? S_PlateThickness { get; set; }
        public double? S_Length { get; set; }
        public double? S_Width { get; set; }
        public double? S_ThicknessStiffener { get; set; }
        public double? S_Height { get; set; }
        public double? S_Projection { get; set; }
        /// <summary>
        /// S_CornerFinish is an int code, and S_SizeOfCornerFinish holds its size as a double.
        /// </summary>
        public int? S_CornerFinish { get; set; }
        public double? S_SizeOfCornerFinish { get; set; }
        public int? S_Type { get; set; }
        public int? LongLegSide { get; set; }
        /// <summary>
        /// Gap_for_Angle_Choice is an int. Bottom_Gap and Top_Gap are double distances.
        /// </summary>
        public int? Gap_for_Angle_Choice { get; set; }
        public double? Bottom_Gap { get; set; }
        public double? Top_Gap { get; set; }
    }
}
