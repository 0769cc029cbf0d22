/*
 * Holds status, info and two URL strings, url_short and url_long.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class FileOperationResult
    {
        public bool status { get; set; }
        public string info { get; set; }
        public string url_short { get; set; }
        public string url_long { get; set; }
    }
}
