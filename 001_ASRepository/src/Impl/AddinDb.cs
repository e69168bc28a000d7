/*
 * Entity Framework 6 context for the ValvonixAddIn database on a connection the caller supplies;
 * its model comes from BuildModel through OnModelCreating unless a compiled model is passed in.
 * Types declared in CalnoVo.ValvonixAddIn map through ASDatabaseStructures.GetDatabase<T> to
 * kAddin, since "CalnoVo.ValvonixAddIn" loses its "CalnoVo." prefix and "ValvonixAddIn" looks up
 * kAddin. Only the types registered in BuildModel can be queried through this context.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixAddIn;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixAddIn - add-in data: maps the entity classes of CalnoVo.ValvonixAddIn
    /// and the INFO table.
    /// </summary>
    internal class AddinDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public AddinDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public AddinDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // INFO is named in full because it is declared in CalnoVo.ValvonixBase, so
            // GetDatabase<INFO> yields kBase rather than kAddin, and a lookup of the database by
            // type for INFO does not lead to this context.
            modelBuilder.Entity<CalnoVo.ValvonixBase.INFO>();
            modelBuilder.Entity<ASVersion>();
            // Each AutoConnectionParamSetItems_ type is a separate entity mapped to its own table
            // by EF's conventions; another such table needs its own line here before this context
            // can query it.
            modelBuilder.Entity<AutoConnectionParamSetItems_BasePlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_BracingToPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_CapPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_DoubleGusset>();
            modelBuilder.Entity<AutoConnectionParamSetItems_DoubleSideClipAngle>();
            modelBuilder.Entity<AutoConnectionParamSetItems_DoubleSideEndPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_FitterJoint>();
            modelBuilder.Entity<AutoConnectionParamSetItems_FitterJoint1>();
            modelBuilder.Entity<AutoConnectionParamSetItems_FitterJoint2>();
            modelBuilder.Entity<AutoConnectionParamSetItems_FlangeHaunch>();
            modelBuilder.Entity<AutoConnectionParamSetItems_FrontPlateSplice>();
            modelBuilder.Entity<AutoConnectionParamSetItems_GableWallEndPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_HSSBracingComplex>();
            modelBuilder.Entity<AutoConnectionParamSetItems_HSSBracingSimple>();
            modelBuilder.Entity<AutoConnectionParamSetItems_MomentEndPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_ParametricNotch>();
            modelBuilder.Entity<AutoConnectionParamSetItems_PlatformPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_PlatformT>();
            modelBuilder.Entity<AutoConnectionParamSetItems_Seated_Beam_Conn>();
            modelBuilder.Entity<AutoConnectionParamSetItems_ShearPlateNew>();
            modelBuilder.Entity<AutoConnectionParamSetItems_SingleGusset>();
            modelBuilder.Entity<AutoConnectionParamSetItems_SingleSideEndPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_SpliceJoint>();
            modelBuilder.Entity<AutoConnectionParamSetItems_ThroughPlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_TripleGusset>();
            modelBuilder.Entity<AutoConnectionParamSetItems_TubeBasePlate>();
            modelBuilder.Entity<AutoConnectionParamSetItems_USClipAngle>();
            modelBuilder.Entity<AutoConnectionParamSetItems_USClipAngleSkewed>();
            modelBuilder.Entity<ExplodeProfile>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<NumberingPrefixProfile>();
            modelBuilder.Entity<PreferredSizesGroupBy>();
            modelBuilder.Entity<PreferredSizesTable>();
            modelBuilder.Entity<ReprModeProfile>();
            modelBuilder.Entity<RulesDllSigned>();
            modelBuilder.Entity<TemplateMapping>();

            // SetInitializer keeps one entry per context type, so AddinDb sets its own. The shared
            // RepositorySettings.Initializer object must implement IDatabaseInitializer<AddinDb>,
            // or the cast throws InvalidCastException while the model is built. A null setting
            // passes the cast and turns off EF's initialization for AddinDb only.
            Database.SetInitializer((IDatabaseInitializer<AddinDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// EF6 calls this only when it builds the model itself, not when the context is given a
        /// DbCompiledModel.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            BuildModel(modelBuilder);
        }
    }
}
