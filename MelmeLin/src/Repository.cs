/*
 * Each repository gets the ALLETIXEntities context from its caller and keeps it, so repositories
 * built on one context see each other's pending changes. Find builds its query on that context,
 * and Save commits everything pending there, not only rows of T.
 */
using ALLETIXContracts;
using DordeNo;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace MelmeLin
{
    /// <summary>
    /// Base of every repository: finds, updates and saves rows of T on the shared context.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        protected ALLETIXEntities context;

        public Repository(ALLETIXEntities context)
        {
            this.context = context;
        }

        public async Task<IEnumerable<T>> Find(Expression<Func<T, bool>> predicate)
        {
            return await context.Set<T>().Where(predicate).ToListAsync();
        }

        public void Update(T entity)
        {
            // Marking the entry Modified attaches a detached entity and flags every property, so
            // the next save writes all its columns.
            context.Entry(entity).State = EntityState.Modified;
        }

        public async Task<int> Save()
        {
            return await context.SaveChangesAsync();
        }
    }
}
