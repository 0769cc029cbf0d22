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

        /// <summary>
        /// Whether the reply succeeded
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// Reply message
        /// </summary>
        public string info { get; set; }

        /// <summary>
        /// Tool TID
        /// </summary>
        public int TID { get; set; }

        /// <summary>
        /// Version number
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public string UploadDate { get; set; }

        /// <summary>
        /// 上传者
        /// </summary>
        public string UploadUser { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownUrl { get; set; }

        /// <summary>
        /// 下载次数
        /// </summary>
        public int DownNum { get; set; }

        /// <summary>
        /// 500宽图片
        /// </summary>
        public string Image_500_W { get; set; }

        /// <summary>
        /// 200宽图片
        /// </summary>
        public string Image_200_W { get; set; }

        /// <summary>
        /// 70高图片
        /// </summary>
        public string Image_70_H { get; set; }

        /// <summary>
        /// 附加数据
        /// </summary>
        public string ExtraData { get; set; }

        /// <summary>
        /// 更新说明
        /// </summary>
        public string ReleaseNotes { get; set; }

        /// <summary>
        /// 工具大小
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 使用说明
        /// </summary>
        public string Instruction { get; set; }

    }
}
