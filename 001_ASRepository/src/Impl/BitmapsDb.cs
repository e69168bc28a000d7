using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo;
using CalnoVo.ValvonixBase;
using CalnoVo.ValvonixBitmaps;

namespace ASRepository.Impl
{
    /// <summary>
    /// represents (entity framework) context to managed bitmaps
    /// </summary>
    internal class BitmapsDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection,
        /// database is created by context based on known object types, new connection is used
        /// </summary>
        /// <param name="dbConn"></param>
        public BitmapsDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection,
        /// database is created by context based on known object types, new connection is used
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public BitmapsDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers the bitmap entity types and the two relations between signs and saw cut
        /// bitmaps; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {

            modelBuilder.Entity<BitmapIndex>();
            modelBuilder.Entity<INFO>();
            modelBuilder.Entity<Sign>().HasMany(e => e.SawCutBitmaps)
              .WithRequired(e => e.Sign)
              .HasForeignKey(e => e.AngleSign1)
              .WillCascadeOnDelete(false);

            // Second relation from the same sign type, keyed on the second angle sign. Cascade
            // delete is off on both, so deleting a sign that still has saw cut bitmaps fails
            // instead of removing them.
            modelBuilder.Entity<Sign>().HasMany(e => e.SawCutBitmaps1)
              .WithRequired(e => e.Sign1)
              .HasForeignKey(e => e.AngleSign2)
              .WillCascadeOnDelete(false);

            // The initializer comes from shared settings and is cast to this context type, so it
            // must have been created for BitmapsDb or the cast throws.
            Database.SetInitializer((IDatabaseInitializer<BitmapsDb>)RepositorySettings.Instance.Initializer);

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model is defined only through BuildModel, so a precompiled model and a model
            // built here have the same shape.
            BuildModel(modelBuilder);
        }
    }
}
