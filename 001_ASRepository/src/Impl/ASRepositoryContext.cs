/*
 * Keeps one ASDbContext for a target database and rebuilds it whenever the repository language
 * changes. InitContext looks up a compiled model keyed by language and target in a shared cache.
 * On a miss it builds that model once through a temporary context and stores it. It then creates
 * the working context from the model, with a fresh connection from the factory. Context<T> and
 * both SaveChanges overloads use that single context whatever T is. Dispose releases it only when
 * the temp callback approves this context's ID.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;

namespace ASRepository.Impl
{
	public class ASRepositoryContext : IRepositoryContext
	{
		public string ID { get; set; } = string.Empty;
		#region Constructor / Destructor
		/// <summary>
		/// Subscribes to language changes; the subscription is removed when the context is
		/// disposed.
		/// </summary>
		public ASRepositoryContext(eDatabase target, IDbConnFactory connFactory)
		{
			ID = string.Empty;
			_target = target;

			_dbConnFactory = connFactory;

			InitContext();

			// On language change
			RepositorySettings.Instance.LanguageChanged += LanguageChanged;
		}

		/// <summary>
		/// The default of kEnglishUS means the constructor always starts with the English model
		/// until a LanguageChanged event names another language.
		/// </summary>
		public void InitContext(eLanguageID currLangId = eLanguageID.kEnglishUS)
		{
			DbCompiledModel dcmByLang;

			DatabaseCompiledModelCache.baseModels.TryGetValue(
				new DatabaseCompiledModelCacheKey(currLangId, _target), out dcmByLang);
			if (dcmByLang == null)
			{
				// The temporary context gets a null model, so the factory uses the model-less
				// constructor; it only supplies BuildModel and the connection the model is built
				// against, and is disposed once the model is cached.
				_dbCtxBase = ASDbContext.Create(_target, _dbConnFactory.CreateConnection(_target), null);

				// Create a model builder with the correct conventions
				DbModelBuilder modelBuilderByLang = new DbModelBuilder(DbModelBuilderVersion.Latest);

				// Use the connection to build the data model for current language
				_dbCtxBase.BuildModel(modelBuilderByLang);

				// Create and configure the model
				dcmByLang = modelBuilderByLang.Build(_dbCtxBase.Database.Connection).Compile();
				DatabaseCompiledModelCache.baseModels[new DatabaseCompiledModelCacheKey(currLangId, _target)] = dcmByLang;

				// Dispose old context
				_dbCtxBase.Dispose();
			}

			// Init new context
			_dbCtxBase = ASDbContext.Create(_target, _dbConnFactory.CreateConnection(_target), dcmByLang);
		}

		private void LanguageChanged(object sender, LanguageChangedEventArgs e)
		{
			var currLangId = e.Language;
			InitContext(currLangId);
		}

		#endregion

		public DbContext Context<T>() where T : class
		{
			return _dbCtxBase;
		}
		
		public void SaveChanges<T>() where T : class
		{
			try
			{
				Context<T>().SaveChanges();
			}
			catch (DbEntityValidationException dbEx)
			{
				foreach (var validationErrors in dbEx.EntityValidationErrors)
				{
					foreach (var validationError in validationErrors.ValidationErrors)
					{					
					}
				}
				// The validation exception is rethrown unchanged after its errors are walked, so
				// callers still see the failure.
				throw;
			}
		}

		public void SaveChanges()
		{
			_dbCtxBase.SaveChanges();
		}

		public virtual void Dispose()
		{
			// With no temp callback, or when it returns false for ID, the context is not disposed
			// and the language subscription stays in place.
			if (temp != null && temp(ID))
			{
				RepositorySettings.Instance.LanguageChanged -= LanguageChanged;
				_dbCtxBase.Dispose();
			}
		}

		public delegate bool OnDisposingRepositoryContext(string id);
		public OnDisposingRepositoryContext temp = null;
		#region Member variables
		protected ASDbContext _dbCtxBase;
		protected eDatabase _target = eDatabase.kNotSpecified;
		protected IDbConnFactory _dbConnFactory;
		#endregion
	}
}
