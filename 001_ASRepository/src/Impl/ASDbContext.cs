/*
 * Wraps Entity Framework's DbContext as the common base for the program's database contexts. The
 * static Create factory turns an eDatabase value into the matching derived context, passing along
 * an optional precompiled model. Contexts built from a DbConnection take ownership of it. Before
 * disposal, every tracked entity is detached. BuildModel is a virtual hook that callers use to
 * fill a DbModelBuilder before compiling a model.
 */
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace ASRepository.Impl
{
	public class ASDbContext : DbContext
	{
		#region Constructors
		public ASDbContext()
		{
			LogSetup();
		}

		/// <summary>
		/// Passing true gives the context ownership of dbConn, so disposing the context also
		/// disposes the connection.
		/// </summary>
		public ASDbContext(DbConnection dbConn)
			: base(dbConn, true)
		{
			LogSetup();
		}

		public ASDbContext(string strDbName)
			: base(strDbName)
		{
			LogSetup();
		}

		public ASDbContext(string strDbName, DbCompiledModel dcm)
			: base(strDbName, dcm)
		{
			LogSetup();
		}

		public ASDbContext(DbConnection dbConn, DbCompiledModel dcm)
			: base(
				dbConn,
				dcm,
				true)
		{
			LogSetup();
		}
		#endregion

		/// <summary>
		/// Marks each tracked entry with a non-null entity as Detached before the base disposal, so
		/// the change tracker holds no tracked entities when the context is torn down.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			foreach (var dbEntityEntry in ChangeTracker.Entries())
			{
				if (dbEntityEntry.Entity != null)
				{
					dbEntityEntry.State = EntityState.Detached;
				}
			}
			base.Dispose(disposing);
		}

		private void DebugWrite(string s)
		{
		}

		private void LogSetup()
		{
		}

		#region Static Methods
		/// <summary>
		/// A null dcm picks each type's constructor without a model, so Entity Framework builds one
		/// itself; a non-null dcm reuses the compiled model. Any value without a case, such as
		/// kNotSpecified, returns null.
		/// </summary>
		public static ASDbContext Create(eDatabase db, DbConnection dbConn,
										 DbCompiledModel dcm)
		{
			switch (db)
			{
				case eDatabase.kPrompts:
					if (dcm == null)
						return new PromptsDb(dbConn);
					return new PromptsDb(dbConn, dcm);

				case eDatabase.kBase:
					if (dcm == null)
						return new BaseDb(dbConn);
					return new BaseDb(dbConn, dcm);

				case eDatabase.kBitmaps:
					if (dcm == null)
						return new BitmapsDb(dbConn);
					return new BitmapsDb(dbConn, dcm);

				case eDatabase.kDetails:
					if (dcm == null)
						return new DetailsDb(dbConn);
					return new DetailsDb(dbConn, dcm);

				case eDatabase.kDetailsBase:
					if (dcm == null)
						return new DetailsBaseDb(dbConn);
					return new DetailsBaseDb(dbConn, dcm);

				case eDatabase.kGratings:
					if (dcm == null)
						return new GratingsDb(dbConn);
					return new GratingsDb(dbConn, dcm);

				case eDatabase.kJointsCalculation:
					if (dcm == null)
						return new JointsCalculationDb(dbConn);
					return new JointsCalculationDb(dbConn, dcm);

				case eDatabase.kKernelEnvironment:
					if (dcm == null)
						return new KernelEnvironmentDb(dbConn);
					return new KernelEnvironmentDb(dbConn, dcm);

				case eDatabase.kProfiles:
					if (dcm == null)
						return new ProfilesDb(dbConn);
					return new ProfilesDb(dbConn, dcm);

				case eDatabase.kRules:
					if (dcm == null)
						return new RulesDb(dbConn);
					return new RulesDb(dbConn, dcm);

				// kSettings is served by DefaultsDb.
				case eDatabase.kSettings:
					if (dcm == null)
						return new DefaultsDb(dbConn);
					return new DefaultsDb(dbConn, dcm);

				case eDatabase.kALDENORMapping:
					if (dcm == null)
						return new ALDENORMappingDb(dbConn);
					return new ALDENORMappingDb(dbConn, dcm);

				case eDatabase.kAddin:
					if (dcm == null)
						return new AddinDb(dbConn);
					return new AddinDb(dbConn, dcm);

				case eDatabase.kCurrentProject:
					if (dcm == null)
						return new CurrentProjectDb(dbConn);
					return new CurrentProjectDb(dbConn, dcm);

				case eDatabase.kProject:
					if (dcm == null)
						return new ProjectDb(dbConn);
					return new ProjectDb(dbConn, dcm);

				// kDetailsCurrent builds the same DetailsDb type as kDetails, so the two differ
				// only in the connection and model the caller passes.
				case eDatabase.kDetailsCurrent:
					if (dcm == null)
						return new DetailsDb(dbConn);
					return new DetailsDb(dbConn, dcm);

				default:
					return null;
			}
		}
		#endregion

		#region Accessibility

		/// <summary>
		/// Does nothing here. ASRepositoryContext calls it on a context created without a model to
		/// fill a fresh DbModelBuilder, then compiles that builder and caches the result per
		/// language and database.
		/// </summary>
		public virtual void BuildModel(DbModelBuilder modelBuilder)
		{
		}

		#endregion
	}
}
