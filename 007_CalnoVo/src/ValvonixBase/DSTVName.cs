/*
 * Entity pairing a string primary key with a name, both limited to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class DSTVName
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
    }
}
