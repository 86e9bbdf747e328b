/*
 * Ties IRamadanRepository to the generic Repository base over the given context and adds no
 * members.
 */
using ALLETIXContracts;
using DordeNo;

namespace MelmeLin
{
    public class RamadanRepository : Repository<RamadanMonth>, IRamadanRepository
    {
        public RamadanRepository(ALLETIXEntities context) : base(context)
        {
        }
    }
}
