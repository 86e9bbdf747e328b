/*
 * Returns only the about-us id and text, without the language or the timestamp.
 */
namespace DordeNo.Models.Response
{
    public class AboutMasjidVM
    {
        public int AboutUsId { get; set; }
        public string AboutUs { get; set; }
    }
}
