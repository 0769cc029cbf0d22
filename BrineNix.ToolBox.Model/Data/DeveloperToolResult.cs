/*
 * Holds a status flag, an info message and a list of Tool entries named list.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class DeveloperToolResult
    {
        public bool status { get; set; }
        public List<Tool> list { get; set; }
        public string info { get; set; }
    }
}
