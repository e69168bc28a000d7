/*
 * Holds one row of cranked-beam plate and weld settings, mapping each property to a table column
 * and carrying no logic of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public  class UK1_DFT_CrankedBeam
    {
        /// <summary>
        /// Here the primary key is the Key column itself, so Country/Standard below is an ordinary
        /// column rather than the row identifier as in the base-plate record.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Key { get; set; }
        [StringLength(255)]
        [Column("Country/Standard")]
        public string Country_Standard { get; set; }
        [StringLength(255)]
        [Column("Set-out from")]
        public string Set_out_from { get; set; }
        [Column("Plate Projection")]
        public Nullable<float> Plate_Projection { get; set; }
        [Column("Plate thickness")]
        public Nullable<float> Plate_thickness { get; set; }
        [StringLength(255)]
        [Column("Plate Type")]
        public string Plate_Type { get; set; }
        /// <summary>
        /// The attribute keeps the table's spelling "Lenght", as the plate width below keeps
        /// "widht"; correcting the quoted text alone would bind the property to a differently named
        /// column.
        /// </summary>
        [Column("Plate Lenght/Diameter")]
        public Nullable<float> Plate_Lenght_Diameter { get; set; }
        [Column("Plate widht")]
        public Nullable<float> Plate_widht { get; set; }
        [Column("Horizontal Edges")]
        public Nullable<float> Horizontal_Edges { get; set; }
        [Column("Vertical Edges")]
        public Nullable<float> Vertical_Edges { get; set; }
        [StringLength(255)]
        [Column("Plate Shape")]
        public string Plate_Shape { get; set; }
        [Column("Horizontal Offset")]
        public Nullable<float> Horizontal_Offset { get; set; }
        [Column("Vertical Offset")]
        public Nullable<float> Vertical_Offset { get; set; }
        /// <summary>
        /// WeldSizeTF, WeldSizeWeb and WeldSizeBF carry no Column attribute, so each is bound to a
        /// column spelled exactly like the property.
        /// </summary>
        public Nullable<float> WeldSizeTF { get; set; }
        /// <summary>
        /// Weld type is a 16-bit number rather than text, while the weld location and comment below
        /// are strings.
        /// </summary>
        [Column("Weld Type")]
        public Nullable<Int16> Weld_Type { get; set; }
        [StringLength(255)]
        [Column("Weld Location")]
        public string Weld_Location { get; set; }
        [StringLength(255)]
        [Column("Weld Comment")]
        public string Weld_Comment { get; set; }
        [StringLength(255)]
        [Column("Items Material")]
        public string Items_Material { get; set; }
        [StringLength(255)]
        [Column("Items Coating")]
        public string Items_Coating { get; set; }
        public Nullable<float> WeldSizeWeb { get; set; }
        public Nullable<float> WeldSizeBF { get; set; }
    }

}
