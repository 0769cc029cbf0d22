/*
 * Item type of CommentListResult.Data: one comment's id, author name, avatar URL and text content.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class CommentDetail
    {
        public int CommentId { get; set; }
        public string CreateByName { get; set; }
        public string AvatarUrl { get; set; }
        public string Content { get; set; }
    }
}
