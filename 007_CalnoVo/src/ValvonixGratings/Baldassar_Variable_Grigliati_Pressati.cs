/*
 * Maps rows keyed by a unique Name with a nullable thickness and no length or width. Each row also
 * has hatch, connector, material, coating, weight and a 15-character owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Baldassar_Variable_Grigliati_Pressati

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
    /// ConnectorName allows 255 characters, unlike the 64 of the standard tables.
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
