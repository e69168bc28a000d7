/*
 * Declares plain entity classes, one per rule table. Their properties carry data-annotation
 * attributes that describe keys, column names and maximum string lengths to any mapper or
 * validator that reads them. The classes hold no behavior and share no state, and each instance
 * stands for one row. The seven numbered Turnbuckle supplier table classes share one identical
 * shape, and the two TwoPurlins classes share every column except IntermDistMain, which only the
 * bolts class has. Every key except the reinforcement one is an integer marked as not generated by
 * the database, so the caller must assign it before a row is saved.
 */
using System;

namespace CalnoVo.ValvonixRules
{
    using System;
    /// <summary>
    /// Holds one supplier-system row. Its RunName allows up to 255 characters, while the numbered
    /// supplier table classes allow only 64, so a name valid here can fail the 64-character check
    /// there.
    /// </summary>
    public class RULE_Turnbuckle_SupplierSystem
    {
        /// <summary>
        /// Key is a short, so values range from -32768 to 32767. DatabaseGeneratedOption.None means
        /// the store fills in nothing, so two rows given the same value collide on the primary key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// StringLength(255) caps the text when validation runs, so a 256-character name is
        /// rejected. Null passes, because this attribute does not require a value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string RunName { get; set; }

        /// <summary>
        /// Table is only a bounded string. No foreign-key or navigation attribute is attached to
        /// it, so no relationship is declared for it here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Table { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SystemName { get; set; }

