/*
 * Tag on an article, keyed by ArticleId and Tag together.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleTags
{
    public Guid ArticleId { get; set; }

    public string Tag { get; set; }
}
