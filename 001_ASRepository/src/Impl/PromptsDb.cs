using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo;
using CalnoVo.IxroZo;
using CalnoVo.ValvonixBase;

namespace ASRepository.Impl
{
    /// <summary>
    /// represents core implementation of repository context - database access to strings localization (AstCtrDb.mdb)
    /// </summary>
    internal class PromptsDb : ASDbContext
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dbConn">database connection to be used to find data structure / create etc database of types used</param>
        public PromptsDb(DbConnection dbConn)
            : base(dbConn)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dbConn">database connection to be used to find data structure / create etc database of types used</param>
        /// <param name="dcm">precompiled model definition</param>
        public PromptsDb(DbConnection dbConn, DbCompiledModel dcm)
          : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// override of base method - definition of tables in database based on Code First approach
        /// </summary>
        /// <param name="modelBuilder"></param>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // Registers the tables of the localization database, including version and error
            // message tables. Only these types are mapped by this context.
            modelBuilder.Entity<CalnoVo.IxroZo.ASVersion>();
            modelBuilder.Entity<ErrorClasses>();
            modelBuilder.Entity<ErrorMessages>();
            modelBuilder.Entity<ErrorTypes>();
            modelBuilder.Entity<INFO>();
            modelBuilder.Entity<INFOSTATUS>();
            modelBuilder.Entity<InfoTableRelations>();
            modelBuilder.Entity<MenueLinearUnits>();
            modelBuilder.Entity<PromptSetDefinition>();

            // Same shared initializer as the other contexts, cast to this context type; a
            // mismatched initializer instance makes the cast throw.
            Database.SetInitializer((IDatabaseInitializer<PromptsDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model is defined only through BuildModel, which keeps the precompiled and
            // runtime models consistent.
            BuildModel(modelBuilder);
        }
    }
}
