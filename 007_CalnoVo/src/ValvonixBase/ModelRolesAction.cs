/*
 * Entity pairing a store-generated int key with an action name of up to 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class ModelRolesAction
    {
        [Key]
        public int Key { get; set; }
        [StringLength(50)]
        public string Action { get; set; }
    }
}
