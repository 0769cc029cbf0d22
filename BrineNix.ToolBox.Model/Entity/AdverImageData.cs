/*
 * Holds an ad's ad_name, url and picture as strings.
 */
namespace BrineNix.ToolBox.Model.Entity
{
    public class AdverImageData
    {
        public string ad_name { get; set; }

        public string url { get; set; }

        public string picture { get; set; }
    }
}
