using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixKernelEnvironment;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixKernelEnvironment - kernel environment: maps the entity classes of CalnoVo.ValvonixKernelEnvironment
    /// and the INFO table.
    /// </summary>
    internal class KernelEnvironmentDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public KernelEnvironmentDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public KernelEnvironmentDb(DbConnection dbConn, DbCompiledModel dcm)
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
            modelBuilder.Entity<AddInInfo>();
            modelBuilder.Entity<BomDwgToken>();
            modelBuilder.Entity<BomExternToken>();
            modelBuilder.Entity<HatchesMap>();
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<NCDBStyle>();
            modelBuilder.Entity<NumberingMethod>();
            modelBuilder.Entity<TemplateReportObject>();

            Database.SetInitializer((IDatabaseInitializer<KernelEnvironmentDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            BuildModel(modelBuilder);
        }
    }
}
