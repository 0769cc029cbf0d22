/*
 * Groups a status flag, an info message and a list of AdverImageData items into one result object.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class AdverImageResult
    {
        public bool status { get; set; }
        public string info { get; set; }
        public List<AdverImageData> Data { get; set; }
    }
}
