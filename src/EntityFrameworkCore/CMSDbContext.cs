/*
 * EF Core context over the article tables and the identity types. OnModelCreating sets keys where
 * no Id property exists: each article has at most one info row, each tag is unique per article,
 * each action is unique per article and user, and each login provider is unique per user.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.CMS.EntityFrameworkCore;

public class CMSDbContext : DbContext, ICMSDbContext
{
    public CMSDbContext(DbContextOptions<CMSDbContext> options) : base(options)
    {
    }

    public DbSet<Articles> Articles { get; set; }

    public DbSet<ArticleInfos> ArticleInfos { get; set; }

    public DbSet<ArticleTags> ArticleTags { get; set; }

    public DbSet<ArticleCategories> ArticleCategories { get; set; }

    public DbSet<ArticleActions> ArticleActions { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ArticleInfos>().HasKey(x => x.ArticleId);
        modelBuilder.Entity<ArticleTags>().HasKey(x => new { x.ArticleId, x.Tag });
        modelBuilder.Entity<ArticleActions>().HasKey(x => new { x.ArticleId, x.UserId, x.Action });
        // No DbSet exists for users, so this registration is what lets Set<IdentityUser>() find
        // them.
        modelBuilder.Entity<IdentityUser>();
        modelBuilder.Entity<IdentityUserLogin>().HasKey(x => new { x.UserId, x.LoginProvider });
    }
}
