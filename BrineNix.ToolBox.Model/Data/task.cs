/*
 * Root of the chain task, then scene_info_render, then common.
 */
#pragma warning disable 1591

namespace BrineNix.ToolBox.Model.Data
{
    public class task
    {

        public scene_info_render scene_info_render { get; set; }
    }

}
