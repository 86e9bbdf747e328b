/*
 * Disposable unit of work whose async Complete commits pending work and yields an int.
 */
using System;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IUnitOfWork : IDisposable
    {
        Task<int> Complete();
    }
}
