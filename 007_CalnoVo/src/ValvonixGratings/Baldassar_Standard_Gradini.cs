/*
 * Maps rows keyed by a unique Name. Each row has nullable length, width, thickness, connector
 * quantity and weight, and text for hatch, connector, material, coating and owner; these are the
 * same columns as Asco_Standard without its per-language names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Baldassar_Standard_Gradini

{



    /// <summary>
    /// Name is the only key, so it must be unique and non-null.
    /// </summary>
    [Key]

    [StringLength(255)]

    public string Name {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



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
