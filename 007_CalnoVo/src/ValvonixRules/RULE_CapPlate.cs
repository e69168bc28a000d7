/*
 * Holds one row of cap plate rule data as a behaviourless entity. It has a caller-assigned integer
 * key, two length-limited text fields, and nullable numeric settings grouped by name into plate
 * geometry, welds, galvanizing holes, web holes, punch marks and studs. The data annotations
 * constrain only the key and the string columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_CapPlate
    {
        /// <summary>
        /// Because generation is set to None, the database supplies no value, so Key must be set
        /// before insert; two new rows left at the default 0 would collide on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength makes validation reject text longer than 255 characters, while null still
        /// passes the length check.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }
        
        [StringLength(255)]
        public string Section { get; set; }
        
        /// <summary>
        /// Every numeric setting is nullable, so null records "no value stored" as distinct from an
        /// explicit 0.
        /// </summary>
        public double? PlateThickness { get; set; }
        public int? PlateLayout { get; set; }
        public int? Shortening { get; set; }
        public double? ShortenValue { get; set; }
        public int? Edge { get; set; }
        public int? PlateShape { get; set; }
        public double? AngleY { get; set; }
        public double? AngleZ { get; set; }
        public int? EqualProj { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        public double? Projection3 { get; set; }
        public double? Projection4 { get; set; }
        public double? PlateLength { get; set; }
        public double? PlateWidth { get; set; }
        public double? OffsetParallelWeb { get; set; }
        public double? OffsetParallelFlange { get; set; }
        public double? WeldWebValue { get; set; }
        public int? WeldWebType { get; set; }
        public int? WeldWebLocation { get; set; }
        public int? AllAround { get; set; }
        public double? WeldFlangeTopValue { get; set; }
        public int? WeldFlangeTopType { get; set; }
        public int? WeldFlangeTopLocation { get; set; }
        public double? WeldFlangeBottomValue { get; set; }
        public int? WeldFlangeBottomType { get; set; }
        public int? WeldFlangeBottomLocation { get; set; }
        public int? CreateGalvanizingHoles { get; set; }
        public double? GalvanizingDiameter { get; set; }
        public int? GalvanizingArrangement { get; set; }
        public double? WebCutSize { get; set; }
        public double? WebHolesHorizDist { get; set; }
        public double? WebHolesOffsetFromEnd { get; set; }
        public int? CreatePunchMarks { get; set; }
        public double? PunchMarkDiameter { get; set; }
        public int? FlangeCenter4EndPlate { get; set; }
        public int? CreateStuds { get; set; }
        public double? StudDiameter { get; set; }
        
        /// <summary>
        /// StudType and StudGrade are free text under the same 255-character limit, unlike the
        /// numeric stud settings around them.
        /// </summary>
        [StringLength(255)]
        public string StudType { get; set; }
        
        [StringLength(255)]
        public string StudGrade { get; set; }
        
        public double? StudLength { get; set; }
        public int? StudColumns { get; set; }
        public double? StudColDist { get; set; }
        public double? StudColOff { get; set; }
        public int? StudRows { get; set; }
        public double? StudRowDist { get; set; }
        public double? StudRowOff { get; set; }
    }
}
