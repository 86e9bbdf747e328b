/*
 * Adds a synchronous fetch by long id to the YouTubeVideo repository, plus an async view-model
 * list chosen by an int id, which the repository tests fill with a video type.
 */
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IYouTubeVideoRepository : IRepository<YouTubeVideo>
    {
        YouTubeVideo GetYouTubeVideoById(long id);
        Task<List<YouTubeVideoVM>> GetYouTubeVideoVMList(int id);
    }
}
