using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixDetails;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixDetails - the detail view settings (also used for the current details process database): maps the entity classes of CalnoVo.ValvonixDetails
    /// and the INFO table.
    /// </summary>
    internal class DetailsDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public DetailsDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public DetailsDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<CalnoVo.ValvonixBase.INFO>();
            modelBuilder.Entity<ASVersion>();
            modelBuilder.Entity<DetAnnotationType>();
            modelBuilder.Entity<DetArrangerControl>();
            modelBuilder.Entity<DetArrangerStrategy>();
            modelBuilder.Entity<DetBaseCategory>();
            modelBuilder.Entity<DetGridReferenceSetting>();
            modelBuilder.Entity<DetHatchSetting>();
            modelBuilder.Entity<DetManualAnnotationType>();
            modelBuilder.Entity<DetObjAnnotationGroup>();
            modelBuilder.Entity<DetObjAnnotationStrategy>();
            modelBuilder.Entity<DetObjAppearance>();
            modelBuilder.Entity<DetObjQualifierSet>();
            modelBuilder.Entity<DetObjQualifierSetGroup>();
            modelBuilder.Entity<DetObjQualifierSetItem>();
            modelBuilder.Entity<DetObjReprMapsNew>();
            modelBuilder.Entity<DetProcessesSuiteDefinition>();
            modelBuilder.Entity<DetViewArrangeStrategy>();
            modelBuilder.Entity<DetViewDimPointSelection>();
            modelBuilder.Entity<DetViewDimRequestLinear>();
            modelBuilder.Entity<DetViewDimRequestLinearGroup>();
            modelBuilder.Entity<DetViewDimStrategyItem>();
            modelBuilder.Entity<DetViewDimStrategyNew>();
            modelBuilder.Entity<DetViewLengthClip>();
            modelBuilder.Entity<DetViewRequest>();
            modelBuilder.Entity<DetViewRequestCategory>();
            modelBuilder.Entity<DetViewSystemAndBox>();
            modelBuilder.Entity<DetailFilenameSelector>();
            modelBuilder.Entity<DetailMasterTable>();
            modelBuilder.Entity<DetailProcessCategory>();
            modelBuilder.Entity<DetailProcessDefinition>();
            modelBuilder.Entity<DetailProcessMain2CutScale>();
            modelBuilder.Entity<DetailProcessScale>();
            modelBuilder.Entity<DetailProcessScaleItem>();
            modelBuilder.Entity<DetailProcessStep>();
            modelBuilder.Entity<DetailStyle>();
            modelBuilder.Entity<DetailStyleMapItem>();
            modelBuilder.Entity<DetailStyleMapNew>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<Linetype>();
            modelBuilder.Entity<NecessaryViewsConfiguration>();

            Database.SetInitializer((IDatabaseInitializer<DetailsDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            BuildModel(modelBuilder);
        }
    }
}
