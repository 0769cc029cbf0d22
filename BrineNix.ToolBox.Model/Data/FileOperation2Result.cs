/*
 * Holds a Success flag and a string array named Data.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class FileOperation2Result
    {
        public bool Success { get; set; }
        public string[] Data { get; set; }
    }
}
