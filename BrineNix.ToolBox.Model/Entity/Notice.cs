/*
 * Holds Ad_Name and url; NoticeDto mapping fills only Ad_Name.
 */
namespace BrineNix.ToolBox.Model.Entity
{
    public class Notice
    {
        public string Ad_Name { get; set; }

        public string url { get; set; }
    }
}
