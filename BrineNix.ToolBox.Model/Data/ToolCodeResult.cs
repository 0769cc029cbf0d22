namespace BrineNix.ToolBox.Model.Data
{
    /// <summary>
    /// ToolID defaults to 0 and status to false, while info and ext stay null until set.
    /// </summary>
    public class ToolCodeResult
    {
        /// <summary>
        /// 工具快捷码ToolID
        /// </summary>
        public int ToolID { get; set; }

        /// <summary>
        /// 是否拥有工具的权限
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 工具不是用户拥有的提示信息
        /// </summary>
        public string info { get; set; }

        /// <summary>
        /// 工具是免费的描述
        /// </summary>
        public string ext { get; set; }

        /// <summary>
        /// 客户端授权码
        /// </summary>
        public string authCode { get; set; }
    }
}
