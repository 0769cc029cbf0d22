using System;

namespace BrineNix.ToolBox.Model.Entity
{
    /// <summary>
    /// Detail view of one tool. Unlike Tool, Update_time is a DateTime and no change is notified,
    /// so bound controls do not refresh when a property is set. Star is a string and must be parsed
    /// before numeric use.
    /// </summary>
    public class ToolDetails
    {
        /// <summary>
        /// Tool ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Tool name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tool icon
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Account name
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Whether the original 0 No 1 original 
        /// </summary>
        public int Is_original { get; set; }

        /// <summary>
        /// author
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// 更新时间 
        /// </summary>
        public DateTime Update_time { get; set; }

        /// <summary>
        /// 所属分类
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// 评星
        /// </summary>
        public string Star { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public int Zan { get; set; }

        /// <summary>
        /// 使用过总数
        /// </summary>
        public int Total_using { get; set; }

        /// <summary>
        /// Tool description
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Number of comments
        /// </summary>
        public int Comment_num { get; set; }


        /// <summary>
        /// Server Address
        /// </summary>
        public string J_url { get; set; }

    }
}
