/*
 * Maps a DetViewDimRequestLinearGroup row that pairs a run name with an optional bitmap id and a
 * bitmap image held as a string of undeclared length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewDimRequestLinearGroup")]
    public class DetViewDimRequestLinearGroup
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? BitmapId { get; set; }
        public string BitmapImage { get; set; }
    }
}
