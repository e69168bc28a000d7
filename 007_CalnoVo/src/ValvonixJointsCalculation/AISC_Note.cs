/*
 * Stores short text notes of up to 255 characters, one per row, each identified by an integer ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_Note
{
    //Normal Incremneting ID Column
    public int ID { get; set; }

    [StringLength(255)]
    public string Note { get; set; }
}
