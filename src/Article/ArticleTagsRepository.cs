/*
 * Gives EF Core data access to ArticleTags through ICMSDbContext; the ABP base repository supplies
 * querying and saving, and detail queries go through the ArticleTags IncludeDetails extension.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace QuaviNia.XTime.CMS.Article
{
    public class ArticleTagsRepository : EfCoreRepository<ICMSDbContext, ArticleTags>, IArticleTagsRepository
    {
        public ArticleTagsRepository(IDbContextProvider<ICMSDbContext> dbContextProvider) : base(dbContextProvider)
        {
        }

        /// <summary>
        /// That extension returns its input as is, so this yields the same query as
        /// GetQueryableAsync.
        /// </summary>
        public override async Task<IQueryable<ArticleTags>> WithDetailsAsync()
        {
            return (await GetQueryableAsync()).IncludeDetails();
        }
    }
}
