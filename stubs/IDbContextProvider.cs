// Stand-in for ABP's IDbContextProvider.
using System.Threading.Tasks;

namespace Volo.Abp.EntityFrameworkCore;

public interface IDbContextProvider<TDbContext>
{
    Task<TDbContext> GetDbContextAsync();
}
