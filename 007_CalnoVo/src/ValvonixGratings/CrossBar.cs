/*
 * Maps the CrossBar table: each row, keyed by a unique 64-character StandardName, gives a RunName,
 * an optional bar thickness and an OwnerText.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("CrossBar")]

public class CrossBar

{



    [Key]

    [StringLength(64)]

    public string StandardName {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    public Nullable<double> BarThickness {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
