/*
 * Guid-keyed repository contract for articles, adding find and delete by id.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article
{
    public interface IArticlesRepository : IRepository<Articles, Guid>
    {
    }
}
