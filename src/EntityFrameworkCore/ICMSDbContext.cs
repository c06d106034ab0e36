/*
 * Declares the database context contract that the article repositories depend on, with one DbSet
 * per article entity type.
 */
using QuaviNia.XTime.CMS.Article;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;


namespace QuaviNia.XTime.CMS.EntityFrameworkCore;

/// <summary>
/// ABP resolves this context's connection from the connection string named CMS.
/// </summary>
[ConnectionStringName("CMS")]
public interface ICMSDbContext : IEfCoreDbContext
{
    DbSet<Articles> Articles { get; set; }

    DbSet<ArticleInfos> ArticleInfos { get; set; }

    DbSet<ArticleTags> ArticleTags { get; set; }

    DbSet<ArticleCategories> ArticleCategories { get; set; }

    DbSet<ArticleActions> ArticleActions { get; set; }
}
