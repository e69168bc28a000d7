using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ALDENORMapping;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ALDENORMapping: maps the entity classes of CalnoVo.ALDENORMapping
    /// and the INFO table.
    /// </summary>
    internal class ALDENORMappingDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public ALDENORMappingDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public ALDENORMappingDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<CalnoVo.ValvonixBase.INFO>();
            modelBuilder.Entity<ALDENOR_Material_Conversion>();
            modelBuilder.Entity<ALDENOR_Profile_Conversion>();
            modelBuilder.Entity<ASVersion>();
            modelBuilder.Entity<CIS2_Bolt_Conversion>();
            modelBuilder.Entity<KISS_Material_Conversion>();
            modelBuilder.Entity<KISS_Profile_Conversion>();
            modelBuilder.Entity<KissPlateMaterial>();
            modelBuilder.Entity<PRF_Material_Conversion>();
            modelBuilder.Entity<PRF_Profile_Conversion>();
            modelBuilder.Entity<Profile_Exports_Conversion>();
            modelBuilder.Entity<Profile_Rotation>();
            modelBuilder.Entity<STD_Material_Conversion>();
            modelBuilder.Entity<STD_Profile_Conversion>();

            Database.SetInitializer((IDatabaseInitializer<ALDENORMappingDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            BuildModel(modelBuilder);
        }
    }
}
