/*
 * Gives IdentityUserLogin queries an IncludeDetails extension that returns the same query it
 * receives, adding no joins or eager loading.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.CMS.User
{
    public static class UserLoginsEfCoreQueryableExtensions
    {
        public static IQueryable<IdentityUserLogin> IncludeDetails(this IQueryable<IdentityUserLogin> queryable, bool include = true)
        {
            if (!include)
            {
                return queryable;
            }

            // Returns the query unchanged, the same as the false branch above.
            return queryable;
        }
    }
}
