/*
 * Reads contact inquiries with IsDeleted 0 from the ALLETIXEntities context, either a single
 * untracked Inquiry by id or the full list shaped as InquiryIndexVM rows with the highest
 * InquiryId first.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models.Response;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace MelmeLin
{
    public class InquiryRepository : Repository<Inquiry>, IInquiryRepository
    {
        ALLETIXEntities _context;

        public InquiryRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }
        public Inquiry GetInquiryById(int id)
        {
            // Returns null both for an unknown id and for an inquiry whose IsDeleted is not 0, so
            // callers cannot tell the two apart.
            return _context.Inquiries.Where(c => c.IsDeleted == 0 && c.InquiryId == id).AsNoTracking().FirstOrDefault();
        }

        public async Task<List<InquiryIndexVM>> GetInquiryIndexVMList()
        {
            // The filter is built inside Task.Run but runs as SQL at the first ToList, and the
            // second ToList holds the in-memory sort by descending InquiryId. The Email column is
            // exposed as EmailAddress, and HasRead is cast to int for the view model.
            return (await Task.Run(() => _context.Inquiries.Where(c => c.IsDeleted == 0)))
                                               .Select(p => new InquiryIndexVM
                                               {
                                                   InquiryId = p.InquiryId,
                                                   Subject = p.Subject,
                                                   InquiryDate = p.InquiryDate,
                                                   PersonName = p.PersonName,
                                                   ContactNumber = p.ContactNumber,
                                                   EmailAddress = p.Email,
                                                   HasRead = (int)p.HasRead,
                                                   InquiryMessage = p.InquiryMessage
                                               }).ToList().OrderByDescending(c => c.InquiryId).ToList();
        }
    }
}
