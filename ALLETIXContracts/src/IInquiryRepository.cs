/*
 * Adds a synchronous fetch by id and an async list of InquiryIndexVM rows to the Inquiry
 * repository.
 */
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IInquiryRepository : IRepository<Inquiry>
    {
        Inquiry GetInquiryById(int id);
        Task<List<InquiryIndexVM>> GetInquiryIndexVMList();
    }
}
