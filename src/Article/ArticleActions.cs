/*
 * A user's action on an article; all three properties together form its key.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleActions
{
    public Guid ArticleId { get; set; }

    public Guid UserId { get; set; }

    public string Action { get; set; }
}
