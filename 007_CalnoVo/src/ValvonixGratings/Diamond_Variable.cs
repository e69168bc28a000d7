/*
 * Maps rows keyed by a unique Name that hold a nullable thickness but no length or width, plus
 * hatch, connector, material, coating, weight and owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Diamond_Variable

{



    [Key]

    [StringLength(255)]

    public string Name {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    public Nullable<double> Thickness {get; set; }



    [StringLength(255)]

    public string Hatch {get; set; }



    /// <summary>
    /// ConnectorName allows 255 characters, against 64 in Diamond_Standard.
    /// </summary>
    [StringLength(255)]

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
