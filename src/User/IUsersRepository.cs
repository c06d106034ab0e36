/*
 * Predicate-only repository contract for identity users; lookups and deletes take expressions or
 * entities.
 */
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.CMS.User
{
    public interface IUsersRepository : IRepository<IdentityUser>
    {
    }
}
