/*
 * Repository contract for RamadanMonth rows that uses only the generic Find, Update and Save.
 */
using DordeNo;

namespace ALLETIXContracts
{
    public interface IRamadanRepository : IRepository<RamadanMonth>
    {
    }
}
