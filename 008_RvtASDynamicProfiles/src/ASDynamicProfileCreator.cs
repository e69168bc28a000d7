/*
 * Builds a RenreDex profile type from a Revit structural section, with lengths in millimetres and
 * angles in degrees. CreateDynamicProfType first picks a builder by the section's specific shape,
 * and falls back to its general shape when that gives nothing. Each private builder casts the
 * section to one concrete Revit subtype, converts its dimensions out of Revit internal units and
 * fills the matching profile type. Any exception inside a builder is swallowed and turns into
 * null. When a profile results, AddDesignParameters reads section properties by reflection and
 * attaches calculation and static values to it. All members are static and share no state.
 */
using System;
using Autodesk.RenreDex.Modelling;
using Autodesk.RenreDex.Profiles;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure.StructuralSections;

namespace RvtASDynamicProfiles
{
    /// <summary>
    /// Has only static methods and no fields, so calls are independent and need no instance or
    /// setup order.
    /// </summary>
    public class ASDynamicProfileCreator
    {
        /// <summary>
        /// Returns an RenreDex profile type built from the Revit section, in millimetres and
        /// degrees, with section properties attached. Returns null when no builder matches the
        /// shape or the matching builder fails.
        /// </summary>
        public static ProfileType CreateDynamicProfType(StructuralSection rvtSection, Document doc)
        {
            // A null section, or one Revit reports as no longer valid, gives null before any
            // builder or property is touched.
            if(rvtSection == null || !rvtSection.IsValidObject)
            {
                return null;
            }
            ProfileType dynProfType = null;
            // First pass uses the specific shape, and only three of them have builders here. Any
            // other specific shape leaves the result null so that the general-shape pass decides.
            switch (rvtSection.StructuralSectionShape)
            {
                case StructuralSectionShape.IWideFlange:
                     dynProfType = CreateIProfile(rvtSection);
                     break;
                case StructuralSectionShape.IWelded:
                     dynProfType = CreateIAsymProfile(rvtSection);
                     break;
                case StructuralSectionShape.SigmaProfile:
                     dynProfType = CreateSigmaProfile(rvtSection);
                     break;
                default:
                     break;
            }
            // Runs when the specific shape had no builder or its builder returned null. For
            // example, an IWelded section whose builder threw is tried again here under its
            // general shape.
            if(dynProfType == null)
            {
                switch (rvtSection.StructuralSectionGeneralShape)
                {
                    case StructuralSectionGeneralShape.I:
                        dynProfType = CreateIProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.T:
                        dynProfType = CreateTProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.U:
                        dynProfType = CreateUProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.W:
                        dynProfType = CreateWProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.L:
                        dynProfType = CreateLAProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.H:
                        dynProfType = CreateHProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.R:
                        dynProfType = CreateRProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.F:
                        dynProfType = CreateFProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.C:
                        // General C covers both lipped C sections and plain channels; the builder
                        // chooses between them by lip length.
                        dynProfType = CreateCorUProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.CEx:
                        dynProfType = CreateCExProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.LZ:
                        dynProfType = CreateLZProfile(rvtSection);
                        break;
                    case StructuralSectionGeneralShape.S:
                        dynProfType = CreateSProfile(rvtSection);
                        break;
                    default:
                        break;
                }
            }
            // Design values are attached only to a built profile, so a null result stays null with
            // no reflection work done.
            if (dynProfType != null)
            {
                // The method changes the profile through its setters and does not reassign the
                // reference, so the same object is returned below.
                AddDesignParameters(rvtSection, ref dynProfType);
            }
            return dynProfType;
        }

