/*
 * Entity row pairing three name columns with three key columns and two nullable percentages,
 * UFL_Percentage and VR_Percentage. The integer primary key is supplied by the caller, because
 * database generation is turned off.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class AISC_ShearUserCoefficientDefaults
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string BeamType_RunName { get; set; }

        [StringLength(255)]
        public string ModelRole_RunName { get; set; }

        [StringLength(255)]
        public string BeamLocation_RunName { get; set; }

        public double? UFL_Percentage { get; set; }

        public double? VR_Percentage { get; set; }

        [StringLength(255)]
        public string BeamType_Key { get; set; }

        [StringLength(255)]
        public string ModelRole_Key { get; set; }

        /// <summary>
        /// Unlike the other two key columns, this one is a nullable integer rather than a string.
        /// </summary>
        public int? BeamLocation_Key { get; set; }
    }
}
