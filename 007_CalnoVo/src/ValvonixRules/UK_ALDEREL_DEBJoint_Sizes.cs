/*
 * Entity Framework row type with a caller-supplied integer key, optional text columns and nullable
 * short, float and double values. Most table column names contain spaces, parentheses or hyphens,
 * so each such property carries [Column] with the exact name and uses underscores in its own name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_DEBJoint_Sizes
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(50)]
        public string? SectionName { get; set; }
        /// <summary>
        /// The column name is reproduced exactly as spelled in [Column]. Changing the string would
        /// point the property at a column that may not exist.
        /// </summary>
        [Column("No Of Guage Line on Web")]
        public short? No_Of_Guage_Line_on_Web { get; set; }
        /// <summary>
        /// W1 to W3 are double, while most other numeric columns here are float.
        /// </summary>
        public Double? W1 { get; set; }
        public Double? W2 { get; set; }
        public Double? W3 { get; set; }
        [Column("Packing Plate Profile")]
        [StringLength(50)]
        public string? Packing_Plate_Profile { get; set; }
        [Column("Packing Plate Length")]
        public float? Packing_Plate_Length { get; set; }
        [Column("Profile Thickness")]
        public float? Profile_Thickness { get; set; }
        [Column("Company Name")]
        [StringLength(50)]
        public string? Company_Name { get; set; }
        [Column("Cleat Profile")]
        [StringLength(100)]
        public string? Cleat_Profile { get; set; }
        /// <summary>
        /// The space and parentheses become underscores in the property name. The text limit is 100
        /// characters here, against 50 for the plate profile columns.
        /// </summary>
        [Column("Stool Profile (Bolt-On)")]
        [StringLength(100)]
        public string? Stool_Profile__Bolt_On_ { get; set; }
        [Column("Main Plate Profile")]
        [StringLength(50)]
        public string? Main_Plate_Profile { get; set; }
        [Column("Stool Profile (Weld-On)")]
        [StringLength(100)]
        public string? Stool_Profile__Weld_On_ { get; set; }
        /// <summary>
        /// The spaces and the hyphen each become underscores, giving triple underscores. The
        /// [Column] string, including its spelling, is what the table column must be called.
        /// </summary>
        [Column("Cleat Projectio - EB")]
        public float? Cleat_Projectio___EB { get; set; }
        [Column("Plate Projection - MM")]
        public float? Plate_Projection___MM { get; set; }
        [Column("EB Cleat Clearance")]
        public double? EB_Cleat_Clearance { get; set; }
    }
}
