using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of the current project's database (ValvonixProject structure): maps the entity classes of CalnoVo.ValvonixProject
    /// and the INFO table.
    /// </summary>
    internal class CurrentProjectDb : ProjectDb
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
        /// Registers the same entity types as the project database, with this context's initializer.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            base.BuildModel(modelBuilder);
            Database.SetInitializer((IDatabaseInitializer<CurrentProjectDb>)RepositorySettings.Instance.Initializer);
        }
    }
}
