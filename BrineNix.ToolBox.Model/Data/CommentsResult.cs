/*
 * Holds a Success flag, a Message and a list of CommentDetails, using Success/Message names where
 * sibling results use status/info.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class CommentsResult
    {
        public bool Success
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public List<CommentDetails> Data
        {
            get;
            set;
        }
    }
}
