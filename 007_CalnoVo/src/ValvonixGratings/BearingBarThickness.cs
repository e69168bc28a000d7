/*
 * Maps the BearingBarThickness table: each row, keyed by a unique StandardName of up to 255
 * characters, gives optional grating and bar thicknesses, a RunName and an OwnerText.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("BearingBarThickness")]

public class BearingBarThickness

{



    [Key]

    [StringLength(255)]

    public string StandardName {get; set; }



    public Nullable<double> GratingThickness {get; set; }



    public Nullable<double> BarThickness {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
