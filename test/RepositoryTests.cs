/*
 * xUnit tests that run the repositories and the context against a temporary SQLite file, a new one
 * per test, which Dispose deletes. Some tests read through a second provider, whose separate
 * context must load rows from the file instead of reusing tracked objects. The last test checks
 * how the provider chooses a connection string by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.User;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Identity;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class RepositoryTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own database file.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    public void Dispose()
    {
        File.Delete(_file);
    }

    private DbContextProvider<ICMSDbContext> NewProvider(string connectionStringName = "Default")
    {
        // Each call builds a separate context on the same file; the entry is stored under the
        // given name so the last test can vary it.
        return new DbContextProvider<ICMSDbContext>(new Dictionary<string, string> { [connectionStringName] = "Data Source=" + _file }, connectionString =>
        {
            var dbContext = new CMSDbContext(new DbContextOptionsBuilder<CMSDbContext>().UseSqlite(connectionString).Options);
            dbContext.Database.EnsureCreated();
            return dbContext;
        });
    }

    [Fact]
    public async Task Articles_are_inserted_updated_found_listed_and_deleted_by_id()
    {
        var repository = new ArticlesRepository(NewProvider());
        var article = await repository.InsertAsync(new Articles { Title = "First" });
        article.Title = "Second";
        await repository.UpdateAsync(article);

        // A fresh context here means the updated title must come from the file, not from the
        // tracked instance.
        var reader = new ArticlesRepository(NewProvider());
        Assert.Equal("Second", (await reader.FindAsync(article.Id)).Title);
        Assert.Null(await reader.FindAsync(Guid.NewGuid()));
        // An unknown id finds nothing, so nothing is deleted and nothing throws.
        await reader.DeleteAsync(Guid.NewGuid());
        Assert.Single(await reader.GetListAsync(includeDetails: true));
        await reader.DeleteAsync(article.Id);
        Assert.Empty(await reader.GetListAsync());
    }

    [Fact]
    public async Task Article_infos_are_found_and_listed_by_predicate()
    {
        var repository = new ArticleInfosRepository(NewProvider());
        // ArticleInfos is keyed by ArticleId, so the test supplies that Guid itself.
        var info = await repository.InsertAsync(new ArticleInfos { ArticleId = Guid.NewGuid(), ViewCount = 3 });

        Assert.Equal(3, (await repository.FindAsync(x => x.ArticleId == info.ArticleId)).ViewCount);
        Assert.Single(await repository.GetListAsync(x => x.ViewCount == 3, true));
    }

    [Fact]
    public async Task Article_tags_are_listed_for_one_article()
    {
        var repository = new ArticleTagsRepository(NewProvider());
        var articleId = Guid.NewGuid();
        await repository.InsertAsync(new ArticleTags { ArticleId = articleId, Tag = "tech" });
        await repository.InsertAsync(new ArticleTags { ArticleId = articleId, Tag = "news" });
        // The same tag on another article is a distinct key, and the filter leaves it out; the
        // tags are sorted because list order is not guaranteed.
        await repository.InsertAsync(new ArticleTags { ArticleId = Guid.NewGuid(), Tag = "news" });

        var tags = await repository.GetListAsync(x => x.ArticleId == articleId, true);
        Assert.Equal(new[] { "news", "tech" }, tags.Select(x => x.Tag).OrderBy(x => x));
    }

    [Fact]
    public async Task Users_are_found_listed_and_deleted()
    {
        var repository = new UsersRepository(NewProvider());
        // Id is left unset; EF Core generates Guid keys on add, so user.Id is filled in by the
        // insert.
        var user = await repository.InsertAsync(new IdentityUser { UserName = "ann" });
        await repository.InsertAsync(new IdentityUser { UserName = "bob" });

        Assert.Equal(user.Id, (await repository.FindAsync(x => x.UserName == "ann")).Id);
        await repository.DeleteAsync(user);
        Assert.Equal("bob", (await repository.GetListAsync()).Single().UserName);
    }

    [Fact]
    public async Task User_login_is_found_for_one_provider()
    {
        var repository = new UserLoginsRepository(NewProvider());
        var userId = Guid.NewGuid();
        // The two rows differ only by provider, which is part of the key, so both are accepted.
        await repository.InsertAsync(new IdentityUserLogin { UserId = userId, LoginProvider = "GitHub" });
        await repository.InsertAsync(new IdentityUserLogin { UserId = userId, LoginProvider = "Google", ProviderKey = "2" });

        Assert.Equal("2", (await repository.FindAsync(x => x.UserId == userId && x.LoginProvider == "Google")).ProviderKey);
    }

    [Fact]
    public async Task Context_uses_the_CMS_connection_string_and_falls_back_to_Default()
    {
        // With only a CMS entry, this resolves only if the context type names CMS; falling back
        // would look up a missing Default entry and throw.
        var writer = await NewProvider("CMS").GetDbContextAsync();
        writer.ArticleCategories.Add(new ArticleCategories { Name = "News" });
        writer.ArticleActions.Add(new ArticleActions { ArticleId = Guid.NewGuid(), UserId = Guid.NewGuid(), Action = "like" });
        await writer.SaveChangesAsync();

        // Only a Default entry here, so the fallback is taken and reaches the same file the writer
        // used.
        var reader = await NewProvider().GetDbContextAsync();
        Assert.Equal("News", (await reader.ArticleCategories.SingleAsync()).Name);
        Assert.Equal("like", (await reader.ArticleActions.SingleAsync()).Action);
    }
}
