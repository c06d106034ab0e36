// Stand-in for ABP's EfCoreRepository; each write is saved at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        return GetQueryableAsync();
    }

    public Task<TEntity> InsertAsync(TEntity entity)
    {
        return SaveAsync(entity, set => set.Add(entity));
    }

    public Task<TEntity> UpdateAsync(TEntity entity)
    {
        return SaveAsync(entity, set => set.Update(entity));
    }

    public Task DeleteAsync(TEntity entity)
    {
        return SaveAsync(entity, set => set.Remove(entity));
    }

    public async Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = true)
    {
        return await (await GetQueryableAsync(includeDetails)).Where(predicate).SingleOrDefaultAsync();
    }

    public Task<List<TEntity>> GetListAsync(bool includeDetails = false)
    {
        return GetListAsync(entity => true, includeDetails);
    }

    public async Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = false)
    {
        return await (await GetQueryableAsync(includeDetails)).Where(predicate).ToListAsync();
    }

    private async Task<IQueryable<TEntity>> GetQueryableAsync(bool includeDetails)
    {
        return includeDetails ? await WithDetailsAsync() : await GetQueryableAsync();
    }

    private async Task<TEntity> SaveAsync(TEntity entity, Action<DbSet<TEntity>> change)
    {
        var dbContext = await _dbContextProvider.GetDbContextAsync();
        change(dbContext.Set<TEntity>());
        await dbContext.SaveChangesAsync();
        return entity;
    }
}

public class EfCoreRepository<TDbContext, TEntity, TKey> : EfCoreRepository<TDbContext, TEntity>, IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    public Task<TEntity> FindAsync(TKey id, bool includeDetails = true)
    {
        // Reads the key through EF.Property by the name Id, because TEntity is only constrained to
        // class; ABP constrains it to IEntity<TKey> and compares Id directly.
        return FindAsync(entity => EF.Property<TKey>(entity, "Id").Equals(id), includeDetails);
    }

    public async Task DeleteAsync(TKey id)
    {
        var entity = await FindAsync(id, false);
        if (entity != null)
        {
            await DeleteAsync(entity);
        }
    }
}
