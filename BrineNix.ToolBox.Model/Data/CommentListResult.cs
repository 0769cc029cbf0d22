/*
 * Wraps one page of CommentDetail items, with TotalPage, TotalCount, PageNumber and PageSize
 * describing where that page sits.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class CommentListResult
    {
        public int TotalPage { get; set; }
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public List<CommentDetail> Data { get; set; }
    }
}
