/*
 * Maps a lookup from profile type numbers to optional profile type names. TypeNumber is a SmallInt
 * key supplied by the application, not by the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Profile Type Table
    public class UK_ALDEREL_Profile_Type_Table
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 TypeNumber { get; set; }                               // SmallInt, PK

        [StringLength(50)]
        public string? ProfileType { get; set; }
    }
}
