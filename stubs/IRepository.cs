// Stand-in for ABP's IRepository.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity>
{
    /// <summary>
    /// ABP's write methods also take autoSave and a cancellation token.
    /// </summary>
    Task<TEntity> InsertAsync(TEntity entity);

    Task<TEntity> UpdateAsync(TEntity entity);

    Task DeleteAsync(TEntity entity);

    Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = true);

    Task<List<TEntity>> GetListAsync(bool includeDetails = false);

    Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = false);
}

public interface IRepository<TEntity, TKey> : IRepository<TEntity>
{
    Task<TEntity> FindAsync(TKey id, bool includeDetails = true);

    Task DeleteAsync(TKey id);
}
