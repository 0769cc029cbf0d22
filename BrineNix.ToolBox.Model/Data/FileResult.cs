/*
 * Holds a status flag, info text and a list of FileDetails.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class FileResult
    {
        public bool status { get; set; }
        public List<FileDetails> list { get; set; }
        public string info { get; set; }
    }
}
