/*
 * Exposes IdentityUserLogin rows as IUserLoginsRepository by inheriting the ABP EF Core repository
 * over the CMS database context.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.Identity;
using QuaviNia.XTime.CMS.EntityFrameworkCore;

namespace QuaviNia.XTime.CMS.User
{
    public class UserLoginsRepository : EfCoreRepository<ICMSDbContext, IdentityUserLogin>, IUserLoginsRepository
    {
        /// <summary>
        /// The base class gets its ICMSDbContext through this provider.
        /// </summary>
        public UserLoginsRepository(IDbContextProvider<ICMSDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
