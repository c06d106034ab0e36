/*
 * Console sample that stores an article titled by the first argument, tags it with each further
 * argument, then prints every stored article with its tags. Both repositories share the one SQLite
 * context that the provider builds on cms.db.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

var provider = new DbContextProvider<ICMSDbContext>(new Dictionary<string, string> { ["Default"] = "Data Source=cms.db" }, connectionString =>
{
    var dbContext = new CMSDbContext(new DbContextOptionsBuilder<CMSDbContext>().UseSqlite(connectionString).Options);
    dbContext.Database.EnsureCreated();
    return dbContext;
});
var articles = new ArticlesRepository(provider);
var tags = new ArticleTagsRepository(provider);

// Needs at least one argument, which becomes the title.
var article = await articles.InsertAsync(new Articles { Title = args[0] });
foreach (var tag in args.Skip(1))
{
    await tags.InsertAsync(new ArticleTags { ArticleId = article.Id, Tag = tag });
}

// cms.db outlives each run, so articles from earlier runs are printed too.
foreach (var item in await articles.GetListAsync(true))
{
    Console.WriteLine($"{item.Title}: {string.Join(", ", (await tags.GetListAsync(x => x.ArticleId == item.Id)).Select(x => x.Tag))}");
}
