/*
 * Plain holder for render settings: a renderable_camera string list plus width, height, max and
 * tiles strings.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class common
    {
        public List<string> renderable_camera { get; set; }

        public string width { get; set; }

        public string height { get; set; }

        public string max { get; set; }

        public string tiles { get; set; }
    }
}
