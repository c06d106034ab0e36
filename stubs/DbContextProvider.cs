// Stand-in for ABP's unit of work, which hands on one context.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.Data;

namespace Volo.Abp.EntityFrameworkCore;

public class DbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
{
    private readonly TDbContext _dbContext;

    public DbContextProvider(IReadOnlyDictionary<string, string> connectionStrings, Func<string, TDbContext> dbContextFactory)
    {
        var name = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>()?.Name ?? "Default";
        // Made once here and reused for every call; ABP's provider fetches the context from the
        // current unit of work.
        _dbContext = dbContextFactory(connectionStrings.GetValueOrDefault(name) ?? connectionStrings["Default"]);
    }

    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_dbContext);
    }
}
