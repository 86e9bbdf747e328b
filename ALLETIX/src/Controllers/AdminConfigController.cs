/*
 * Exposes an HTTP API to read and replace one admin configuration record by id, mapping the
 * AdminConfig entity to and from dtoAdminConfig. As in AboutUsController, each instance owns a
 * context wrapped in a UnitOfWork, and its AdminConfigMaster repository does the lookup and the
 * save. The update copies all seven settings from the request body in one go, whatever their
 * values. Ids of zero or less answer 400, and any exception answers 404 with its message.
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
    public class AdminConfigController : ApiController
    {
        /// <summary>
        /// Built in the constructor from db, shared by both actions and disposed in Dispose.
        /// </summary>
        UnitOfWork unitofwork;
        ALLETIXEntities db = new ALLETIXEntities();
        public AdminConfigController()
        {
            unitofwork = new UnitOfWork(db);
        }

        [HttpGet]
        [Route("api/AdminConfig/GetAdminConfigById/{id}")]
        public HttpResponseMessage GetAdminConfigById(int id)
        {
            try
            {
                if (id <= 0)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid Admin Config Input Data");
                }
                AdminConfig ac = unitofwork.AdminConfigMaster.GetAdminConfigById(id);
                if (ac == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "No Admin Config Record Found");
                }
                dtoAdminConfig dac = new dtoAdminConfig();
                dac.ConfigId = ac.ConfigId;
                // When a stored setting is null, it is sent as its type's default, so the client
                // cannot tell null apart from that default.
                dac.TopFlash = ac.TopFlash.GetValueOrDefault();
                dac.AdminMessageImage = ac.AdminMessageImage.GetValueOrDefault();
                dac.AdminMessageVideo = ac.AdminMessageVideo.GetValueOrDefault();
                dac.AddInfo1 = ac.AddInfo1.GetValueOrDefault();
                dac.AddInfo2 = ac.AddInfo2.GetValueOrDefault();
                dac.AddInfo3 = ac.AddInfo3.GetValueOrDefault();
                dac.AddInfo4 = ac.AddInfo4.GetValueOrDefault();
                return Request.CreateResponse(HttpStatusCode.OK, dac);
            }
            catch (Exception ex)
            {
                return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Get Admin Config has error Occurred. " + ex.Message);
            }
        }

        [HttpPut]
        [Route("api/AdminConfig/PutAdminConfig")]
        public async Task<HttpResponseMessage> PutAdminConfig(int id, dtoAdminConfig vm)
        {
            try
            {
                if (id <= 0)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AdminConfig Input Data");
                }
                else if (vm == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AdminConfig Data");
                }
                // Find may return null or an empty sequence, and both cases answer 400 with the
                // same message.
                var matches = await unitofwork.AdminConfigMaster.Find(c => c.ConfigId == id);
                if (matches == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AdminConfig Input Data");
                }
                else
                {
                    AdminConfig item = matches.FirstOrDefault();
                    if (item == null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid AdminConfig Input Data");
                    }
                    // Every setting is overwritten, so a record read by GetAdminConfigById and
                    // sent back unchanged stores default values where it had nulls.
                    item.TopFlash = vm.TopFlash;
                    item.AdminMessageImage = vm.AdminMessageImage;
                    item.AdminMessageVideo = vm.AdminMessageVideo;
                    item.AddInfo1 = vm.AddInfo1;
                    item.AddInfo2 = vm.AddInfo2;
                    item.AddInfo3 = vm.AddInfo3;
                    item.AddInfo4 = vm.AddInfo4;

                    unitofwork.AdminConfigMaster.Update(item);
                    await unitofwork.AdminConfigMaster.Save();

                    return Request.CreateResponse(HttpStatusCode.Created, "Admin Config Details has been Updated successfully.");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the save, including database errors, is reported as
                // 404 with the exception text.
                return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Update Admin Config Details has error. " + ex.Message);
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
