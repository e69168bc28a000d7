/*
 * Defines the Entity Framework context for a joint-calculation settings database. OnModelCreating,
 * which Entity Framework calls when it first builds this context type's model, delegates to the
 * public BuildModel. BuildModel registers the shared INFO type and the calculation tables, then
 * sets the configured initializer. The model is normally cached per context type, so later
 * JointsCalculationDb instances reuse it.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixJointsCalculation;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixJointsCalculation - joint calculation settings: maps the entity classes of CalnoVo.ValvonixJointsCalculation
    /// and the INFO table.
    /// </summary>
    internal class JointsCalculationDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public JointsCalculationDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public JointsCalculationDb(DbConnection dbConn, DbCompiledModel dcm)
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
            // After INFO the list is in ordinal name order. ASVersion therefore comes after all
            // the AISC_ entries ('I' sorts before 'S'), and CCSType precedes
            // CCS_EC3_Bolt_Conversion ('T' sorts before '_').
            modelBuilder.Entity<AISC_AxialUserCoefficientDefaults>();
            modelBuilder.Entity<AISC_BoltTensileStress>();
            modelBuilder.Entity<AISC_BoltsShearStress>();
            // The CoeffEccLoadedBolts types are 24 entries: eight numbered names, each also with a
            // _30 and a _60 form, followed by the MasterTable entry. Each is registered
            // separately, so a new number needs three lines.
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts1>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts1_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts1_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts2>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts2_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts2_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts3>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts3_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts3_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts4>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts4_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts4_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts5>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts5_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts5_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts6>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts6_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts6_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts7>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts7_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts7_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts8>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts8_30>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBolts8_60>();
            modelBuilder.Entity<AISC_CoeffEccLoadedBoltsMasterTable>();
            modelBuilder.Entity<AISC_MinimumBoltEdgeDistance_Imperial>();
            modelBuilder.Entity<AISC_MinimumBoltEdgeDistance_Metric>();
            modelBuilder.Entity<AISC_MomentUserCoefficientDefaults>();
            modelBuilder.Entity<AISC_Note>();
            modelBuilder.Entity<AISC_ShearUserCoefficientDefaults>();
            modelBuilder.Entity<AISC_WeldElectrodeStress>();
            // Only registered types, or types reachable from them, are in the model; Set<T>() for
            // an unregistered type throws InvalidOperationException.
            modelBuilder.Entity<ASVersion>();
            modelBuilder.Entity<BeamConnectionType>();
            modelBuilder.Entity<BoltConnectionString>();
            modelBuilder.Entity<CCSGrade>();
            modelBuilder.Entity<CCSSize>();
            modelBuilder.Entity<CCSType>();
            modelBuilder.Entity<CCS_EC3_Bolt_Conversion>();
            modelBuilder.Entity<CCS_EC3_Section_Mapping>();
            modelBuilder.Entity<DegreeOfFreedom>();
            modelBuilder.Entity<EC3_AlphaCoeffParamForEffLength>();
            modelBuilder.Entity<EC3_BoltsUltimateStrength>();
            modelBuilder.Entity<EC3_BoltsYieldStrength>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<JointDesignReportPicturesType>();
            modelBuilder.Entity<JointDesignResource>();
            modelBuilder.Entity<JointDesignResources_EC3>();
            modelBuilder.Entity<NSAModule>();
            modelBuilder.Entity<NSAModuleDefinition>();
            modelBuilder.Entity<NSAModuleDescription>();
            modelBuilder.Entity<NSAModuleDllSigned>();
            modelBuilder.Entity<NodeSupportType>();
            modelBuilder.Entity<Section_Mapping_Melody_Export>();
            modelBuilder.Entity<StressAnalysisCode>();
            modelBuilder.Entity<UnitsValueType>();
            modelBuilder.Entity<WeldThickness>();

            // The registration is static and keyed by context type, so it covers all instances.
            // The explicit cast throws InvalidCastException unless the configured object
            // implements IDatabaseInitializer for this type, which, by contravariance, an
            // initializer for DbContext does. A null setting passes the cast and disables
            // initialization.
            Database.SetInitializer((IDatabaseInitializer<JointsCalculationDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// Entity Framework calls this while building the model, normally once per context type, so
        /// list edits take effect only in a new application domain.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // BuildModel is public, so calling it on another builder also sets the initializer as
            // a side effect.
            BuildModel(modelBuilder);
        }
    }
}
