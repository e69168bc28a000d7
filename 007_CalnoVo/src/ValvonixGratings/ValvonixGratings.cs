/*
 * Entity classes for a grating catalogue database. Data-annotation and schema attributes give
 * their keys, column lengths and table names to whatever maps them to tables. The catalogue
 * classes come in two shapes. The standard ones carry Length, Width and Thickness. The variable
 * ones drop Length and Width and keep only Thickness. Two master classes store, for each class
 * name, a table name and an ordering string, and small lookup classes hold connector, material,
 * position and status values by integer key. There are no methods, no shared state and no required
 * call order: every type is a plain property bag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings
{
    /// <summary>
    /// Standard catalogue row. No base class is shared, so each standard class below repeats this
    /// exact layout by hand, and a column added or resized here must be changed in each copy for
    /// them to stay aligned.
    /// </summary>
    public class Elefant_Gratings_Ltd_Standard_PP_Stainless
    {
        /// <summary>
        /// Putting the Key attribute on a string makes the name itself the row's identity. Renaming
        /// a row therefore changes its key, and two rows with the same name cannot coexist in one
        /// table.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        /// <summary>
        /// The dimensions are nullable, so an unknown size is stored as null rather than 0.
        /// Arithmetic on them stays null-aware: Length * Width with Width null gives null, not 0,
        /// so callers must handle the missing case before using the result.
        /// </summary>
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        /// <summary>
        /// A missing connector count is null, which is different from a stated count of 0.
        /// </summary>
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        /// <summary>
        /// Weight is also an optional double, and no unit is fixed anywhere in this class.
        /// </summary>
        public double? Weight { get; set; }
        
        /// <summary>
        /// OwnerText is capped at 15 characters in every class here that has it. StringLength
        /// rejects longer values during validation and also sets the column size under mapping.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Perforated Plate Type 2
    public class Elefant_Gratings_Ltd_Standard_PP_Type02_Stainless
    {
        /// <summary>
        /// Same columns and limits as the first standard class; only the class, and so its mapped
        /// table, differs. With no Table attribute, the table name comes from the mapping
        /// convention and not from this file.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Standard Treads Galvanised
    public class Elefant_Gratings_Ltd_Standard_Treads_Galvanised
    {
        /// <summary>
        /// Standard layout again. Each catalogue class keeps its own table and its own Name key
        /// space, so rows in different classes may share a name without conflict.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Variable PP Type
    public class Elefant_Gratings_Ltd_Variable_PP_Stainless
    {
        /// <summary>
        /// Variable layout: there are no Length or Width properties at all, so Thickness is the
        /// only size a row of this class carries.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        /// <summary>
        /// In the variable classes ConnectorName allows 255 characters, against 64 in the standard
        /// classes. A value copied from a variable row into a standard one fails validation if it
        /// is longer than 64.
        /// </summary>
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Variable Treads Type
    public class Elefant_Gratings_Ltd_Variable_Treads_Galvanised
    {
        /// <summary>
        /// Same variable layout as above, with Thickness as the only dimension and the wider
        /// ConnectorName limit.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Checker Plate Variable
    public class EU_Variable_CheckerPlate
    {
        /// <summary>
        /// Variable checker-plate row, member for member the same shape as the other variable
        /// classes.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Expanded Metal - Flat
    public class Fisher_Standard_ExpandedMetal_AlFlat
    {
        /// <summary>
        /// Standard layout. Length, Width and Thickness are all present and all optional, so a row
        /// may have any mix of them filled.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Standard Expanded Al Raise
    public class Fisher_Standard_ExpandedMetal_AlRaised
    {
        /// <summary>
        /// Same standard columns. No numeric field is required, so code that reads these rows
        /// cannot assume any of them is set.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Expanded Metal - Standard - Flat
    public class Fisher_Standard_ExpandedMetal_Flat
    {
        /// <summary>
        /// Standard layout, with the narrower 64-character ConnectorName limit.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Standard Expanded Raised
    public class Fisher_Standard_ExpandedMetal_Raised
    {
        /// <summary>
        /// Standard layout again; the Name key and all limits match the other standard classes.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Variable layout for this catalogue. It shares every member and every limit with the variable
    /// classes above.
    /// </summary>
    public class Fisher_Variable_ExpandedMetal_AlFlat
    {
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Variable Expanded Al Raised
    public class Fisher_Variable_ExpandedMetal_AlRaised
    {
        /// <summary>
        /// Variable layout, with only Thickness as a dimension.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Expanded Metal - Variable - Flat
    public class Fisher_Variable_ExpandedMetal_Flat
    {
        /// <summary>
        /// Variable layout; ConnectorName here again allows 255 characters.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Expanded Metal - Variable - Raised
    public class Fisher_Variable_ExpandedMetal_Raised
    {
        /// <summary>
        /// Variable layout, identical in members to the three variable classes just above.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Checker Plate Variable
    public class French_Variable_CheckerPlate
    {
        /// <summary>
        /// Matches the earlier variable checker-plate class member for member; the two differ only
        /// in the table each maps to.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Standard layout without a Table attribute, so its table name follows the mapping convention.
    /// </summary>
    public class Gantois_Standard
    {
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // GIRO
    [Table("GIRO")]
    public class GIRO
    {
        /// <summary>
        /// This is the only catalogue class with an explicit Table attribute and the only one with
        /// the extra System column. Otherwise it follows the variable layout, with Thickness as its
        /// only dimension.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        /// <summary>
        /// This nullable integer has the same name as the System namespace imported above. Inside
        /// this class a bare System resolves to the property first, so reaching the namespace from
        /// here needs global::System.
        /// </summary>
        public int? System { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Connector row keyed by ID. The class has no Key attribute, so its key relies on the
    /// convention that a property named ID is the primary key, and renaming ID would leave it
    /// without one. DatabaseGeneratedOption.None means the store never assigns ID, so callers must
    /// set a unique value before inserting. Two new rows left at the default 0 would collide.
    /// </summary>
    [Table("GratingConnector")]
    public class GratingConnector {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        /// <summary>
        /// The ? marks these strings as optional when nullable reference types are enabled, unlike
        /// the plain string properties of the catalogue classes. RunName here is limited to 50
        /// characters, not 64.
        /// </summary>
        [StringLength(50)]
        public string? RunName { get; set; }
        public int? Quantity { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }

    /// <summary>
    /// Lookup keyed by a caller-assigned integer. Because of DatabaseGeneratedOption.None, whoever
    /// inserts rows chooses the key values and the store never generates them. The Key attribute,
    /// not the property's name, is what marks Key as the key.
    /// </summary>
    [Table("GratingConnectorType")]
    public class GratingConnectorType {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
    }

    /// <summary>
    /// Same pattern as the connector-type lookup: a caller-assigned integer key and a RunName of up
    /// to 50 characters, which here is not nullable-annotated.
    /// </summary>
    [Table("GratingMaterialOption")]
    public class GratingMaterialOption {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
    }

    /// <summary>
    /// Like the two lookups above plus an OwnerText column. Both of its strings are
    /// nullable-annotated, so either may be absent.
    /// </summary>
    [Table("GratingPosition")]
    public class GratingPosition {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }

    /// <summary>
    /// Master row keyed by ClassName. TableName and OrderBy are stored as plain strings: nothing in
    /// this class checks that TableName names an existing table or that OrderBy suits it.
    /// </summary>
    [Table("GratingStandardMaster")]
    public class GratingStandardMaster {
        [Key]
        [StringLength(255)]
        public string ClassName { get; set; }
        [StringLength(64)]
        public string ClassRunName { get; set; }
        /// <summary>
        /// TableName is capped at 64 characters while ClassName allows 255, so a class name longer
        /// than 64 cannot be stored verbatim as its own table name.
        /// </summary>
        [StringLength(64)]
        public string TableName { get; set; }
        [StringLength(255)]
        public string OrderBy { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Same columns and limits as the standard master, but mapped to a separate table of its own.
    /// </summary>
    [Table("GratingVariableMaster")]
    public class GratingVariableMaster {
        [Key]
        [StringLength(255)]
        public string ClassName { get; set; }
        [StringLength(64)]
        public string ClassRunName { get; set; }
        [StringLength(64)]
        public string TableName { get; set; }
        [StringLength(255)]
        public string OrderBy { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // Gradini Standard
    public class Gridiron_Standard_Gradini
    {
        /// <summary>
        /// Standard layout: the Name key, nullable dimensions and a 64-character ConnectorName.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    public class Gridiron_Standard_Grigliati_Elettrosaldati
    {
        /// <summary>
        /// Standard layout, identical in members and limits to the class just above.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(64)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    public class Gridiron_Variable_Grigliati_Pressati
    {
        /// <summary>
        /// Variable layout, with Thickness as the only dimension and a 255-character ConnectorName.
        /// </summary>
        [Key, StringLength(255)]
        public string Name { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        public double? Thickness { get; set; }
        
        [StringLength(255)]
        public string Hatch { get; set; }
        
        [StringLength(255)]
        public string ConnectorName { get; set; }
        
        public int? ConnectorQuantity { get; set; }
        
        [StringLength(255)]
        public string Material { get; set; }
        
        [StringLength(255)]
        public string Coating { get; set; }
        
        public double? Weight { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    // INFOSTATUS
    [Table("INFOSTATUS")]
    public class INFOSTATU
    {
        /// <summary>
        /// The class name is INFOSTATU but the Table attribute maps it to INFOSTATUS, so renaming
        /// the class does not move the table. No DatabaseGenerated option is set, so this integer
        /// key follows the mapping default, which for an int key is usually store-generated. That
        /// differs from the lookup classes above, which set None.
        /// </summary>
        [Key]
        public int Key { get; set; }

        /// <summary>
        /// Nullable-annotated and capped at 50 characters.
        /// </summary>
        [StringLength(50)]
        public string? Statusname { get; set; }
    }

    // InfoTableRelation
    public class InfoTableRelation
    {
        /// <summary>
        /// Relation row with a plain integer key and no generation option, like INFOSTATU. It pairs
        /// a table and column with a referenced database, table, bound column and displayed column,
        /// all stored as free strings of up to 255 characters. No foreign key ties any of them to a
        /// real table.
        /// </summary>
        [Key]
        public int Key { get; set; }
        
        [StringLength(255)]
        public string TableName { get; set; }
        
        [StringLength(255)]
        public string ColumnName { get; set; }
        
        /// <summary>
        /// TypeProperty and PropertyValue are free text as well, so nothing here checks that the
        /// value matches the named type.
        /// </summary>
        [StringLength(255)]
        public string TypeProperty { get; set; }
        
        [StringLength(255)]
        public string ReferToDB { get; set; }
        
        [StringLength(255)]
        public string ReferToTable { get; set; }
        
        [StringLength(255)]
        public string ReferToBindedColumn { get; set; }
        
        [StringLength(255)]
        public string ReferToDisplayedColumn { get; set; }
        
        [StringLength(255)]
        public string PropertyValue { get; set; }
    }
}