        /// <summary>
        /// SystemType is a nullable int, so a row without a type reads as null, not 0. Code that
        /// compares it to a number has to handle the null case.
        /// </summary>
        public Nullable<int> SystemType { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable0
    public class RULE_Turnbuckle_SupplierTable0
    {
        /// <summary>
        /// The seven numbered supplier table classes (0 to 6) declare the same eight properties
        /// with the same types and limits. A change to one must be repeated in the others if they
        /// are to keep matching.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// Diameter, Length and the two stub lengths are nullable doubles, so each can be missing
        /// on its own. Arithmetic on them yields null if any operand is null; for example, Length +
        /// Stublength1 with Stublength1 null gives null.
        /// </summary>
        public Nullable<double> Diameter { get; set; }

        /// <summary>
        /// TurnbuckleName and ProfileName each allow 255 characters, against the 64 allowed for
        /// RunName in the same row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable1
    public class RULE_Turnbuckle_SupplierTable1
    {
        /// <summary>
        /// Each table class has its own key, so the same short value can appear in Table0 and in
        /// Table1 without a conflict between them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// Diameter is a double, so an exact equality test against a computed value can miss
        /// through rounding; for example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable2
    public class RULE_Turnbuckle_SupplierTable2
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable3
    public class RULE_Turnbuckle_SupplierTable3
    {
        /// <summary>
        /// As in the other table classes, Key marks the primary key and
        /// DatabaseGeneratedOption.None stops the store from filling it. Inserting two rows whose
        /// Key is left at the default 0 therefore gives a duplicate key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable4
    public class RULE_Turnbuckle_SupplierTable4
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        /// <summary>
        /// Stublength1 and Stublength2 are separate nullable values. No check between them and
        /// Length is made here.
        /// </summary>
        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable5
    public class RULE_Turnbuckle_SupplierTable5
    {
        /// <summary>
        /// A short key allows 65536 distinct values per table. A value above 32767 does not fit,
        /// and an unchecked cast from int wraps around; for example, (short)32768 is -32768.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    // RULE_Turnbuckle_SupplierTable6
    public class RULE_Turnbuckle_SupplierTable6
    {
        /// <summary>
        /// This is the last of the numbered table classes and has the same shape as Table0, so a
        /// row of any of the seven carries the same eight values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        public Nullable<double> Diameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TurnbuckleName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProfileName { get; set; }

        public Nullable<double> Length { get; set; }

        public Nullable<double> Stublength1 { get; set; }

        public Nullable<double> Stublength2 { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    using System;
    /// <summary>
    /// Holds one rule row with a Comment, a Section, two tie-beam names and many nullable
    /// distances, flags and bolt, washer and shoe settings. It matches RULE_TwoPurlinsWithWelds
    /// column for column and adds IntermDistMain at the end.
    /// </summary>
    public class RULE_TwoPurlinsWithBolts
    {
        /// <summary>
        /// Key is an int here, with a maximum of 2147483647, wider than the short keys of the
        /// Turnbuckle classes. It is still assigned by the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Comment { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// Column("Tie-Beam") maps the property to a column name containing a hyphen, which a C#
        /// identifier cannot hold. Renaming the property leaves the column name unchanged only
        /// while this attribute stays.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Tie_Beam { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam2")]
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Tie_Beam2 { get; set; }

        /// <summary>
        /// Gap and the distance fields are nullable doubles, and null is not the same as 0. Code
        /// that needs a number has to choose the default explicitly, for example Gap ?? 0.
        /// </summary>
        public Nullable<double> Gap { get; set; }

        /// <summary>
        /// UseFoldedBeam, UseReinfSection and the other int-typed settings are nullable ints rather
        /// than bools, so they can hold null and values other than 0 and 1.
        /// </summary>
        public Nullable<int> UseFoldedBeam { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ShoeSection { get; set; }

        public Nullable<int> ShoeSide { get; set; }

        public Nullable<int> UseReinfSection { get; set; }

        /// <summary>
        /// ReinfSection is a separate string of up to 255 characters. No attribute links it to
        /// UseReinfSection, so a row can hold one without the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ReinfSection { get; set; }

        public Nullable<double> Dist2Sec { get; set; }

        public Nullable<double> IntermDist { get; set; }

        public Nullable<double> EdgeDist { get; set; }

        public Nullable<int> NoAdditionalBolts { get; set; }

        public Nullable<double> Dist2FirstBolt { get; set; }

        public Nullable<double> AdditionalIntermDist { get; set; }

        public Nullable<double> AdditionalEdgeDist { get; set; }

        public Nullable<double> Dist2Main { get; set; }

        public Nullable<double> BoltsDiameter { get; set; }

        /// <summary>
        /// BoltsStandard, BoltsMaterial and BoltsSet allow 255 characters here, while
        /// RULE_USClipAngleNew limits the same-named fields to 128. A value valid here can
        /// therefore exceed the limit there.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsStandard { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsMaterial { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsSet { get; set; }

        public Nullable<double> WeldThick { get; set; }

        public Nullable<int> ReinforcingWasher { get; set; }

        public Nullable<double> WasherLength { get; set; }

        public Nullable<int> CalcLength { get; set; }

        public Nullable<double> WasherWidth { get; set; }

        public Nullable<int> CalcWidth { get; set; }

        public Nullable<double> WasherThick { get; set; }

        public Nullable<double> WasherWeldThick { get; set; }

        public Nullable<double> ShoeThick { get; set; }

        public Nullable<double> ShoeMainInnerDist { get; set; }

        public Nullable<double> ShoeMainEdgeDist { get; set; }

        public Nullable<double> ShoeSecInnerDist { get; set; }

        public Nullable<double> ShoeSecEdgeDist { get; set; }

        public Nullable<double> ShoeRadius { get; set; }

        /// <summary>
        /// IntermDistMain appears only in this class, not in RULE_TwoPurlinsWithWelds. Code that
        /// copies rows between the two classes must leave it out or set it separately.
        /// </summary>
        public Nullable<double> IntermDistMain { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    using System;
    /// <summary>
    /// Holds one rule row with the same columns as RULE_TwoPurlinsWithBolts except IntermDistMain,
    /// including the bolt, washer and shoe fields. Every other column can be filled the same way in
    /// both classes.
    /// </summary>
    public class RULE_TwoPurlinsWithWelds
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Comment { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// This uses the same hyphenated column mapping as the bolts class. The attribute's name
        /// must match the stored column for the value to be found.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Tie_Beam { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam2")]
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Tie_Beam2 { get; set; }

        public Nullable<double> Gap { get; set; }

        public Nullable<int> UseFoldedBeam { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ShoeSection { get; set; }

        public Nullable<int> ShoeSide { get; set; }

        public Nullable<int> UseReinfSection { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ReinfSection { get; set; }

        public Nullable<double> Dist2Sec { get; set; }

        public Nullable<double> IntermDist { get; set; }

        public Nullable<double> EdgeDist { get; set; }

        public Nullable<int> NoAdditionalBolts { get; set; }

        public Nullable<double> Dist2FirstBolt { get; set; }

        public Nullable<double> AdditionalIntermDist { get; set; }

        public Nullable<double> AdditionalEdgeDist { get; set; }

        public Nullable<double> Dist2Main { get; set; }

        public Nullable<double> BoltsDiameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsStandard { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsMaterial { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BoltsSet { get; set; }

        /// <summary>
        /// WeldThick and WasherWeldThick are separate nullable doubles, so one being set says
        /// nothing about the other.
        /// </summary>
        public Nullable<double> WeldThick { get; set; }

        public Nullable<int> ReinforcingWasher { get; set; }

        public Nullable<double> WasherLength { get; set; }

        public Nullable<int> CalcLength { get; set; }

        public Nullable<double> WasherWidth { get; set; }

        public Nullable<int> CalcWidth { get; set; }

        public Nullable<double> WasherThick { get; set; }

        public Nullable<double> WasherWeldThick { get; set; }

        public Nullable<double> ShoeThick { get; set; }

        public Nullable<double> ShoeMainInnerDist { get; set; }

        public Nullable<double> ShoeMainEdgeDist { get; set; }

        public Nullable<double> ShoeSecInnerDist { get; set; }

        public Nullable<double> ShoeSecEdgeDist { get; set; }

        public Nullable<double> ShoeRadius { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    using System;
    /// <summary>
    /// Pairs a text key of at most 64 characters with a RunBezeichnung text of up to 255
    /// characters. It has no numeric columns.
    /// </summary>
    public class Rule_TwoPurlins_Reinforcement
    {
        /// <summary>
        /// StringLength(64) on the key means a longer key fails validation. The key text itself is
        /// the row's identity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string RunBezeichnung { get; set; }
    }
}

namespace CalnoVo.ValvonixRules
{
    using System;
    /// <summary>
    /// Holds one rule row with a caller-assigned int key, a Comment, a Section, one tie-beam name
    /// and three force values. It also holds settings for angles, copes, chamfers, welds, bolt
    /// layout in up to four vertical groups, slots and shims.
    /// </summary>
    public class RULE_USClipAngleNew
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Comment { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Section { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string Tie_Beam { get; set; }

        /// <summary>
        /// Column names with spaces and parentheses, such as "M (kNm)", cannot be C# identifiers.
        /// Each of those characters becomes an underscore in the property name, and the attribute
        /// restores the stored name, so M (kNm) becomes M__kNm_.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("M (kNm)")]
        public Nullable<float> M__kNm_ { get; set; }

        /// <summary>
        /// N and Q follow the same mapping, giving N__kN_ and Q__kN_. These three are nullable
        /// floats with about seven significant digits, while the other decimals in the class are
        /// doubles.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("N (kN)")]
        public Nullable<float> N__kN_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Q (kN)")]
        public Nullable<float> Q__kN_ { get; set; }

        /// <summary>
        /// NoAngles is a nullable int count, and null is kept distinct from 0.
        /// </summary>
        public Nullable<int> NoAngles { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string AngleType { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string AngleSize { get; set; }

        public Nullable<int> LongLegSide { get; set; }

        public Nullable<int> AngleSide { get; set; }

        public Nullable<double> CutBack { get; set; }

        public Nullable<int> ParallelCut { get; set; }

        public Nullable<double> MainClearance { get; set; }

        public Nullable<double> SecClearance { get; set; }

        public Nullable<int> WeldedAt { get; set; }

        /// <summary>
        /// WeldSizeMain and WeldSizeSec are doubles, while the paired WeldTypeMain and WeldTypeSec
        /// are ints. Each size and type can be set or null on its own.
        /// </summary>
        public Nullable<double> WeldSizeMain { get; set; }

        public Nullable<int> WeldTypeMain { get; set; }

        public Nullable<double> WeldSizeSec { get; set; }

        public Nullable<int> WeldTypeSec { get; set; }

        public Nullable<int> CopeAlignment { get; set; }

        public Nullable<int> TopCope { get; set; }

        public Nullable<int> CopeOrientation { get; set; }

        public Nullable<int> TopCopeSide { get; set; }

        /// <summary>
        /// Each cope setting int sits before the double it precedes, for example
        /// TopCopeSetting4Length before TopCopeLength. Nothing in the class enforces a relation
        /// between them.
        /// </summary>
        public Nullable<int> TopCopeSetting4Length { get; set; }

        public Nullable<double> TopCopeLength { get; set; }

        public Nullable<int> TopCopeSetting4Depth { get; set; }

        public Nullable<double> TopCopeDepth { get; set; }

        public Nullable<int> TopChamferType { get; set; }

        public Nullable<double> TopChamferVal1 { get; set; }

        public Nullable<double> TopChamferVal2 { get; set; }

        /// <summary>
        /// The bottom cope fields mirror the top ones name for name, from BottomCope through
        /// BottomChamferVal2. Adding a field to one side leaves the two sets unequal unless it is
        /// added to both.
        /// </summary>
        public Nullable<int> BottomCope { get; set; }

        public Nullable<int> BottomCopeSide { get; set; }

        public Nullable<int> BottomCopeSetting4Length { get; set; }

        public Nullable<double> BottomCopeLength { get; set; }

        public Nullable<int> BottomCopeSetting4Depth { get; set; }

        public Nullable<double> BottomCopeDepth { get; set; }

        public Nullable<int> BottomChamferType { get; set; }

        public Nullable<double> BottomChamferVal1 { get; set; }

        public Nullable<double> BottomChamferVal2 { get; set; }

        public Nullable<double> BoltsDiameter { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string BoltsStandard { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string BoltsMaterial { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string BoltsSet { get; set; }

        public Nullable<int> BoltLocationMain { get; set; }

        public Nullable<int> InvertBoltsMain { get; set; }

        public Nullable<int> BoltLocationSec { get; set; }

        public Nullable<int> InvertBoltsSec { get; set; }

        /// <summary>
        /// Bolt layout is split into a main side and a secondary side, each with a set-out int, a
        /// count and two distances; for example, NoBoltsMainHoriz goes with MainHorizBackMark and
        /// MainHorizSpacing.
        /// </summary>
        public Nullable<int> HorizSetOutMain { get; set; }

        public Nullable<int> NoBoltsMainHoriz { get; set; }

        public Nullable<double> MainHorizBackMark { get; set; }

        public Nullable<double> MainHorizSpacing { get; set; }

        public Nullable<int> HorizSetOutSec { get; set; }

        public Nullable<int> NoBoltsSecHoriz { get; set; }

        public Nullable<double> SecHorizBackMark { get; set; }

        public Nullable<double> SecHorizSpacing { get; set; }

        public Nullable<int> VertSetOut { get; set; }

        public Nullable<double> VertSetOutDist { get; set; }

        /// <summary>
        /// Vertical bolts come in groups 1 to 4. Group 1 has a count, VertEdgeDist and a spacing,
        /// while groups 2 to 4 each have a count, a distance field (VertDistToFirstGr,
        /// VertDistToThirdGr, VertDistToFourthGr) and a spacing.
        /// </summary>
        public Nullable<int> VertNoBoltsGr1 { get; set; }

        public Nullable<double> VertEdgeDist { get; set; }

        public Nullable<double> VertSpacingGr1 { get; set; }

        public Nullable<int> VertNoBoltsGr2 { get; set; }

        public Nullable<double> VertDistToFirstGr { get; set; }

        public Nullable<double> VertSpacingGr2 { get; set; }

        public Nullable<int> BoltsStagger { get; set; }

        public Nullable<double> AngleLength { get; set; }

        /// <summary>
        /// The main and secondary slot fields come in matching sets of parts, direction, offset and
        /// length. Their set-out ints are declared later, as MainSlotSetOut and SecSlotSetOut.
        /// </summary>
        public Nullable<int> MainSlottedParts { get; set; }

        public Nullable<int> MainSlotDirection { get; set; }

        public Nullable<double> MainSlotOffset { get; set; }

        public Nullable<double> MainSlotLength { get; set; }

        public Nullable<int> SecSlottedParts { get; set; }

        public Nullable<int> SecSlotDirection { get; set; }

        public Nullable<double> SecSlotOffset { get; set; }

        public Nullable<double> SecSlotLength { get; set; }

        public Nullable<int> AlignToSlope { get; set; }

        public Nullable<double> VertEndDist { get; set; }

        public Nullable<double> TopCopeRadius { get; set; }

        public Nullable<double> BottomCopeRadius { get; set; }

        /// <summary>
        /// CreateShim is a nullable int declared beside the two shim sizes. The sizes are stored
        /// whether or not it is set.
        /// </summary>
        public Nullable<int> CreateShim { get; set; }

        public Nullable<double> USShimWidth { get; set; }

        public Nullable<double> USShimHeight { get; set; }

        public Nullable<int> MainSlotSetOut { get; set; }

        public Nullable<int> SecSlotSetOut { get; set; }

        /// <summary>
        /// Group 3 follows the pattern of group 2: a count, a distance field and a spacing,
        /// declared after the slot and shim fields.
        /// </summary>
        public Nullable<int> VertNoBoltsGr3 { get; set; }

        public Nullable<double> VertDistToThirdGr { get; set; }

        public Nullable<double> VertSpacingGr3 { get; set; }

        public Nullable<int> VertNoBoltsGr4 { get; set; }

        /// <summary>
        /// VertDistToFourthGr and VertSpacingGr4 close the class. Like every numeric property here
        /// other than the key, they are nullable, so a row without a fourth group can leave them
        /// null.
        /// </summary>
        public Nullable<double> VertDistToFourthGr { get; set; }

        public Nullable<double> VertSpacingGr4 { get; set; }
    }
}
