/*
 * Named article category; Id serves as its key by EF Core convention.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleCategories
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
