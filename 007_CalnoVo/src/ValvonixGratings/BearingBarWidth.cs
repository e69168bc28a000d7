/*
 * Maps the BearingBarWidth table: each row, keyed by a unique 64-character StandardName, holds a
 * RunName, an optional bar quantity and an OwnerText.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("BearingBarWidth")]

public class BearingBarWidth

{



    [Key]

    [StringLength(64)]

    public string StandardName {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    public Nullable<int> BarQuantity {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
