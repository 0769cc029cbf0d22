/*
 * Holds a fast upload's bool status, upload_code and info, plus original, size, title, type and
 * url, all kept as strings.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class FastUploadFileResult
    {
        public bool status { get; set; }
        public string upload_code { get; set; }
        public string info { get; set; }
        public string original { get; set; }
        public string size { get; set; }
        public string title { get; set; }
        public string type { get; set; }
        public string url { get; set; }
    }
}
