/*
 * Wraps one common settings object under a task.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class scene_info_render
    {
        public common common { get; set; }
    }
}
