/*
 * Describes one comment with its CommentUserName, Content and CommentTime, paired with a
 * FlorilegiumName and FlorilegiumUrl.
 */
using System;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary>
    /// CommentsResult.Data holds these.
    /// </summary>
    public class CommentDetails
    {
        public string FlorilegiumName { get; set; }
        public string CommentUserName { get; set; }
        public string Content { get; set; }
        public DateTime CommentTime { get; set; }
        public string FlorilegiumUrl { get; set; }
    }
}
