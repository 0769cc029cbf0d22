/*
 * Pairs a status flag with a string-to-string map that starts empty rather than null.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class ConfigureResult
    {
        public bool status { get; set; }
        public Dictionary<string, string> list { get; set; } = new Dictionary<string, string>();
    }
}
