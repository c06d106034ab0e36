/*
 * Gives IdentityUser queries an IncludeDetails extension that returns the query unchanged, so
 * callers get no extra related data loaded.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.CMS.User
{
    public static class UsersEfCoreQueryableExtensions
    {
        public static IQueryable<IdentityUser> IncludeDetails(this IQueryable<IdentityUser> queryable, bool include = true)
        {
            if (!include)
            {
                return queryable;
            }

            // Returns the query unchanged, as the false branch does.
            return queryable;
        }
    }
}
