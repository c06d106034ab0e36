/*
 * Serves IdentityUser entities as IUsersRepository by inheriting the ABP EF Core repository over
 * the CMS database context, with no queries of its own.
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
    public class UsersRepository : EfCoreRepository<ICMSDbContext, IdentityUser>, IUsersRepository
    {
        /// <summary>
        /// The base class gets its ICMSDbContext through this provider.
        /// </summary>
        public UsersRepository(IDbContextProvider<ICMSDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
