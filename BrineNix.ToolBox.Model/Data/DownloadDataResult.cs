/*
 * Unlike most results here, status is a string; data starts as an empty string-to-string map.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class DownloadDataResult
    {
        public string status { get; set; }
        public string info { get; set; }
        public Dictionary<string, string> data { get; set; } = new Dictionary<string, string>();
    }
}
