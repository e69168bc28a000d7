/*
 * Maps rows keyed by a unique Name with nullable length, width, thickness, connector quantity and
 * weight, plus hatch, connector, material, coating and a 15-character owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Diamond_Standard

{



    [Key]

    [StringLength(255)]

    public string Name {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    /// <summary>
    /// Each dimension is nullable, so a row may lack any of Length, Width or Thickness; check
    /// HasValue before using them.
    /// </summary>
    public Nullable<double> Length {get; set; }



    public Nullable<double> Width {get; set; }



    public Nullable<double> Thickness {get; set; }



    [StringLength(255)]

    public string Hatch {get; set; }



    [StringLength(64)]

    public string ConnectorName {get; set; }



    public Nullable<int> ConnectorQuantity {get; set; }



    [StringLength(255)]

    public string Material {get; set; }



    [StringLength(255)]

    public string Coating {get; set; }



    public Nullable<double> Weight {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
