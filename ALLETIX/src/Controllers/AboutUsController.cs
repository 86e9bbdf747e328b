/*
 * Exposes an HTTP API to read and update one About Us record by id, copying between the
 * AboutMasjid entity and the dtoAboutMasjid transfer object. Each controller instance builds its
 * own entity context and wraps it in a UnitOfWork, whose AboutUsMaster repository does the lookups
 * and saves. The unit of work is disposed with the controller. Both actions reject ids of zero or
 * less with 400, and turn any thrown exception into a 404 that carries the exception message.
 */
namespace ALLETIX.Controllers
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Net;
    using System.Net.Http;
    using DordeNo;
    using MelmeLin;
    using DordeNo.Models.Request;
    using System.Web.Http.Cors;

    [EnableCors(origins: "*", headers: "*", methods: "*")]
    public class AboutUsController : ApiController
    {
        /// <summary>
        /// Created in the constructor around db, used by both actions and released in Dispose.
        /// </summary>
        UnitOfWork unitofwork;
        ALLETIXEntities db = new ALLETIXEntities();
        public AboutUsController()
        {
            unitofwork = new UnitOfWork(db);
        }

        [HttpGet]
        [Route("api/AboutUs/GetAboutUsById/{id}")]
        public HttpResponseMessage GetAboutUsById(int id)
        {
            try
            {
                if (id <= 0)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Input Data");
                }
                AboutMasjid ab = unitofwork.AboutUsMaster.GetAboutUsById(id);
                if (ab == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "No AboutUs Record Found");
                }
                dtoAboutMasjid dab = new dtoAboutMasjid();
                dab.AboutUsId = ab.AboutUsId;
                dab.AboutUs = ab.AboutUs;
                // A null LanguageId on the entity is sent as 0.
                dab.LanguageId = ab.LanguageId.GetValueOrDefault();
                return Request.CreateResponse(HttpStatusCode.OK, dab);
            }
            catch (Exception ex)
            {
                return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Get AboutUs has error Occurred. " + ex.Message);
            }
        }

        [HttpPut]
        [Route("api/AboutUs/PutAboutUs")]
        public async Task<HttpResponseMessage> PutAboutUs(int id, dtoAboutMasjid vm)
        {
            try
            {
                if (id <= 0)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Input Data");
                }
                else if (vm == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Data");
                }
                else if (string.IsNullOrWhiteSpace(vm.AboutUs))
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Details");
                }
                // The null check below and the FirstOrDefault check both end in the same 400
                // response, so an unknown id is reported as bad input rather than as not found.
                var matches = await unitofwork.AboutUsMaster.Find(c => c.AboutUsId == id);
                if (matches == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Input Data");
                }
                else
                {
                    AboutMasjid item = matches.FirstOrDefault();
                    if (item == null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AboutUs Input Data");
                    }
                    item.AboutUs = vm.AboutUs;
                    item.LanguageId = vm.LanguageId;
                    // Every update overwrites InsertDateTime with the server's local time.
                    item.InsertDateTime = DateTime.Now;

                    unitofwork.AboutUsMaster.Update(item);
                    await unitofwork.AboutUsMaster.Save();

                    // Success answers 201 Created with a text message, not with the updated
                    // record.
                    return Request.CreateResponse(HttpStatusCode.Created, "AboutUs Details has been Updated successfully.");
                }
            }
            catch (Exception ex)
            {
                return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Update AboutUs Details has error. " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                unitofwork.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
