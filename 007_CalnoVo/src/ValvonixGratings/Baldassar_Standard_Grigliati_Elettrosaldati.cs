/*
 * Maps rows with the same column set and limits as Baldassar_Standard_Gradini: a unique Name key,
 * nullable length, width, thickness, connector quantity and weight, and text for hatch, connector,
 * material and coating.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Baldassar_Standard_Grigliati_Elettrosaldati

{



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



    /// <summary>
    /// OwnerText allows at most 15 characters, the shortest limit in the class.
    /// </summary>
    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
