/*
 * Entity Framework 6 context for the ValvonixBase database: it opens on a connection the caller
 * supplies and either builds its model from BuildModel through OnModelCreating or takes a compiled
 * one. Every type registered here becomes a set the context can query, and a type left out cannot
 * be read through it. Types declared in the CalnoVo.ValvonixBase namespace, which this file
 * imports, map through ASDatabaseStructures.GetDatabase<T> to this database:
 * "CalnoVo.ValvonixBase" loses its "CalnoVo." prefix, and "ValvonixBase" looks up kBase.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixBase;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixBase - the base settings database: maps the entity classes of CalnoVo.ValvonixBase
    /// and the INFO table.
    /// </summary>
    internal class BaseDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public BaseDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public BaseDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // Registration order has no effect on the model; each Entity<T>() call only adds T,
            // with keys, column names and table names coming from the entity class and EF's
            // conventions. A new table needs a line here, or EF's Set<T>() on this context throws
            // InvalidOperationException for the unmapped type.
            modelBuilder.Entity<ASVersion>();
            modelBuilder.Entity<AnchorsClass>();
            modelBuilder.Entity<AnchorsDefinition>();
            modelBuilder.Entity<AnchorsHoleDefinition>();
            modelBuilder.Entity<AnchorsName>();
            modelBuilder.Entity<AnchorsOrientation>();
            modelBuilder.Entity<AnchorsStandard>();
            modelBuilder.Entity<ApprovalComment>();
            modelBuilder.Entity<AreaObjectType>();
            modelBuilder.Entity<Author>();
            modelBuilder.Entity<BoltsCoating>();
            modelBuilder.Entity<BoltsDiameter>();
            modelBuilder.Entity<BoltsDistance>();
            modelBuilder.Entity<CameraType>();
            modelBuilder.Entity<ChangePrototypeScaleTo>();
            modelBuilder.Entity<Coating>();
            modelBuilder.Entity<ConDefs1_USR>();
            modelBuilder.Entity<ConDefs_USR>();
            modelBuilder.Entity<ConnectorDiameter>();
            modelBuilder.Entity<ConnectorDistance>();
            modelBuilder.Entity<ConnectorMaterial>();
            modelBuilder.Entity<ConnectorRelation>();
            modelBuilder.Entity<ConnectorStandard>();
            modelBuilder.Entity<Country>();
            modelBuilder.Entity<DSTVName>();
            modelBuilder.Entity<DSTV_Static_In_B04>();
            modelBuilder.Entity<DateTimeFormat>();
            modelBuilder.Entity<DepthStatu>();
            modelBuilder.Entity<DevelopersID>();
            modelBuilder.Entity<DisplayControl>();
            modelBuilder.Entity<ExplodeObjectsTo>();
            modelBuilder.Entity<ExplodeSetting>();
            modelBuilder.Entity<FootingIsolatedFormulaDefault>();
            modelBuilder.Entity<FootingIsolatedFormulaMask>();
            modelBuilder.Entity<GalvanizingConfidence>();
            modelBuilder.Entity<GalvanizingConstructionClass>();
            modelBuilder.Entity<GalvanizingDetailClass>();
            modelBuilder.Entity<GenericStringToken>();
            modelBuilder.Entity<GenericStringTokenGroup>();
            modelBuilder.Entity<GridMultiLang>();
            modelBuilder.Entity<HelpButton>();
            modelBuilder.Entity<HelpButtons_HyperOld>();
            // This INFO is the class that AddinDb and ALDENORMappingDb register under its full
            // name CalnoVo.ValvonixBase.INFO, so one class maps the INFO table in all three
            // databases; a lookup of the database by type still resolves it to kBase and leads
            // here.
            modelBuilder.Entity<INFO>();
            modelBuilder.Entity<INFOMergeRule>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<IncrementalCounter>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<LanguageDependet_Strings>();
            modelBuilder.Entity<MapInternToExtern>();
            modelBuilder.Entity<MapInternToExtern_1090>();
            modelBuilder.Entity<MapInternToExtern_CA_Metric>();
            modelBuilder.Entity<MapInternToExtern_Melladex>();
            modelBuilder.Entity<MapInternToExtern_SteelOffice>();
            modelBuilder.Entity<Material>();
            modelBuilder.Entity<MaterialClass>();
            modelBuilder.Entity<ModelRole>();
            modelBuilder.Entity<ModelRolesAction>();
            modelBuilder.Entity<ModelRolesRule>();
            modelBuilder.Entity<NCDBProcess>();
            modelBuilder.Entity<NCDBProcessStep>();
            modelBuilder.Entity<NCDXFOutputFileVersion>();
            modelBuilder.Entity<Note>();
            modelBuilder.Entity<NumberingPrefix>();
            modelBuilder.Entity<ObjectGroup>();
            modelBuilder.Entity<ObjectGroupName>();
            modelBuilder.Entity<ObjectLayerAssignment>();
            modelBuilder.Entity<ObjectStructure>();
            modelBuilder.Entity<ObjectSubType>();
            modelBuilder.Entity<ObjectType>();
            modelBuilder.Entity<OpeningObjectType>();
            modelBuilder.Entity<PlateThickness>();
            modelBuilder.Entity<PostNumberSolution>();
            modelBuilder.Entity<RenderMaterial>();
            modelBuilder.Entity<ReprModeBeam>();
            modelBuilder.Entity<ReprModeBolt>();
            modelBuilder.Entity<ReprModeCamera>();
            modelBuilder.Entity<ReprModeCompoundBeam>();
            modelBuilder.Entity<ReprModeConnector>();
            modelBuilder.Entity<ReprModeFoldedPlate>();
            modelBuilder.Entity<ReprModeFootingIsolated>();
            modelBuilder.Entity<ReprModeGrating>();
            modelBuilder.Entity<ReprModeGrid>();
            modelBuilder.Entity<ReprModeHeightPattern>();
            modelBuilder.Entity<ReprModePlate>();
            modelBuilder.Entity<ReprModeSlab>();
            modelBuilder.Entity<ReprModeSpecialPart>();
            modelBuilder.Entity<ReprModeUnfoldedBeam>();
            modelBuilder.Entity<ReprModeWall>();
            modelBuilder.Entity<ReprModeWeld>();
            modelBuilder.Entity<Ringbuch>();
            modelBuilder.Entity<Scale>();
            modelBuilder.Entity<Screw>();
            modelBuilder.Entity<ScrewHoleLocation>();
            modelBuilder.Entity<ScrewHoleType>();
            modelBuilder.Entity<ScrewNew>();
            modelBuilder.Entity<ScrewType>();
            modelBuilder.Entity<Set>();
            modelBuilder.Entity<SetBolt>();
            modelBuilder.Entity<SetBoltsType>();
            modelBuilder.Entity<SetNutsBolt>();
            modelBuilder.Entity<SetOfBolt>();
            modelBuilder.Entity<Source>();
            modelBuilder.Entity<Standard>();
            modelBuilder.Entity<StandardNut>();
            modelBuilder.Entity<StrengthClass>();
            modelBuilder.Entity<Symbol>();
            modelBuilder.Entity<TappingHole>();
            modelBuilder.Entity<TemplateForNumberWithDrawingNumber>();
            modelBuilder.Entity<Text>();
            modelBuilder.Entity<Tool>();
            modelBuilder.Entity<Unit>();
            modelBuilder.Entity<UnitsOfAngle>();
            modelBuilder.Entity<UnitsOfArea>();
            modelBuilder.Entity<UnitsOfAreaPerDistance>();
            modelBuilder.Entity<UnitsOfDensity>();
            modelBuilder.Entity<UnitsOfDistance>();
            modelBuilder.Entity<UnitsOfForce>();
            modelBuilder.Entity<UnitsOfMoment>();
            modelBuilder.Entity<UnitsOfMomentOfInertia>();
            modelBuilder.Entity<UnitsOfSectionModulu>();
            modelBuilder.Entity<UnitsOfStress>();
            modelBuilder.Entity<UnitsOfVolume>();
            modelBuilder.Entity<UnitsOfWeight>();
            modelBuilder.Entity<UnitsOfWeightPerDistance>();
            modelBuilder.Entity<UnitsPrecision>();
            modelBuilder.Entity<UnitsType>();
            modelBuilder.Entity<UnitsValueType>();
            modelBuilder.Entity<UnwindingElongation>();
            // RenreDexDataSource names the targets of UpDateTable by data source name; those names
            // resolve ignoring case and after trimming, so both " ValvonixBase " and
            // "valvonixbase" give kBase.
            modelBuilder.Entity<UpDateTable>();
            modelBuilder.Entity<UpdateDataTypeInfo>();
            modelBuilder.Entity<UpdateStructureInfo>();
            modelBuilder.Entity<ValidCombination>();
            modelBuilder.Entity<ValueType>();
            modelBuilder.Entity<WeldDesign>();
            modelBuilder.Entity<WeldDesign_Russian2010>();
            modelBuilder.Entity<WeldShape>();
            modelBuilder.Entity<WeldType>();
            modelBuilder.Entity<WorkingPlaneLinkMethod>();
            // The list ends here; BuildModel reads no language setting, so it registers the same
            // types whatever RepositorySettings.Language is.
            modelBuilder.Entity<ZZZ_ObjectStructure>();

            // SetInitializer keeps one entry per context type, so BaseDb sets its own. The shared
            // RepositorySettings.Initializer object must implement IDatabaseInitializer<BaseDb>,
            // or the cast throws InvalidCastException while the model is built. A null setting
            // passes the cast and turns off EF's initialization for BaseDb. The call repeats on
            // each model build, each time replacing the entry with the current setting.
            Database.SetInitializer((IDatabaseInitializer<BaseDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// EF6 calls OnModelCreating only when it builds the model itself, not for a context given
        /// a DbCompiledModel, so changes to BuildModel reach such a context only through the
        /// compiled model it is handed.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Being public, BuildModel lets code outside the context fill a DbModelBuilder with
            // exactly these registrations; delegating here keeps EF's own build identical to that
            // one.
            BuildModel(modelBuilder);
        }
    }
}
