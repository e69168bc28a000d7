using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixProject;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of the current project's database (ValvonixProject structure): maps the entity classes of CalnoVo.ValvonixProject
    /// and the INFO table.
    /// </summary>
    internal class CurrentProjectDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public CurrentProjectDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public CurrentProjectDb(DbConnection dbConn, DbCompiledModel dcm)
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
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<ModelExtract>();
            modelBuilder.Entity<ModelExtractUpdateInfo>();
            modelBuilder.Entity<ModelSelection>();
            modelBuilder.Entity<ModelSelectionApplication>();
            modelBuilder.Entity<Report>();
            modelBuilder.Entity<ReportCategory>();
            modelBuilder.Entity<ReportTemplate>();
            modelBuilder.Entity<ReportType>();
            modelBuilder.Entity<TemplateDStVObject>();
            modelBuilder.Entity<TemplateDStVPart>();
            modelBuilder.Entity<TemplateDStVTag>();
            modelBuilder.Entity<TemplateDateType>();
            modelBuilder.Entity<TemplateMapping>();
            modelBuilder.Entity<TemplateNumberType>();
            modelBuilder.Entity<TemplateTimeType>();
            modelBuilder.Entity<UpDateTable>();
            modelBuilder.Entity<XmlData>();

            Database.SetInitializer((IDatabaseInitializer<CurrentProjectDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            BuildModel(modelBuilder);
        }
    }
}
