/*
 * Checks how the repository layer builds Entity Framework 6 models and hands out contexts, with no
 * database server. The first test builds and compiles every database's model against the SQL
 * Server 2008 provider manifest and puts the results in DatabaseCompiledModelCache.baseModels
 * under English-US keys. It then asks DatabaseContextManager.Instance for contexts and checks
 * which ones are shared, which are kept apart, and how releases are counted. The other tests check
 * that a repository uses the context the manager keeps for its entity type, and check the stored
 * column names and key order of several mapped tables.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using ASRepository;
using ASRepository.Impl;
using ASRepositorySQLSrv;
using Xunit;

public class ContextTests
{
    [Fact]
    public void ModelOfEveryDatabaseBuildsAndContextsAreSharedByCount()
    {
        // No EF6 provider runs here: each context's model is built for the SQL Server manifest.
        var dbs = Enumerable.Range(0, (int)eDatabase.kCount).Select(i => (eDatabase)i).ToList();
        var models = new DbCompiledModel[dbs.Count];
        // Each iteration writes only its own slot of models, so the parallel loop needs no lock.
        Parallel.For(0, dbs.Count, i =>
        {
            // Not disposed: disposing reads the change tracker, which would need the server.
            ASDbContext ctx = ASDbContext.Create(dbs[i], new SqlConnection(), null);
            // Create can return null for a database; its slot then stays null, and the next
            // assertion allows this only for kReports.
            if (ctx == null) return;
            var builder = new DbModelBuilder(DbModelBuilderVersion.Latest);
            ctx.BuildModel(builder);
            // Naming the provider and manifest token lets the model build and compile without
            // opening the connection.
            models[i] = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")).Compile();
        });
        Assert.Equal(new[] { "kReports" }, dbs.Where(db => models[(int)db] == null).Select(db => db.ToString()));

        // The compiled models go into the shared cache before the manager is first asked for a
        // context in this test.
        foreach (var db in dbs.Where(db => models[(int)db] != null))
            DatabaseCompiledModelCache.baseModels[new DatabaseCompiledModelCacheKey(eLanguageID.kEnglishUS, db)] = models[(int)db];
        var none = new Dictionary<string, string>();
        var project2 = new Dictionary<string, string> { { RepositoryContextParameters.AS_CONTEXT_PROJECT_IDX, "2" } };

        var mgr = DatabaseContextManager.Instance;
        // Two entity types from the bitmaps database get the same context object, so contexts are
        // shared by database and not by type.
        IRepositoryContext a = mgr.GetContext<CalnoVo.ValvonixBitmaps.Sign>(none);
        Assert.Same(a, mgr.GetContext<CalnoVo.ValvonixBitmaps.BitmapIndex>(none));
        Assert.Equal("BitmapsDb", a.Context<CalnoVo.ValvonixBitmaps.Sign>().GetType().Name);
        IRepositoryContext current = mgr.GetContext<CalnoVo.ValvonixProject.Report>(none);
        // The project index parameter "2" selects a separate project context; the IDs checked
        // below show which project each context belongs to.
        IRepositoryContext other = mgr.GetContext<CalnoVo.ValvonixProject.Report>(project2);
        Assert.NotSame(current, other);
        Assert.EndsWith("kCurrentProject", current.ID);
        Assert.EndsWith("kProject2", other.ID);
        IRepositoryContext elsewhere = null;
        // The same request made on another thread returns a different context, so contexts are
        // kept per thread.
        var t = new System.Threading.Thread(() => elsewhere = mgr.GetContext<CalnoVo.ValvonixBitmaps.Sign>(none));
        t.Start(); t.Join();
        Assert.NotSame(a, elsewhere);

        // Worked count: this thread asked for the bitmaps context twice (the two GetContext calls
        // above), so releasing it returns 1, then 0, then -1 once it is gone.
        Assert.Equal(1, mgr.ReleaseRepo(a.ID));
        Assert.Equal(0, mgr.ReleaseRepo(a.ID));
        Assert.Equal(-1, mgr.ReleaseRepo(a.ID));
        // After the last release, a new request builds a fresh context.
        Assert.NotSame(a, mgr.GetContext<CalnoVo.ValvonixBitmaps.Sign>(none));
    }

    /// <summary>
    /// Criteria that return the query unchanged, so Select covers the whole table.
    /// </summary>
    class All<T> : ICriteria<T>
    {
        public IQueryable<T> BuildQueryOver(IQueryable<T> query) => query;
    }

    [Fact]
    public void GetRepositoryIsMadeOverTheContextKeptForT()
    {
        // Only the kPrompts model is compiled and cached here, which lets this test run on its
        // own.
        var builder = new DbModelBuilder(DbModelBuilderVersion.Latest);
        ASDbContext.Create(eDatabase.kPrompts, new SqlConnection(), null).BuildModel(builder);
        DatabaseCompiledModelCache.baseModels[new DatabaseCompiledModelCacheKey(eLanguageID.kEnglishUS, eDatabase.kPrompts)] =
            builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")).Compile();

        var mgr = DatabaseContextManager.Instance;
        using (IRepository<CalnoVo.IxroZo.ErrorTypes> repo = mgr.GetRepository<CalnoVo.IxroZo.ErrorTypes>())
        {
            // The repository's Context is the same object the manager returns on this thread when
            // no parameters are given.
            Assert.Same(mgr.GetContext<CalnoVo.IxroZo.ErrorTypes>(new Dictionary<string, string>()), repo.Context);
            // ToString on the query gives its SQL text, so the table name is checked without
            // running anything.
            Assert.Contains("FROM [dbo].[ErrorTypes]", repo.Select(new All<CalnoVo.IxroZo.ErrorTypes>()).ToString());
        }
    }

    [Fact]
    public void ModelMapsStoredColumnNamesAndRuleKeys()
    {
        // This model is built straight from the entity types, without a context.
        var builder = new DbModelBuilder(DbModelBuilderVersion.Latest);
        builder.Entity<CalnoVo.ValvonixProfiles.INT_Jalvitix_Zeta_II>();
        builder.Entity<CalnoVo.ValvonixRules.UK2_TPT_FloorBeam_InsetDouble>();
        builder.Entity<CalnoVo.ValvonixProfiles.EXT_CNS_Pipe>();
        builder.Entity<CalnoVo.ValvonixRules.RULE_TensionRods_SupplierTable6>();
        builder.Entity<CalnoVo.ValvonixRules.UK1_TPT_Dir_Bolt_End_Brace>();
        builder.Entity<CalnoVo.ValvonixRules.UK1_TPT_Dir_Bolt_Cross_Brace>();
        builder.Entity<CalnoVo.ValvonixRules.RULE_RUS_AngleSupp>();
        DbModel model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
        // keyOf returns a store table's key column names in key order; Assert.Equal compares them
        // as ordered sequences.
        Func<string, IEnumerable<string>> keyOf = table => model.StoreModel.EntityTypes.Single(e => e.Name == table).KeyProperties.Select(p => p.Name);

        // Column names keep their stored spelling, including non-ASCII letters and the hyphen in
        // "US-English", not the property-style "USEnglish".
        var columns = model.StoreModel.EntityTypes.Single(e => e.Name == "INT_Jalvitix_Zeta_II").Properties.Select(p => p.Name).ToList();
        Assert.Contains("Français", columns);
        Assert.Contains("US-English", columns);
        Assert.Contains("Türkçe", columns);
        Assert.DoesNotContain("USEnglish", columns);

        Assert.Equal(new[] { "FloorBeam", "Type", "Inverted" }, keyOf("UK2_TPT_FloorBeam_InsetDouble"));
        Assert.Equal(new[] { "SectionName" }, keyOf("EXT_CNS_Pipe"));
        Assert.Equal(new[] { "MainMember", "SecondaryMember", "Type", "inverted" }, keyOf("UK1_TPT_Dir_Bolt_End_Brace"));
        Assert.Equal(new[] { "MainMember", "SecondaryMember", "Type", "inverted", "PltReq" }, keyOf("UK1_TPT_Dir_Bolt_Cross_Brace"));
        Assert.Equal(new[] { "MainMember", "SecondaryMember", "Type", "inverted" }, keyOf("RULE_RUS_AngleSupp"));
        // The supplier tables store the clevis width as a double ("float" in SQL Server).
        Assert.Equal("float", model.StoreModel.EntityTypes.Single(e => e.Name == "RULE_TensionRods_SupplierTable6").Properties.Single(p => p.Name == "Clevis width").TypeName);
    }
}
