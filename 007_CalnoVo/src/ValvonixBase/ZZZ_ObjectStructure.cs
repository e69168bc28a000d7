/*
 * Holds one row with an application-assigned key and nullable ObjectType and ObjectSubType
 * integers, mapped to a table by naming convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public class ZZZ_ObjectStructure
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? ObjectType { get; set; }

        public int? ObjectSubType { get; set; }
    }
}
