/*
 * Maps one row of the mezzanine floor-beam connection rule table, keyed by KEY, to properties
 * through data annotations. Most stored column names contain spaces, hyphens or a slash, so each
 * such property carries a [Column] attribute naming the stored column exactly. The property name
 * is that text with every such character turned into an underscore. Text values are length-capped
 * by [StringLength], numeric values are nullable floats, and the one bool flag always holds a
 * value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_DFT_MezzanineFloorBeamConnections
    {

        /// <summary>
        /// This class uses KEY as its primary key, whereas the floor rule table uses
        /// Country_Standard.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }


        /// <summary>
        /// Allows 255 characters, where the same column in the floor rule table allows only 50.
        /// </summary>
        [StringLength(255)]
        [Column("Country/Standard")]
        public string? Country_Standard { get; set; }


        /// <summary>
        /// Example of the naming rule: "Plate Thickness - Plate Cleat" has a space, a hyphen and a
        /// space between its parts, which gives three underscores in the property name.
        /// </summary>
        [Column("Plate Thickness - Plate Cleat")]
        public float? Plate_Thickness___Plate_Cleat { get; set; }


        [StringLength(50)]
        [Column("Cleat Type")]
        public string? Cleat_Type { get; set; }


        [StringLength(255)]
        [Column("Edge Distance Type")]
        public string? Edge_Distance_Type { get; set; }


        [Column("Edge Distance Non-Standard - Plate Cleat")]
        public float? Edge_Distance_Non_Standard___Plate_Cleat { get; set; }


        /// <summary>
        /// The double spaces in this column name are part of the mapped name and must be kept. That
        /// is why the property has four underscores after Standard (space, space, hyphen, space)
        /// and two after Tee.
        /// </summary>
        [Column("End Distance Non-Standard  - Plate and Tee  Cleat")]
        public float? End_Distance_Non_Standard____Plate_and_Tee__Cleat { get; set; }


        /// <summary>
        /// Not nullable, so it reads false when never set.
        /// </summary>
        [Column("Bolt-on Cleat - Std Cleat")]
        public bool Bolt_on_Cleat___Std_Cleat { get; set; }


        [StringLength(50)]
        [Column("Std Cleat Bolt Type")]
        public string? Std_Cleat_Bolt_Type { get; set; }


        [StringLength(50)]
        [Column("Std Cleat Bolt Grade")]
        public string? Std_Cleat_Bolt_Grade { get; set; }


        [StringLength(255)]
        [Column("Site Or Shop")]
        public string? Site_Or_Shop { get; set; }


        [StringLength(255)]
        [Column("Cleat Size - Tee Cleat")]
        public string? Cleat_Size___Tee_Cleat { get; set; }


        [Column("Chamfer Size - Tee Cleat")]
        public float? Chamfer_Size___Tee_Cleat { get; set; }


        [Column("Origin Offset")]
        public float? Origin_Offset { get; set; }


        [StringLength(50)]
        [Column("Floor Beam Projection Type")]
        public string? Floor_Beam_Projection_Type { get; set; }


        [Column("Floor Beam Overhang Dimension")]
        public float? Floor_Beam_Overhang_Dimension { get; set; }


        [StringLength(50)]
        [Column("Floor Beam Bolt Type")]
        public string? Floor_Beam_Bolt_Type { get; set; }


        [StringLength(50)]
        [Column("Floor Beam Bolt Grade")]
        public string? Floor_Beam_Bolt_Grade { get; set; }


        [Column("Cleat Weld Size")]
        public float? Cleat_Weld_Size { get; set; }


        [StringLength(50)]
        [Column("Material - Plate Cleat")]
        public string? Material___Plate_Cleat { get; set; }


        [StringLength(50)]
        [Column("Material - Std Cleat")]
        public string? Material___Std_Cleat { get; set; }


        [StringLength(50)]
        [Column("Material - Tee Cleat")]
        public string? Material___Tee_Cleat { get; set; }


        [StringLength(50)]
        [Column("Coating - Plate Cleat")]
        public string? Coating___Plate_Cleat { get; set; }


        [StringLength(50)]
        [Column("Coating - Supplier Cleat")]
        public string? Coating___Supplier_Cleat { get; set; }


        [StringLength(50)]
        [Column("Coating - Tee Cleat")]
        public string? Coating___Tee_Cleat { get; set; }


        [StringLength(50)]
        [Column("Bolt Assembly - Std Cleat")]
        public string? Bolt_Assembly___Std_Cleat { get; set; }


        [StringLength(50)]
        [Column("Bolt Assembly - Floor Beam")]
        public string? Bolt_Assembly___Floor_Beam { get; set; }


        [StringLength(255)]
        [Column("Bolt Coating - Floor Beam")]
        public string? Bolt_Coating___Floor_Beam { get; set; }


        [StringLength(255)]
        [Column("Bolt Coating - Std Cleat")]
        public string? Bolt_Coating___Std_Cleat { get; set; }
    }
}