        /// <summary>
        /// Add the design params size to the profile, and the static values
        /// </summary>
        /// <param name="rvtSection">Revit section</param>
        /// <param name="profType">RenreDex profile</param>
        private static void AddDesignParameters(StructuralSection rvtSection, ref ProfileType profType)
        {
            // Any exception from reflection, unit conversion or the setters is swallowed. If the
            // static values fail after the calc values were set, the profile keeps the calc values
            // only.
            try
            {
                // Every value starts at zero, so a property the section type does not have, or one
                // that is null or not a double, is passed on as 0.0.
                double secArea = 0.0, plModSS = 0.0, plModWS = 0.0, elModSS = 0.0, inSS = 0.0, shAreaS = 0.0, shAreaW = 0.0;
                double centroidV = 0.0, centroidH = 0.0, perimeter = 0.0, weight = 0.0;
                // Each public property of the section is read by its name.
                foreach (var prop in rvtSection.GetType().GetProperties())
                {
                    // Matching is by exact property name; properties not named here are skipped.
                    // Each case writes its own variable, so the order GetProperties returns does
                    // not matter.
                    switch (prop.Name)
                    {
                        case "SectionArea":
                            object secAreaObj = prop.GetValue(rvtSection, null);
                            // Null or non-double values are skipped; this break leaves only the
                            // switch, so the loop goes on to the next property.
                            if( secAreaObj == null || !(secAreaObj is double))
                            {
                                break;
                            }
                            // Revit stores areas in square feet internally, so 0.1 square feet
                            // becomes 9290.304 square millimetres.
                            secArea = UnitUtils.ConvertFromInternalUnits((double)secAreaObj, DisplayUnitType.DUT_SQUARE_MILLIMETERS);
                            break;
                        case "ShearAreaStrongAxis":
                            object shAreaSObj = prop.GetValue(rvtSection, null);
                            if (shAreaSObj == null || !(shAreaSObj is double))
                            {
                                break;
                            }
                            // Strong-axis shear area is kept apart here; it is stored as Avz
                            // further down, not Avy.
                            shAreaS = UnitUtils.ConvertFromInternalUnits((double)shAreaSObj, DisplayUnitType.DUT_SQUARE_MILLIMETERS);
                            break;
                        case "ShearAreaWeakAxis":
                            object shAreaWObj = prop.GetValue(rvtSection, null);
                            if (shAreaWObj == null || !(shAreaWObj is double))
                            {
                                break;
                            }
                            // Weak-axis shear area is stored as Avy further down.
                            shAreaW = UnitUtils.ConvertFromInternalUnits((double)shAreaWObj, DisplayUnitType.DUT_SQUARE_MILLIMETERS);
                            break;
                        case "ElasticModulusStrongAxis":
                            object elModSSObj = prop.GetValue(rvtSection, null);
                            if (elModSSObj == null || !(elModSSObj is double))
                            {
                                break;
                            }
                            // Section moduli are volumes; one cubic foot converts to about
                            // 28,316,847 cubic millimetres.
                            elModSS = UnitUtils.ConvertFromInternalUnits((double)elModSSObj, DisplayUnitType.DUT_CUBIC_MILLIMETERS);
                            break;
                        case "PlasticModulusStrongAxis":
                            object plModSSObj = prop.GetValue(rvtSection, null);
                            if (plModSSObj == null || !(plModSSObj is double))
                            {
                                break;
                            }
                            plModSS = UnitUtils.ConvertFromInternalUnits((double)plModSSObj, DisplayUnitType.DUT_CUBIC_MILLIMETERS);
                            break;
                        case "PlasticModulusWeakAxis":
                            object plModWSObj = prop.GetValue(rvtSection, null);
                            if (plModWSObj == null || !(plModWSObj is double))
                            {
                                break;
                            }
                            plModWS = UnitUtils.ConvertFromInternalUnits((double)plModWSObj, DisplayUnitType.DUT_CUBIC_MILLIMETERS);
                            break;
                        case "MomentOfInertiaStrongAxis":
                            object inSSObj = prop.GetValue(rvtSection, null);
                            if (inSSObj == null || !(inSSObj is double))
                            {
                                break;
                            }
                            // Moment of inertia is a fourth-power length; one foot to the fourth
                            // converts to about 8.63e9 millimetres to the fourth.
                            inSS = UnitUtils.ConvertFromInternalUnits((double)inSSObj, DisplayUnitType.DUT_MILLIMETERS_TO_THE_FOURTH_POWER);
                            break;
                        case "CentroidHorizontal":
                            object centerHObj = prop.GetValue(rvtSection, null);
                            if (centerHObj == null || !(centerHObj is double))
                            {
                                break;
                            }
                            // Horizontal centroid, in millimetres, becomes the static Ez value
                            // below.
                            centroidH = UnitUtils.ConvertFromInternalUnits((double)centerHObj, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "CentroidVertical":
                            object centerVObj = prop.GetValue(rvtSection, null);
                            if (centerVObj == null || !(centerVObj is double))
                            {
                                break;
                            }
                            // Vertical centroid, in millimetres, becomes the static Ey value
                            // below.
                            centroidV = UnitUtils.ConvertFromInternalUnits((double)centerVObj, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "Perimeter":
                            object perimeterObj = prop.GetValue(rvtSection, null);
                            if (perimeterObj == null || !(perimeterObj is double))
                            {
                                break;
                            }
                            // Converted as square metres per metre, which comes out as a length in
                            // metres. An internal 2 ft gives 0.6096, and it is multiplied by 1000
                            // when stored.
                            perimeter = UnitUtils.ConvertFromInternalUnits((double)perimeterObj, DisplayUnitType.DUT_SQUARE_METERS_PER_METER);
                            break;
                        case "NominalWeight":
                            object weightObj = prop.GetValue(rvtSection, null);
                            if (weightObj == null || !(weightObj is double))
                            {
                                break;
                            }
                            // Nominal weight is converted to kilograms-force per metre and stored
                            // as the static G value.
                            weight = UnitUtils.ConvertFromInternalUnits((double)weightObj, DisplayUnitType.DUT_KILOGRAMS_FORCE_PER_METER);
                            break;
                            
                        default:
                            break;
                    }
                }
                // Calc values are: A the area, Iy the strong-axis inertia, Wy the strong-axis
                // elastic modulus, Wypl and Wzpl the strong- and weak-axis plastic moduli, and Avy
                // and Avz the weak- and strong-axis shear areas. Any of them can be zero when the
                // property was not found.
                var calcVal = new ProfileCalcValues();
                calcVal.A = secArea;
                calcVal.Iy = inSS;
                calcVal.Wypl = plModSS;
                calcVal.Wzpl = plModWS;
                calcVal.Wy = elModSS;
                calcVal.Avy = shAreaW;
                calcVal.Avz = shAreaS;
                // Calc values are set before static values, so a failure in the static part leaves
                // these in place.
                profType.SetCalcValues(calcVal);
                // Static values repeat the area and add centroids, weight and perimeter.
                var staticVal = new ProfileStaticValues();
                staticVal.A = secArea;
                staticVal.Ey = centroidV;
                staticVal.Ez = centroidH;
                staticVal.G = weight;
                // Scales the metre perimeter to millimetres, so 0.6096 becomes 609.6.
                staticVal.U = perimeter*1000.0;
                profType.SetStaticValues(staticVal);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds an LZ profile from a general LZ section. If the section is not that subtype, the
        /// cast gives null, the first property read throws, and the catch turns this into a null
        /// result.
        /// </summary>
        private static ProfileTypeLZ CreateLZProfile(StructuralSection rvtSection)
        {
            try
            {
                // Every dimension below is converted from internal feet to millimetres.
                double h = 0.0, t = 0.0, r = 0.0, hTop = 0.0, hBot = 0.0, hWeb = 0.0;
                var section = rvtSection as StructuralSectionGeneralLZ;
                h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                r = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                hBot = UnitUtils.ConvertFromInternalUnits(section.BottomFlangeLength, DisplayUnitType.DUT_MILLIMETERS);
                // hTop holds the lip length and becomes Dy after subtracting the wall thickness.
                hTop = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                hWeb = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeLZ();
                profType.H = h;
                profType.Tf = t;
                // One nominal wall thickness is used for both flange and web.
                profType.Tw = profType.Tf;
                profType.R = r;
                // Bf1 is the section width minus the bottom flange plus one wall thickness. For
                // example width 100, bottom flange 60 and wall 2 give 42, with Bf2 taking the 60.
                profType.Bf1 = hWeb - hBot + t;
                profType.Bf2 = hBot;
                // Dy is the lip less one wall thickness, so a 20 mm lip with a 2 mm wall gives 18.
                profType.Dy = hTop - t;
                // B1 and B2 both take the wall thickness.
                profType.B1 = t;
                profType.B2 = t;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, since the try block returns on success.
            return null;
        }

        /// <summary>
        /// Builds a CEx profile from a general CEx section; a section of another subtype makes the
        /// cast null and ends in the catch with a null result.
        /// </summary>
        private static ProfileTypeCEx CreateCExProfile(StructuralSection rvtSection)
        {
            try
            {
                double h = 0.0, t = 0.0, r = 0.0, hTop = 0.0, hBot = 0.0, hWeb = 0.0, lipBot = 0.0;
                var section = rvtSection as StructuralSectionGeneralCEx;
                h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                r = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                hBot = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                // The top height comes from the same lip length as hBot and is stored as H1.
                hTop = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                hWeb = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                // The fold length is stored as B1.
                lipBot = UnitUtils.ConvertFromInternalUnits(section.FoldLength, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeCEx();
                profType.H = h;
                profType.B = hWeb;
                profType.Tf = t;
                profType.Tw = profType.Tf;
                profType.H1 = hTop;
                // H2 takes the wall thickness and H3 is fixed at zero.
                profType.H2 = profType.Tf;
                profType.H3 = 0.0;
                profType.B1 = lipBot;
                profType.R1 = r;
                // The one inner fillet radius is copied into all three radius slots.
                profType.R2 = profType.R1;
                profType.R3 = profType.R1;
                // E is taken straight from the section's horizontal centroid, converted to
                // millimetres.
                profType.E = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        /// <summary>
        /// Returns the base ProfileType because the result is either a U profile (no lips) or a C
        /// profile (with lips), chosen by the lip length.
        /// </summary>
        private static ProfileType CreateCorUProfile(StructuralSection rvtSection)
        {
            try
            {
                var section = rvtSection as StructuralSectionGeneralC;
                // Compares the raw lip length in internal units against 1e-12. Anything smaller
                // counts as no lip and builds a U profile; anything larger builds a lipped C
                // profile.
                if (Math.Abs(section.LipLength) < 0.000000000001)
                {
                    double h = 0.0, t = 0.0, tF = 0.0, r = 0.0, hTop = 0.0, hBot = 0.0, hWeb = 0.0;
                    double e = 0.0, b1 = 0.0, b2 = 0.0;
                    double val = 0.0;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    hWeb = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                    // Flange and web thickness both come from the one nominal wall thickness.
                    tF = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                    r = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                    hBot = 0.0;
                    // H4 gets fillet plus wall thickness; with a 5 mm fillet and a 6 mm wall it is
                    // 11.
                    hTop = r + t;
                    e = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                    // R2, H3 and the final W1 come from these zero values.
                    b2 = 0.0;
                    val = 0.0;
                    b1 = 0.0;
                    var profType = new ProfileTypeU();
                    profType.H = h;
                    profType.B = hWeb;
                    // W1 is written twice in this branch; the later assignment of val leaves it at
                    // 0.0.
                    profType.W1 = hWeb;
                    profType.Tw = t;
                    profType.Tf = tF;
                    profType.R1 = r;
                    profType.R2 = b2;
                    // E is the horizontal centroid in millimetres.
                    profType.E = e;
                    profType.H3 = b1;
                    profType.H4 = hTop;
                    // Replaces the width written above, so the U profile's W1 ends as 0.0.
                    profType.W1 = val;
                    return profType;
                }
                else
                {
                    // Lipped branch: the same wall thickness feeds flange and web, and the lip
                    // length feeds H1.
                    double h = 0.0, t = 0.0, tF = 0.0, r = 0.0, hTop = 0.0, hBot = 0.0, hWeb = 0.0;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    hWeb = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                    tF = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                    r = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                    hBot = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                    hTop = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                    var profType = new ProfileTypeC();
                    profType.H = h;
                    profType.B = hWeb;
                    profType.Tf = tF;
                    profType.Tw = t;
                    profType.H1 = hTop;
                    // H2 repeats the flange thickness, matching the CEx builder.
                    profType.H2 = profType.Tf;
                    profType.R = r;
                    // E is the horizontal centroid in millimetres, read directly from the section.
                    profType.E = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                    return profType;
                }
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a section that is not a general C.
            return null;
        }

        private static ProfileType CreateIAsymProfile(StructuralSection rvtSection)
        {
            try
            {
                var section = rvtSection as StructuralSectionIWelded;
                double bTop = UnitUtils.ConvertFromInternalUnits(section.TopFlangeWidth, DisplayUnitType.DUT_MILLIMETERS);
                double bBot = UnitUtils.ConvertFromInternalUnits(section.BottomFlangeWidth, DisplayUnitType.DUT_MILLIMETERS);
                double tfTop = UnitUtils.ConvertFromInternalUnits(section.TopFlangeThickness, DisplayUnitType.DUT_MILLIMETERS);
                double tfBot = UnitUtils.ConvertFromInternalUnits(section.BottomFlangeThickness, DisplayUnitType.DUT_MILLIMETERS);
                double h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                double tw = UnitUtils.ConvertFromInternalUnits(section.WebThickness, DisplayUnitType.DUT_MILLIMETERS);
                // Object.Equals on two boxed doubles compares exact values after conversion. Any
                // difference in either flange width or flange thickness, however small, picks the
                // asymmetric type.
                if(!Object.Equals(bTop,bBot) || !Object.Equals(tfTop,tfBot))
                {
                    var profType = new ProfileTypeIAsym();
                    profType.H = h;
                    profType.Tw = tw;
                    profType.B1 = bTop;
                    profType.B2 = bBot;
                    profType.Tf1 = tfTop;
                    profType.Tf2 = tfBot;
                    // E is the vertical centroid's offset from mid-height. A centroid at 220 mm on
                    // a 400 mm section gives 220 - 200 = 20.
                    profType.E = UnitUtils.ConvertFromInternalUnits(section.CentroidVertical, DisplayUnitType.DUT_MILLIMETERS) - profType.H / 2;
                    return profType;
                }
                else
                {
                    // The symmetric case sets only height, web thickness, one flange width and one
                    // flange thickness; fillets and bolt spacings keep the profile's defaults.
                    var profType = new ProfileTypeI();
                    profType.H = h;
                    profType.Tw = tw;
                    profType.B = bTop;
                    profType.Tf = tfTop;
                    return profType;
                }
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a section that is not an IWelded.
            return null;

        }

        /// <summary>
        /// Builds a T profile. Geometry is read only when the general shape is T, which holds on
        /// the path from the dispatcher. Any other general shape leaves every dimension at zero and
        /// still returns a profile.
        /// </summary>
        private static ProfileTypeT CreateTProfile(StructuralSection rvtSection)
        {
            double h = 0.0, b = 0.0, tf = 0.0, tw = 0.0;
            double sFl = 0.0, sWb = 0.0, rFl = 0.0, rWb = 0.0, rWbT = 0.0;
            double wP = 0.0, w1 = 0.0, w2 = 0.0, w3 = 0.0, w0 = 0.0;
            try
            {
                if (rvtSection.StructuralSectionGeneralShape == StructuralSectionGeneralShape.T)
                {
                    var section = rvtSection as StructuralSectionGeneralT;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    // Web thickness is taken at mid-height and flange thickness at a quarter of
                    // the width, which gives one value for tapered parts.
                    tw = UnitUtils.ConvertFromInternalUnits(section.GetWebThicknessInHeightCenter(), DisplayUnitType.DUT_MILLIMETERS);
                    tf = UnitUtils.ConvertFromInternalUnits(section.GetFlangeThicknessInQuarterWidth(), DisplayUnitType.DUT_MILLIMETERS);
                    rWb = UnitUtils.ConvertFromInternalUnits(section.WebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    rFl = UnitUtils.ConvertFromInternalUnits(section.FlangeFillet, DisplayUnitType.DUT_MILLIMETERS);
                    rWbT = UnitUtils.ConvertFromInternalUnits(section.TopWebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    wP = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                    // Slope angles are converted from internal radians to degrees; pi/36 radians
                    // becomes 5. They are stored in H3 and H4.
                    sFl = UnitUtils.ConvertFromInternalUnits(section.SlopedFlangeAngle, DisplayUnitType.DUT_DECIMAL_DEGREES);
                    sWb = UnitUtils.ConvertFromInternalUnits(section.SlopedWebAngle, DisplayUnitType.DUT_DECIMAL_DEGREES);

                }
                // Bolt spacing is read only for these three specific shapes; for any other shape
                // W1 stays 0.0.
                if (rvtSection.StructuralSectionShape == StructuralSectionShape.ISplitParallelFlange)
                {
                    var section = rvtSection as StructuralSectionISplitParallelFlange;
                    w0 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                else if (rvtSection.StructuralSectionShape == StructuralSectionShape.ISplitSlopedFlange)
                {
                    var section = rvtSection as StructuralSectionISplitSlopedFlange;
                    w0 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                else if (rvtSection.StructuralSectionShape == StructuralSectionShape.StructuralTees)
                {
                    var section = rvtSection as StructuralSectionStructuralTees;
                    w0 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }

                // R1, R2 and R3 take the web, flange and top-web fillets, and E the horizontal
                // centroid.
                var profType = new ProfileTypeT();
                profType.H = h;
                profType.B = b;
                profType.Tw = tw;
                profType.Tf = tf;
                profType.R1 = rWb;
                profType.R2 = rFl;
                profType.R3 = rWbT;
                profType.E = wP;
                profType.H3 = sFl;
                profType.H4 = sWb;
                profType.W1 = w0;
                return profType;

            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast of a matched shape.
            return null;
        }

        /// <summary>
        /// Builds a W profile. Geometry is read only when the general shape is W, and bolt spacings
        /// only when the specific shape is LAngle; otherwise those values stay zero.
        /// </summary>
        private static ProfileTypeW CreateWProfile(StructuralSection rvtSection)
        {
            try
            {
                double h = 0.0, b = 0.0, tf = 0.0, tw = 0.0;
                double sFl = 0.0, sWb = 0.0, rFl = 0.0, rWb = 0.0, rWbT = 0.0;
                double wP = 0.0, wAxis =0.0, eAxis = 0.0, wBolt = 0.0, w2 = 0.0, w3 = 0.0, w0 = 0.0, w1 = 0.0;
                if (rvtSection.StructuralSectionGeneralShape == StructuralSectionGeneralShape.W)
                {
                    var section = rvtSection as StructuralSectionGeneralW;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    tw = UnitUtils.ConvertFromInternalUnits(section.WebThickness, DisplayUnitType.DUT_MILLIMETERS);
                    tf = UnitUtils.ConvertFromInternalUnits(section.FlangeThickness, DisplayUnitType.DUT_MILLIMETERS);
                    rWb = UnitUtils.ConvertFromInternalUnits(section.WebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    rFl = UnitUtils.ConvertFromInternalUnits(section.FlangeFillet, DisplayUnitType.DUT_MILLIMETERS);
                    rWbT = UnitUtils.ConvertFromInternalUnits(section.TopWebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    wP = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                    // The vertical centroid becomes Ez and the horizontal one becomes Ey.
                    wAxis = UnitUtils.ConvertFromInternalUnits(section.CentroidVertical, DisplayUnitType.DUT_MILLIMETERS);

                }
                if (rvtSection.StructuralSectionShape == StructuralSectionShape.LAngle)
                {
                    var section = rvtSection as StructuralSectionLAngle;
                    // Longer-flange spacings feed W1 and W2, and the shorter-flange spacing feeds
                    // W3.
                    w1 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing1LongerFlange, DisplayUnitType.DUT_MILLIMETERS);
                    w2 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing2LongerFlange, DisplayUnitType.DUT_MILLIMETERS);
                    w3 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacingShorterFlange, DisplayUnitType.DUT_MILLIMETERS);
                }
                var profType = new ProfileTypeW();
                profType.H = h;
                profType.B = b;
                profType.Tw = tw;
                // A flange thickness of zero or less is replaced by the web thickness. For example
                // tf 0 with tw 8 stores Tf 8.
                if (tf > 0.0)
                {
                    profType.Tf = tf;
                }
                else
                {
                    profType.Tf = tw;
                }
                profType.R1 = rWb;
                profType.R2 = rFl;
                profType.R3 = rWbT;
                profType.Ey = wP;
                profType.Ez = wAxis;
                profType.W1 = w1;
                profType.W2 = w2;
                profType.W3 = w3;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        /// <summary>
        /// Builds an LA profile from a general LA section; the one wall thickness is used for Tf,
        /// H2 and Tw.
        /// </summary>
        private static ProfileTypeLA CreateLAProfile(StructuralSection rvtSection)
        {
            try
            {
                var section = rvtSection as StructuralSectionGeneralLA;
                double h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                double b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                double tf = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                double lip = UnitUtils.ConvertFromInternalUnits(section.LipLength, DisplayUnitType.DUT_MILLIMETERS);
                double r = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                double xAx = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                double yAx = UnitUtils.ConvertFromInternalUnits(section.CentroidVertical, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeLA();
                profType.H = h;
                profType.B = b;
                profType.Tf = tf;
                profType.H2 = tf;
                profType.Tw = tf;
                profType.R = r;
                // H1 holds the lip length, Ex the horizontal centroid and Ey the vertical one, all
                // in millimetres.
                profType.H1 = lip;
                profType.Ex = xAx;
                profType.Ey = yAx;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a section that is not a general LA.
            return null;
        }

        /// <summary>
        /// Builds an H profile: outer fillet to R1, inner fillet to R2, and wall thickness to S.
        /// </summary>
        private static ProfileTypeH CreateHProfile(StructuralSection rvtSection)
        {
            try
            {
                var section = rvtSection as StructuralSectionGeneralH;
                double h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                double b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                double rO = UnitUtils.ConvertFromInternalUnits(section.OuterFillet, DisplayUnitType.DUT_MILLIMETERS);
                double rI = UnitUtils.ConvertFromInternalUnits(section.InnerFillet, DisplayUnitType.DUT_MILLIMETERS);
                double t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeH();
                profType.H = h;
                profType.B = b;
                profType.R1 = rO;
                profType.R2 = rI;
                profType.S = t;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        /// <summary>
        /// Builds an R profile from diameter and wall thickness only.
        /// </summary>
        private static ProfileTypeR CreateRProfile(StructuralSection rvtSection)
        {
            try
            {
                double d = 0.0, t = 0.0;
                var section = rvtSection as StructuralSectionGeneralR;
                d = UnitUtils.ConvertFromInternalUnits(section.Diameter, DisplayUnitType.DUT_MILLIMETERS);
                t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeR();
                profType.D = d;
                profType.T = t;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a section that is not a general R.
            return null;
        }

        /// <summary>
        /// Builds an F profile from height and width only; other properties stay at the profile's
        /// defaults.
        /// </summary>
        private static ProfileTypeF CreateFProfile(StructuralSection rvtSection)
        {
            try
            {
                double h = 0.0, b = 0.0;
                var section = rvtSection as StructuralSectionGeneralF;
                h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeF();
                profType.H = h;
                profType.B = b;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        /// <summary>
        /// Builds a U profile. Geometry is read when the general shape is U, and bolt spacing when
        /// the specific shape is a parallel- or sloped-flange C. Any other combination leaves those
        /// values at zero.
        /// </summary>
        private static ProfileTypeU CreateUProfile(StructuralSection rvtSection)
        {
            try
            {
                double h = 0.0, b = 0.0, tf = 0.0, tw = 0.0;
                double sF = 0.0, tR = 0.0, bR = 0.0;
                double w = 0.0, rAxis = 0.0;
                if(rvtSection.StructuralSectionGeneralShape == StructuralSectionGeneralShape.U)
                {
                    var section = rvtSection as StructuralSectionGeneralU;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    tw = UnitUtils.ConvertFromInternalUnits(section.WebThickness, DisplayUnitType.DUT_MILLIMETERS);
                    // Flange thickness is measured at the centre of the flange width.
                    tf = UnitUtils.ConvertFromInternalUnits(section.GetFlangeThicknessInWidthCenter(), DisplayUnitType.DUT_MILLIMETERS);
                    bR = UnitUtils.ConvertFromInternalUnits(section.WebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    tR = UnitUtils.ConvertFromInternalUnits(section.FlangeFillet, DisplayUnitType.DUT_MILLIMETERS);
                    rAxis = UnitUtils.ConvertFromInternalUnits(section.CentroidHorizontal, DisplayUnitType.DUT_MILLIMETERS);
                    // The flange slope is converted to degrees and stored in H3.
                    sF = UnitUtils.ConvertFromInternalUnits(section.SlopedFlangeAngle, DisplayUnitType.DUT_DECIMAL_DEGREES);
                }
                if (rvtSection.StructuralSectionShape == StructuralSectionShape.CParallelFlange)
                {
                    var section = rvtSection as StructuralSectionCParallelFlange;
                    w = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                else if (rvtSection.StructuralSectionShape == StructuralSectionShape.CSlopedFlange)
                {
                    var section = rvtSection as StructuralSectionCSlopedFlange;
                    w = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                var profType = new ProfileTypeU();
                profType.H = h;
                profType.B = b;
                // W1 first takes the width, but the later assignment of the bolt spacing replaces
                // it, so a section without bolt spacing ends with W1 at 0.0.
                profType.W1 = b;
                profType.Tw = tw;
                profType.Tf = tf;
                // R1 takes the web fillet and R2 the flange fillet.
                profType.R1 = bR;
                profType.R2 = tR;
                profType.E = rAxis;
                profType.H3 = sF;
                profType.W1 = w;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        private static ProfileTypeI CreateIProfile(StructuralSection rvtSection)
        {
            double h = 0.0, b = 0.0, tf = 0.0, tw = 0.0;
            double sF = 0.0, tR = 0.0, bR = 0.0;
            double w = 0.0, w1 = 0.0, w2 = 0.0, w3 = 0.0;
            try
            {
                if (rvtSection.StructuralSectionGeneralShape == StructuralSectionGeneralShape.I)
                {
                    var section = rvtSection as StructuralSectionGeneralI;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    tw = UnitUtils.ConvertFromInternalUnits(section.WebThickness, DisplayUnitType.DUT_MILLIMETERS);
                    tf = UnitUtils.ConvertFromInternalUnits(section.GetFlangeThicknessInQuarterWidth(), DisplayUnitType.DUT_MILLIMETERS);
                    bR = UnitUtils.ConvertFromInternalUnits(section.WebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    tR = UnitUtils.ConvertFromInternalUnits(section.FlangeFillet, DisplayUnitType.DUT_MILLIMETERS);
                    sF = UnitUtils.ConvertFromInternalUnits(section.SlopedFlangeAngle, DisplayUnitType.DUT_DECIMAL_DEGREES);

                }
                else if (rvtSection.StructuralSectionShape == StructuralSectionShape.IWideFlange)
                {
                    var section = rvtSection as StructuralSectionIWideFlange;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    tw = UnitUtils.ConvertFromInternalUnits(section.WebThickness, DisplayUnitType.DUT_MILLIMETERS);
                    tf = UnitUtils.ConvertFromInternalUnits(section.FlangeThickness, DisplayUnitType.DUT_MILLIMETERS);
                    bR = UnitUtils.ConvertFromInternalUnits(section.WebFillet, DisplayUnitType.DUT_MILLIMETERS);
                    w1 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                    w2 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacingTwoRows, DisplayUnitType.DUT_MILLIMETERS);
                    w3 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacingBetweenRows, DisplayUnitType.DUT_MILLIMETERS);
                }
                // Runs after either branch. For these two specific shapes it overwrites W1 with
                // their single bolt spacing and leaves W2 and W3 as they are.
                if (rvtSection.StructuralSectionShape == StructuralSectionShape.IParallelFlange)
                {
                    var section = rvtSection as StructuralSectionIParallelFlange;
                    w1 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                else if (rvtSection.StructuralSectionShape == StructuralSectionShape.ISlopedFlange)
                {
                    var section = rvtSection as StructuralSectionISlopedFlange;
                    w1 = UnitUtils.ConvertFromInternalUnits(section.BoltSpacing, DisplayUnitType.DUT_MILLIMETERS);
                }
                var profType = new ProfileTypeI();
                profType.H = h;
                profType.B = b;
                profType.Tw = tw;
                profType.Tf = tf;
                profType.R1 = bR;
                profType.R2 = tR;
                // H3 carries the flange slope in degrees, not a length.
                profType.H3 = sF;
                profType.W1 = w1;
                profType.W2 = w2;
                profType.W3 = w3;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

        /// <summary>
        /// Builds a sigma profile. The dispatcher calls this only for the SigmaProfile shape, so
        /// the guard below holds on that path.
        /// </summary>
        private static ProfileTypeSigma CreateSigmaProfile(StructuralSection rvtSection)
        {
            try
            {
                double h = 0.0, t = 0.0, b = 0.0, tL = 0.0, bL = 0.0;
                if (rvtSection.StructuralSectionShape == StructuralSectionShape.SigmaProfile)
                {
                    var section = rvtSection as StructuralSectionSigmaProfile;
                    h = UnitUtils.ConvertFromInternalUnits(section.Height, DisplayUnitType.DUT_MILLIMETERS);
                    t = UnitUtils.ConvertFromInternalUnits(section.WallNominalThickness, DisplayUnitType.DUT_MILLIMETERS);
                    b = UnitUtils.ConvertFromInternalUnits(section.Width, DisplayUnitType.DUT_MILLIMETERS);
                    tL = UnitUtils.ConvertFromInternalUnits(section.TopBendLength, DisplayUnitType.DUT_MILLIMETERS);
                }
                var profType = new ProfileTypeSigma();
                profType.H = h;
                profType.Tf = t;
                // One wall thickness serves flange and web, and the same width and top bend length
                // are written to the upper and lower slots.
                profType.Tw = t;
                profType.B1Up = b;
                profType.B1Down = b;
                profType.H1Up = tL;
                profType.H1Down = tL;
                return profType;

            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception.
            return null;

        }

        /// <summary>
        /// Builds an S profile by casting to StructuralSectionRound and storing its diameter as H.
        /// A section of any other subtype makes the cast null, and the catch turns that into null.
        /// </summary>
        private static ProfileTypeS CreateSProfile(StructuralSection rvtSection)
        {
            try
            {
                var section = rvtSection as StructuralSectionRound;
                double d = UnitUtils.ConvertFromInternalUnits(section.Diameter, DisplayUnitType.DUT_MILLIMETERS);
                var profType = new ProfileTypeS();
                profType.H = d;
                return profType;
            }
            catch (System.Exception)
            {
            }
            // Reached only after an exception, such as a failed cast.
            return null;
        }

    }
}
