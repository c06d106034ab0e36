/*
 * Predicate-only repository contract for ArticleInfos, with no find or delete by key.
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article
{
    public interface IArticleInfosRepository : IRepository<ArticleInfos>
    {
    }
}
