/*
 * Defines the Entity Framework context for a default-settings database. Entity Framework calls
 * OnModelCreating when it builds this context type's model, and that delegates to the public
 * BuildModel, which registers the shared INFO type and the settings types, then sets the
 * configured database initializer. The built model is normally cached per context type, so later
 * instances reuse it.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixSettings;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixSettings - default settings: maps the entity classes of CalnoVo.ValvonixSettings
    /// and the INFO table.
    /// </summary>
    internal class DefaultsDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public DefaultsDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public DefaultsDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // INFO carries its full namespace because that namespace is not among this file's
            // using directives.
            modelBuilder.Entity<CalnoVo.ValvonixBase.INFO>();
            // Only types registered here, or reachable from them, are in the model; Set<T>() for
            // any other type throws InvalidOperationException, so a new settings type needs its
            // own line.
            modelBuilder.Entity<ASVersion>();
            // After INFO the list is in ordinal name order, with capitals before lower case, which
            // is why ASVersion precedes AssemblyLength.
            modelBuilder.Entity<AssemblyLength>();
            modelBuilder.Entity<AutoViewArrangeStandard>();
            modelBuilder.Entity<CalcMethod>();
            modelBuilder.Entity<ClipType>();
            modelBuilder.Entity<CloudMarkingMethod>();
            modelBuilder.Entity<CounterForConfigurableScript>();
            modelBuilder.Entity<CurvedSlottedHoleOption>();
            modelBuilder.Entity<Default_DBL>();
            modelBuilder.Entity<Default_INT>();
            modelBuilder.Entity<Default_Profile>();
            modelBuilder.Entity<Default_STR>();
            modelBuilder.Entity<Default_TypeValue>();
            modelBuilder.Entity<DetCameraSymbolRepresentation>();
            modelBuilder.Entity<EraseManualDimension>();
            modelBuilder.Entity<FractionLineArrangement>();
            modelBuilder.Entity<FractionType>();
            modelBuilder.Entity<GridBalloonAppearance>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<IntExtMapKeyBeam>();
            modelBuilder.Entity<IntExtMapKeyPlate>();
            modelBuilder.Entity<IntExtMapPlate>();
            modelBuilder.Entity<JointDesignDisplay>();
            modelBuilder.Entity<JointDesignReportFormat>();
            modelBuilder.Entity<MarkContoursPlaceInNC>();
            modelBuilder.Entity<Modeler>();
            modelBuilder.Entity<PSSVersion>();
            modelBuilder.Entity<PlatePortioning>();
            modelBuilder.Entity<ProcessDeleteDetailsNotFitOnPage>();
            modelBuilder.Entity<PunchMarkDXF>();
            modelBuilder.Entity<RadioButtonThree>();
            modelBuilder.Entity<RadiusDimensionForDevelopment>();
            modelBuilder.Entity<SDNFBeamOrientation>();
            modelBuilder.Entity<SaveProxyGraphic>();
            modelBuilder.Entity<ShowRevisionChangesInDifferentColorOption>();
            modelBuilder.Entity<SlopeDimensionReferenceLocation>();
            modelBuilder.Entity<SmallBoltRepresentation>();
            modelBuilder.Entity<StandalonePartsDetailing>();
            modelBuilder.Entity<StencilTypeSimpleUnwindable>();
            modelBuilder.Entity<StraightBeamDetailingC>();
            modelBuilder.Entity<Toolbar>();
            modelBuilder.Entity<ToolbarDockStatu>();
            modelBuilder.Entity<ToolbarsDefault>();
            modelBuilder.Entity<TwistedAndConicalFoldedPlateCreationMethod>();
            modelBuilder.Entity<UseUnfoldNameUserSectionForNC>();
            modelBuilder.Entity<WriteSimpleEntitiesInDxf>();

            // SetInitializer is static and keyed by context type, so this covers every DefaultsDb
            // instance. The explicit cast throws InvalidCastException unless the configured object
            // implements IDatabaseInitializer for this type; a null setting passes the cast and
            // turns initialization off.
            Database.SetInitializer((IDatabaseInitializer<DefaultsDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// Entity Framework runs this while building the model, normally once per context type, so
        /// edits to BuildModel take effect only in a new application domain.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // BuildModel is public, so a caller can also fill another builder with it, which sets
            // the initializer as a side effect.
            BuildModel(modelBuilder);
        }
    }
}
