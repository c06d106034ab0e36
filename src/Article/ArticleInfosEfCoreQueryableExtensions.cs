/*
 * Adds IncludeDetails to ArticleInfos queries; both branches return the query unchanged, so
 * nothing extra is loaded either way.
 */
using System.Linq;

namespace QuaviNia.XTime.CMS.Article;

public static class ArticleInfosEfCoreQueryableExtensions
{
    public static IQueryable<ArticleInfos> IncludeDetails(this IQueryable<ArticleInfos> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
