/*
 * Maps one row of a wide compound profile table through data annotations, with no behaviour of its
 * own. Besides a caller-assigned key, it carries two type-name strings, a variant id and a section
 * number. It then repeats one block of six columns twenty times, numbered 1 to 20: a section name,
 * X and Y position, rotation angle, offset index and mirror flag. Nineteen SameAsFirst integers,
 * an IsOwnerDSC integer and twenty-five language-named text columns follow. Apart from Key and the
 * mirror flags, every value-type column is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class CP_ALUSystems
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database supplies no key, so code that inserts a row
    /// must set Key itself, and a second new row left at the default 0 would clash with the first.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
	public int Key { get; set; }

    /// <summary>
    /// StringLength caps TypeRunName and TypeName at 50 characters, and anything reading the
    /// attribute, such as validation or schema generation, uses that limit.
    /// </summary>
    [StringLength(50)]
    public string TypeRunName { get; set; }

    [StringLength(50)]
    public string TypeName { get; set; }

    /// <summary>
    /// CompoundVariantID and SectionNumber are nullable, so a row can exist without either, and
    /// readers have to handle null rather than assume 0.
    /// </summary>
    public int? CompoundVariantID { get; set; }

    public int? SectionNumber { get; set; }

    /// <summary>
    /// Slot 1 starts the repeated block: slot N uses FullSectionNameN, PositionXN, PositionYN,
    /// RotationAngleN, OffsetIndexN and MirrorN, and because these are separate properties rather
    /// than an array, code that walks the slots must name or reflect over each one.
    /// </summary>
    [StringLength(255)]
    public string FullSectionName1 { get; set; }

    /// <summary>
    /// Position and angle values are nullable doubles, so an unset coordinate reads back as null,
    /// distinct from a real 0.0.
    /// </summary>
    public double? PositionX1 { get; set; }

    public double? PositionY1 { get; set; }

    public double? RotationAngle1 { get; set; }

    public int? OffsetIndex1 { get; set; }

    /// <summary>
    /// Mirror flags are plain bool, so an unused slot reads as false and cannot be told apart from
    /// a slot that is explicitly not mirrored.
    /// </summary>
    public bool Mirror1 { get; set; }

    /// <summary>
    /// Slot 2 repeats slot 1's six columns exactly, including the 255-character cap on the section
    /// name.
    /// </summary>
    [StringLength(255)]
    public string FullSectionName2 { get; set; }

    public double? PositionX2 { get; set; }

    public double? PositionY2 { get; set; }

    public double? RotationAngle2 { get; set; }

    /// <summary>
    /// OffsetIndex columns carry no range attribute, so null or any integer is stored as given.
    /// </summary>
    public int? OffsetIndex2 { get; set; }

    public bool Mirror2 { get; set; }

    [StringLength(255)]
    public string FullSectionName3 { get; set; }

    public double? PositionX3 { get; set; }

    public double? PositionY3 { get; set; }

    public double? RotationAngle3 { get; set; }

    public int? OffsetIndex3 { get; set; }

    public bool Mirror3 { get; set; }

    [StringLength(255)]
    public string FullSectionName4 { get; set; }

    public double? PositionX4 { get; set; }

    public double? PositionY4 { get; set; }

    public double? RotationAngle4 { get; set; }

    public int? OffsetIndex4 { get; set; }

    public bool Mirror4 { get; set; }

    [StringLength(255)]
    public string FullSectionName5 { get; set; }

    public double? PositionX5 { get; set; }

    public double? PositionY5 { get; set; }

    public double? RotationAngle5 { get; set; }

    public int? OffsetIndex5 { get; set; }

    public bool Mirror5 { get; set; }

    [StringLength(255)]
    public string FullSectionName6 { get; set; }

    public double? PositionX6 { get; set; }

    public double? PositionY6 { get; set; }

    public double? RotationAngle6 { get; set; }

    public int? OffsetIndex6 { get; set; }

    public bool Mirror6 { get; set; }

    [StringLength(255)]
    public string FullSectionName7 { get; set; }

    public double? PositionX7 { get; set; }

    public double? PositionY7 { get; set; }

    public double? RotationAngle7 { get; set; }

    public int? OffsetIndex7 { get; set; }

    public bool Mirror7 { get; set; }

    [StringLength(255)]
    public string FullSectionName8 { get; set; }

    public double? PositionX8 { get; set; }

    public double? PositionY8 { get; set; }

    public double? RotationAngle8 { get; set; }

    public int? OffsetIndex8 { get; set; }

    public bool Mirror8 { get; set; }

    [StringLength(255)]
    public string FullSectionName9 { get; set; }

    public double? PositionX9 { get; set; }

    public double? PositionY9 { get; set; }

    public double? RotationAngle9 { get; set; }

    public int? OffsetIndex9 { get; set; }

    public bool Mirror9 { get; set; }

    /// <summary>
    /// Slot 10 follows the same six-column pattern; the numbering runs without gaps from 1 to 20.
    /// </summary>
    [StringLength(255)]
    public string FullSectionName10 { get; set; }

    public double? PositionX10 { get; set; }

    public double? PositionY10 { get; set; }

    public double? RotationAngle10 { get; set; }

    public int? OffsetIndex10 { get; set; }

    public bool Mirror10 { get; set; }

    [StringLength(255)]
    public string FullSectionName11 { get; set; }

    public double? PositionX11 { get; set; }

    public double? PositionY11 { get; set; }

    public double? RotationAngle11 { get; set; }

    public int? OffsetIndex11 { get; set; }

    public bool Mirror11 { get; set; }

    [StringLength(255)]
    public string FullSectionName12 { get; set; }

    public double? PositionX12 { get; set; }

    public double? PositionY12 { get; set; }

    public double? RotationAngle12 { get; set; }

    public int? OffsetIndex12 { get; set; }

    public bool Mirror12 { get; set; }

    [StringLength(255)]
    public string FullSectionName13 { get; set; }

    public double? PositionX13 { get; set; }

    public double? PositionY13 { get; set; }

    public double? RotationAngle13 { get; set; }

    public int? OffsetIndex13 { get; set; }

    public bool Mirror13 { get; set; }

    [StringLength(255)]
    public string FullSectionName14 { get; set; }

    public double? PositionX14 { get; set; }

    public double? PositionY14 { get; set; }

    public double? RotationAngle14 { get; set; }

    public int? OffsetIndex14 { get; set; }

    public bool Mirror14 { get; set; }

    [StringLength(255)]
    public string FullSectionName15 { get; set; }

    public double? PositionX15 { get; set; }

    public double? PositionY15 { get; set; }

    public double? RotationAngle15 { get; set; }

    public int? OffsetIndex15 { get; set; }

    public bool Mirror15 { get; set; }

    [StringLength(255)]
    public string FullSectionName16 { get; set; }

    public double? PositionX16 { get; set; }

    public double? PositionY16 { get; set; }

    public double? RotationAngle16 { get; set; }

    public int? OffsetIndex16 { get; set; }

    public bool Mirror16 { get; set; }

    [StringLength(255)]
    public string FullSectionName17 { get; set; }

    public double? PositionX17 { get; set; }

    public double? PositionY17 { get; set; }

    public double? RotationAngle17 { get; set; }

    public int? OffsetIndex17 { get; set; }

    public bool Mirror17 { get; set; }

    [StringLength(255)]
    public string FullSectionName18 { get; set; }

    public double? PositionX18 { get; set; }

    public double? PositionY18 { get; set; }

    public double? RotationAngle18 { get; set; }

    public int? OffsetIndex18 { get; set; }

    public bool Mirror18 { get; set; }

    [StringLength(255)]
    public string FullSectionName19 { get; set; }

    public double? PositionX19 { get; set; }

    public double? PositionY19 { get; set; }

    public double? RotationAngle19 { get; set; }

    public int? OffsetIndex19 { get; set; }

    public bool Mirror19 { get; set; }

    /// <summary>
    /// Slot 20 is the last. Adding a slot means adding all six properties along with matching
    /// columns, since each is mapped on its own.
    /// </summary>
    [StringLength(255)]
    public string FullSectionName20 { get; set; }

    public double? PositionX20 { get; set; }

    public double? PositionY20 { get; set; }

    public double? RotationAngle20 { get; set; }

    public int? OffsetIndex20 { get; set; }

    public bool Mirror20 { get; set; }

    /// <summary>
    /// IsOwnerDSC is a nullable int rather than a bool, so it can hold null or any integer, not
    /// just two states.
    /// </summary>
    public int? IsOwnerDSC { get; set; }

    /// <summary>
    /// SameAsFirst runs only from 1 to 19, one fewer than the twenty section slots. These are
    /// nullable ints, not bools.
    /// </summary>
    public int? SameAsFirst1 { get; set; }

    public int? SameAsFirst2 { get; set; }

    public int? SameAsFirst3 { get; set; }

    public int? SameAsFirst4 { get; set; }

    public int? SameAsFirst5 { get; set; }

    public int? SameAsFirst6 { get; set; }

    public int? SameAsFirst7 { get; set; }

    public int? SameAsFirst8 { get; set; }

    public int? SameAsFirst9 { get; set; }

    public int? SameAsFirst10 { get; set; }

    public int? SameAsFirst11 { get; set; }

    public int? SameAsFirst12 { get; set; }

    public int? SameAsFirst13 { get; set; }

    public int? SameAsFirst14 { get; set; }

    public int? SameAsFirst15 { get; set; }

    public int? SameAsFirst16 { get; set; }

    public int? SameAsFirst17 { get; set; }

    public int? SameAsFirst18 { get; set; }

    public int? SameAsFirst19 { get; set; }

    /// <summary>
    /// Twenty-five language-named text columns begin here. Each is capped at 50 characters, far
    /// shorter than the 255 allowed for section names, so longer text fails validation against the
    /// attribute.
    /// </summary>
    [StringLength(50)]
    public string Deutsch { get; set; }

    [StringLength(50)]
    public string English { get; set; }

    [StringLength(50)]
    public string Nederlands { get; set; }

    [StringLength(50)]
    public string Francais { get; set; }

    [StringLength(50)]
    public string Cesky { get; set; }

    [StringLength(50)]
    public string Russian { get; set; }

    [StringLength(50)]
    public string Polish { get; set; }

    [StringLength(50)]
    public string USFrench { get; set; }

    [StringLength(50)]
    public string USEnglish { get; set; }

    [StringLength(50)]
    public string EnglishInternational { get; set; }

    [StringLength(50)]
    public string Spanish { get; set; }

    [StringLength(50)]
    public string Italian { get; set; }

    [StringLength(50)]
    public string Chinese { get; set; }

    [StringLength(50)]
    public string Japanese { get; set; }

    [StringLength(50)]
    public string Greek { get; set; }

    [StringLength(50)]
    public string SouthAfrica { get; set; }

    [StringLength(50)]
    public string Portuguese { get; set; }

    [StringLength(50)]
    public string Indian { get; set; }

    [StringLength(50)]
    public string Romanian { get; set; }

    [StringLength(50)]
    public string SpanishAmericas { get; set; }

    [StringLength(50)]
    public string Hungarian { get; set; }

    [StringLength(50)]
    public string TraditionalChinese { get; set; }

    [StringLength(50)]
    public string Bulgarian { get; set; }

    [StringLength(50)]
    public string Turkish { get; set; }

    /// <summary>
    /// BrazilPortuguese is the last mapped column. Each language column is independent, so nothing
    /// in this class keeps the texts consistent with one another.
    /// </summary>
    [StringLength(50)]
    public string BrazilPortuguese { get; set; }
}
