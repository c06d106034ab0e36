/*
 * ArticlesRepository applies this extension to its detail queries; whatever include is, the query
 * comes back unchanged, so no related entities get loaded.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Article;

public static class ArticlesEfCoreQueryableExtensions
{
    public static IQueryable<Articles> IncludeDetails(this IQueryable<Articles> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
