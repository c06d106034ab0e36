/*
 * View count for an article, keyed by ArticleId, so one row per article.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleInfos
{
    public Guid ArticleId { get; set; }

    public int ViewCount { get; set; }
}
