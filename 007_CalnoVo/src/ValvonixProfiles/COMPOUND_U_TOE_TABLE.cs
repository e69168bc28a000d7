using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// One U-toe compound row in this edition. Each row places two sections: suffix 1 and suffix 2
    /// each carry a section name, X and Y position, rotation angle, offset index and mirror flag.
    /// </summary>
    public class COMPOUND_U_TOE_TABLE_USEnglish
    {
        /// <summary>
        /// The database does not generate the key, so the caller must set it before insert. An
        /// unset key is stored as 0, so a second unset row breaks the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }//PositionX1 is double in Access DB, 'decimal' in c# gave conversion error on add

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        /// <summary>
        /// Mirror1 and Mirror2 are non-nullable bools, so their columns must hold no nulls or the
        /// row cannot be read.
        /// </summary>
        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }//PositionX1 is double in Access DB, 'decimal' in c# gave conversion error on add

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Same columns as the USEnglish record, so change both classes together.
    /// </summary>
    public class COMPOUND_U_TOE_TABLE_USFrench
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }//PositionX1 is double in Access DB, 'decimal' in c# gave conversion error on add

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }//PositionX1 is double in Access DB, 'decimal' in c# gave conversion error on add

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }
}
