/*
 * Contract shared by every repository here: query rows of T with a predicate, mark one entity as
 * changed, then save the pending changes.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IRepository<T> where T : class
    {
        Task<IEnumerable<T>> Find(Expression<Func<T, bool>> predicate);
        void Update(T entity);
        Task<int> Save();
    }
}
