using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Field                               Type                Description / Note
    /// Key                                 int                 PRIMARY KEY	Unique identifier
    /// Comment                             varchar(255)        NULL	    Base name of the Rule
    /// Section                             varchar(50)         NULL        Applied on the section of the column
    /// Tie-Beam                            varchar(50)         NULL        Applied on section of beam
    /// PurlinClass                         varchar(50)         NULL        Purlin class
    /// PurlinSize                          varchar(50)         NULL        Purlin size
    /// HeavyEndBay                         int                 NULL        0-No / 1-Yes / 2-Yes with purlin at the end / 3-Yes with end bay at the end
    /// EndBayClass                         varchar(50)         NULL        End bay class
    /// EndBaiSize                          varchar(50)         NULL        End bay size
    /// SpanType                            int                 NULL        0-Multiple with overhang / 1- Multiple with overlap / 2-Single span
    /// ModelRolePurlin                     varchar(50)         NULL        Model role for purlins
    /// Reference                           int                 NULL        0-To the beam / 1-To the girt
    /// Stub                                int                 NULL        0-No / 1-Yes
    /// StubLength                          float               NULL        Stub length
    /// OverhangFirsSupport                 float               NULL        Length of ocerhang of the first support
    /// OverhangLastSupport                 float               NULL        Length of ocerhang of the last support
    /// AlignmentToSupport                  int                 NULL        0-Upper edghe / 1- Lower edge of purlin aligned with purlin support
    /// Offset                              float               NULL        Offset in the direction of the web
    /// InvertSectionPurlin                 int                 NULL        0-No / 1- Invert the profile
    /// AxisReferencePurlin                 int                 NULL        0- Bottom / 1- Centre / 2- Top
    /// DistanceReference                   int                 NULL        0- Building Axis / 1- Brace Axis
    /// StartDistance                       float               NULL        Distance from line for start purlin
    /// IntermDistance                      float               NULL        Intermediate purlin distance
    /// IntermAndlastIdentical              int                 NULL        0- No / 1- Yes
    /// LastToEave                          float               NULL        The distance from last purlin line to eave line
    /// Rest                                float               NULL        Distance from the last bay wall to last intermediate purlin line
    /// NumberOfProfiles                    int                 NULL        1- First bay is full / 2- First bay is divided in two equal parts
    /// Gap                                 float               NULL        Gap of un-connected ends in lap joints 
    /// CreateEavesBeam                     int                 NULL        0- No / 1- Yes
    /// EavesClass                          varchar(50)         NULL        Eves Class
    /// EavesSize                           varchar(50)         NULL        Eves size
    /// EavesAlignment                      int                 NULL        0- Lower / 1- Upper / 2- According to reference (web) axis
    /// EavesBeamVertical                   int                 NULL        0- No / 1- Yes
    /// AxisReferenceEaves                  int                 NULL        0- Bottom / 1- Top
    /// InvertSectionEaves                  int                 NULL        0- No / 1- Yes
    /// HorizontalOffset                    float               NULL        Horizontal offset in the direction of the web
    /// VerticalOffset                      float               NULL        Vertical offset from alignment axis
    /// ModelRoleEaves                      varchar(50)         NULL        Model role for eaves beam
    /// FlipSectionPurlin                   int                 NULL        0 - No / 1- Yes
    /// FlipSectionEaves                    int                 NULL        0- No / 1- Yes
    /// OverlapPurlins                      int                 NULL        0- No / 1- Yes / 2- Purlun length along roof slope
    /// OverlapLengths                      float               NULL        Overlap length
    /// </summary>
    public class RULE_SEPurlin
    {
        /*
         * Field                             Type   

         * Key                               int   
         * Comment                           varchar(255)      
         * Section                           varchar(50)
         * Tie-Beam                          varchar(50)                 
         * PurlinClass                       varchar(50)                    
         * PurlinSize                        varchar(50)               
         
         */

        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// Key is supplied by the caller because database generation is off, so it must be unique
        /// before insert.
        /// </summary>
        [StringLength(255)] public string? Comment { get; set; }
        [StringLength(50)] public string? Section { get; set; }
        /// <summary>
        /// The stored column is "Tie-Beam", and the Column attribute maps it to this underscore
        /// property. Its limit is 50 here, against 128 in the seated beam rule.
        /// </summary>
        [Column("Tie-Beam"), StringLength(50)] public string? Tie_Beam { get; set; }
        /// <summary>
        /// The purlin class and size are 50-character names, checked only by validation.
        /// </summary>
        [StringLength(50)] public string? PurlinClass { get; set; }
        [StringLength(50)] public string? PurlinSize { get; set; }

        /*
         * Field                             Type   

         * HeavyEndBay                       int   
         * EndBayClass                       varchar(50)                    
         * EndBaySize                        varchar(50)               
         * SpanType                          int  
         * ModelRolePurlin                   varchar(50)
         * Reference                         int
         * Stub                              int
         * StubLengh                         float
         * OverhangFirstSupport              float 
         * OverhangdLastSupport              float 
         * AlignmentToSupport                int   
         * Offset                            float 
         * InvertSectionPurlin               int   
         * AxisReferencePurlin               int   
         * DistanceReference                 int   
         * StartDistance                     float 
         * IntertDistance                    float 
         * IntermAndlastIdentical            int
         * LastToEave                        float 
         * Rest                              float 
         * NumberOfProfiles                  int
         * Gap                               float 
         * CreateEavesBeam                   int   
         * EavesClass                        varchar(50)                    
         * EavesSize                         varchar(50)               
         * EavesAlignment                    int   
         * EavesBeamVertical                 int   
         * AxisReferenceEaves                int   
         * InvertSectionEaves                int   
         * HorizontalOffset                  float 
         * VerticalOffset                    float 
         * ModelRoleEaves                    varchar(50)               
         * FlipSectionPurlin                 int
         * FlipSectionEaves                  int
         * OverlapPurlins                    int
         * OverlapLenghts                    float 

         */
        public int? HeavyEndBay { get; set; }
        [StringLength(50)] public string? EndBayClass { get; set; }
        /// <summary>
        /// Without a Column attribute, this property spelling is the stored column name.
        /// </summary>
        [StringLength(50)] public string? EndBaySize { get; set; }
        /// <summary>
        /// SpanType codes are 0 for multiple with overhang, 1 for multiple with overlap, and 2 for
        /// single span.
        /// </summary>
        public int? SpanType { get; set; }
        [StringLength(50)] public string? ModelRolePurlin { get; set; }
        /// <summary>
        /// Reference codes are 0 for to the beam and 1 for to the girt. Stub is a 0/1 flag, and
        /// StubLength applies to the stub.
        /// </summary>
        public int? Reference { get; set; }
        public int? Stub { get; set; }
        public double? StubLength { get; set; }
        /// <summary>
        /// The overhang at the first and last supports are separate nullable doubles, so each end
        /// can differ.
        /// </summary>
        public double? OverhangFirstSupport { get; set; }
        public double? OverhangLastSupport { get; set; }
        /// <summary>
        /// AlignmentToSupport codes are 0 for the upper edge and 1 for the lower edge of the purlin
        /// aligned with its support.
        /// </summary>
        public int? AlignmentToSupport { get; set; }
        public double? Offset { get; set; }
        public int? InvertSectionPurlin { get; set; }
        /// <summary>
        /// AxisReferencePurlin codes are 0 for bottom, 1 for centre and 2 for top. The eaves
        /// version uses only 0 for bottom and 1 for top.
        /// </summary>
        public int? AxisReferencePurlin { get; set; }
        /// <summary>
        /// DistanceReference codes are 0 for building axis and 1 for brace axis. StartDistance is
        /// measured from that line.
        /// </summary>
        public int? DistanceReference { get; set; }
        public double? StartDistance { get; set; }
        /// <summary>
        /// This property is the stored column name as spelled.
        /// </summary>
        public double? IntermDistance { get; set; }
        /// <summary>
        /// IntermAndlastIdentical is a 0/1 flag. With 1, the last spacing is meant to match
        /// IntermDistance.
        /// </summary>
        public int? IntermAndlastIdentical { get; set; }
        public double? LastToEave { get; set; }
        /// <summary>
        /// Rest is the distance from the last bay wall to the last intermediate purlin line.
        /// </summary>
        public double? Rest { get; set; }
        /// <summary>
        /// NumberOfProfiles starts at 1, not 0. A value of 1 means the first bay is full, and 2
        /// means it is divided into two equal parts.
        /// </summary>
        public int? NumberOfProfiles { get; set; }
        /// <summary>
        /// Gap is the clearance between un-connected ends in lap joints.
        /// </summary>
        public double? Gap { get; set; }
        /// <summary>
        /// CreateEavesBeam is a 0/1 flag. The eaves class, size and alignment fields that follow
        /// describe that beam.
        /// </summary>
        public int? CreateEavesBeam { get; set; }
        [StringLength(50)] public string? EavesClass { get; set; }
        [StringLength(50)] public string? EavesSize { get; set; }
        /// <summary>
        /// EavesAlignment codes are 0 for lower, 1 for upper, and 2 for according to the reference
        /// (web) axis.
        /// </summary>
        public int? EavesAlignment { get; set; }
        public int? EavesBeamVertical { get; set; }
        public int? AxisReferenceEaves { get; set; }
        public int? InvertSectionEaves { get; set; }
        /// <summary>
        /// HorizontalOffset runs in the direction of the web. VerticalOffset is measured from the
        /// alignment axis.
        /// </summary>
        public double? HorizontalOffset { get; set; }
        public double? VerticalOffset { get; set; }
        [StringLength(50)] public string? ModelRoleEaves { get; set; }
        /// <summary>
        /// The flip and invert flags for purlins and eaves are stored as separate 0/1 ints.
        /// </summary>
        public int? FlipSectionPurlin { get; set; }
        public int? FlipSectionEaves { get; set; }
        /// <summary>
        /// OverlapPurlins codes are 0 for no, 1 for yes, and 2 for purlin length along the roof
        /// slope. OverlapLengths gives the overlap length.
        /// </summary>
        public int? OverlapPurlins { get; set; }
        public double? OverlapLengths { get; set; }
    }
}
