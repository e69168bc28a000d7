/*
 * Checks ASDynamicProfileCreator.CreateDynamicProfType, which maps each structural section type to
 * a profile type and converts the section's values from feet to millimetres. Ft turns millimetres
 * into feet, so inputs are built in feet and expected values are read back in millimetres. Besides
 * the type mapping, the tests pin down derived values such as the sloped flange thickness. They
 * also cover the variant chosen from a channel's lip or a welded I's flange widths. A disposed or
 * null section yields null.
 */
using System;
using Autodesk.RenreDex.Profiles;
using Autodesk.Revit.DB.Structure.StructuralSections;
using RvtASDynamicProfiles;
using Xunit;

public class DynamicProfileTests
{
    /// <summary>
    /// Divides by 304.8 mm per foot; for example, Ft(304.8) is 1.
    /// </summary>
    static double Ft(double mm) { return mm / 304.8; }

    [Fact]
    public void EachGeneralShapeGivesItsProfileTypeInMillimetres()
    {
        var i = new StructuralSectionGeneralI { Height = Ft(300), Width = Ft(150), WebThickness = Ft(7), FlangeThickness = Ft(10.7), SlopedFlangeAngle = Math.PI / 36 };
        // An area of 5380 mm² is given in ft² by dividing by 304.8 squared, and must come back as
        // 5380.
        i.SectionArea = 5380 / (304.8 * 304.8);
        // A 1.16 m perimeter is given in feet, and the profile must report it as 1160 mm.
        i.Perimeter = 1.16 / 0.3048;
        var pI = (ProfileTypeI)ASDynamicProfileCreator.CreateDynamicProfType(i, null);
        Assert.Equal(300, pI.H, 6);
        Assert.Equal(5.0, pI.H3, 6);
        // The flange thickness grows by a quarter of the width times the tangent of the 5° slope:
        // 10.7 + 37.5 × tan 5° ≈ 10.7 + 3.28 ≈ 13.98 mm.
        Assert.Equal(10.7 + 150 / 4.0 * Math.Tan(Math.PI / 36), pI.Tf, 6);
        Assert.Equal(5380, pI.CalcValues.A, 6);
        Assert.Equal(1160, pI.StaticValues.U, 6);

        Assert.IsType<ProfileTypeT>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionStructuralTees { Height = Ft(100), BoltSpacing = Ft(60) }, null));
        Assert.IsType<ProfileTypeU>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralU { Height = Ft(200) }, null));
        Assert.IsType<ProfileTypeW>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionLAngle { Height = Ft(80) }, null));
        Assert.IsType<ProfileTypeLA>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralLA { Height = Ft(80) }, null));
        Assert.IsType<ProfileTypeH>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralH { Height = Ft(100) }, null));
        Assert.IsType<ProfileTypeR>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralR { Diameter = Ft(60) }, null));
        Assert.IsType<ProfileTypeF>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralF { Height = Ft(10) }, null));
        Assert.IsType<ProfileTypeCEx>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralCEx { Height = Ft(200) }, null));
        Assert.IsType<ProfileTypeS>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionRound { Diameter = Ft(20) }, null));
        var z = (ProfileTypeLZ)ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralLZ { Width = Ft(100), BottomFlangeLength = Ft(60), WallNominalThickness = Ft(2), LipLength = Ft(20) }, null);
        // Derived values, not copies: a 60 mm bottom flange with a 2 mm wall and a 20 mm lip must
        // give 42 and 18.
        Assert.Equal(42, z.Bf1, 6);
        Assert.Equal(18, z.Dy, 6);
    }

    [Fact]
    public void ChannelLipAndWeldedFlangesChooseTheVariant()
    {
        var plain = (ProfileTypeU)ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralC { Height = Ft(200), WallNominalThickness = Ft(2), InnerFillet = Ft(3), CentroidHorizontal = Ft(14) }, null);
        Assert.Equal(14, plain.E, 6);
        Assert.Equal(5, plain.H4, 6);
        // Giving a lip length switches the channel from ProfileTypeU to ProfileTypeC.
        Assert.IsType<ProfileTypeC>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionGeneralC { Height = Ft(200), LipLength = Ft(20) }, null));

        var asym = (ProfileTypeIAsym)ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionIWelded { Height = Ft(400), TopFlangeWidth = Ft(200), BottomFlangeWidth = Ft(300), CentroidVertical = Ft(230) }, null);
        // Unequal flange widths give the asymmetric I. A 230 mm vertical centroid on a 400 mm
        // height must give E = 30.
        Assert.Equal(30, asym.E, 6);
        Assert.IsType<ProfileTypeI>(ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionIWelded { Height = Ft(400), TopFlangeWidth = Ft(200), BottomFlangeWidth = Ft(200) }, null));
    }

    [Fact]
    public void SigmaSectionGivesSigmaProfile()
    {
        var sigma = (ProfileTypeSigma)ASDynamicProfileCreator.CreateDynamicProfType(new StructuralSectionSigmaProfile { Height = Ft(200), Width = Ft(70), WallNominalThickness = Ft(2), TopBendLength = Ft(15) }, null);
        Assert.Equal(200, sigma.H, 6);
        Assert.Equal(15, sigma.H1Down, 6);
    }

    [Fact]
    public void InvalidOrMissingSectionGivesNull()
    {
        var s = new StructuralSectionGeneralF { Height = Ft(10) };
        // A disposed section is treated as invalid, just like a null one.
        s.Dispose();
        Assert.Null(ASDynamicProfileCreator.CreateDynamicProfType(s, null));
        Assert.Null(ASDynamicProfileCreator.CreateDynamicProfType(null, null));
    }
}
