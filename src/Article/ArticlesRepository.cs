/*
 * Gives EF Core data access to Articles, keyed by Guid, through ICMSDbContext; the ABP base
 * repository supplies lookups by Id, querying and saving.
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
    public class ArticlesRepository : EfCoreRepository<ICMSDbContext, Articles, Guid>, IArticlesRepository
    {
        public ArticlesRepository(IDbContextProvider<ICMSDbContext> dbContextProvider) : base(dbContextProvider)
        {
        }

        /// <summary>
        /// Applies the Articles IncludeDetails extension, which adds nothing, so the result matches
        /// the plain queryable.
        /// </summary>
        public override async Task<IQueryable<Articles>> WithDetailsAsync()
        {
            return (await GetQueryableAsync()).IncludeDetails();
        }
    }
}
