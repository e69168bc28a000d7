/*
 * Holds one row of stiffener settings as a plain property bag with no behaviour of its own.
 * Data-annotation attributes tell the mapper which column each property reads and writes. The
 * primary key is Country_Standard, not KEY, so at most one row can exist per Country_Standard
 * value. The numbers are nullable, so a missing value arrives as null rather than zero.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK1_DFT_Stiffeners
    {
        #region Columns
        /// <summary>
        /// KEY is an ordinary column capped at 50 characters and plays no part in row identity.
        /// </summary>
        [StringLength(50)]
        public string KEY{ get; set; }

        [Key]
        [Column("Country/Standard")]
        [StringLength(50)]
        public string Country_Standard{ get; set; }

        [Column("Plate Thickness")]
        public float? Plate_Thickness{ get; set; }

        [Column("Width Type")]
        [StringLength(255)]
        public string Width_Type{ get; set; }

        public float? Width{ get; set; }

        [Column("Depth Type")]
        [StringLength(255)]
        public string Depth_Type{ get; set; }

        public float? Depth{ get; set; }

        [Column("Size corner finish")]
        public float? Size_corner_finish{ get; set; }

        [StringLength(255)]
        public string PltShape{ get; set; }

        public short? Number{ get; set; }

        public float? Centers{ get; set; }

        [StringLength(255)]
        public string WebSide{ get; set; }

        [StringLength(255)]
        public string Direction{ get; set; }

        /// <summary>
        /// This is a plain bool, unlike the nullable numbers, so the flag cannot carry null and
        /// reads as false on a new object.
        /// </summary>
        public bool PlateAtOrg{ get; set; }

        public bool SwitchTopBottom{ get; set; }

        [StringLength(255)]
        public string Placement{ get; set; }

        public bool ChangeSetOutAng{ get; set; }

        public float? IncAngle{ get; set; }

        [Column("Weld Size")]
        public float? Weld_Size{ get; set; }

        [StringLength(255)]
        public string WeldLocation{ get; set; }

        [Column("Stiffener Material")]
        [StringLength(255)]
        public string Stiffener_Material{ get; set; }

        [Column("Stiffener Coating")]
        [StringLength(255)]
        public string Stiffener_Coating{ get; set; }
        #endregion Columns
    }
}
