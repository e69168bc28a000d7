/*
 * Maps one row of purlin stay profile data, keyed by a text KEY. RunBezeichnung, TypeNameText and
 * Model_Role are text, and Back_Mark and End_Distance are nullable floats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — purlin Stay Profiles
    public class UK_ALDEREL_purlinStayProfiles
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(50)]
        public string RunBezeichnung { get; set; }

        [StringLength(50)]
        public string TypeNameText { get; set; }

        [Column("Back Mark")]
        public float? Back_Mark { get; set; }

        [Column("End Distance")]
        public float? End_Distance { get; set; }

        [Column("Model Role")]
        [StringLength(50)]
        public string Model_Role { get; set; }
    }
}
