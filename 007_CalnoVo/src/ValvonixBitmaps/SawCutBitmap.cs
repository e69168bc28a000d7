using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    /// <summary>
    /// A saw cut bitmap chosen by its two angle signs; each angle sign refers to a Sign row
    /// (Sign through AngleSign1, Sign1 through AngleSign2).
    /// </summary>
    [Table("SawCutBitmap")]
    public partial class SawCutBitmap
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string? RunName { get; set; }
        public short AngleSign1 { get; set; }
        public short AngleSign2 { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }

        public virtual Sign Sign { get; set; }
        public virtual Sign Sign1 { get; set; }
    }
}
