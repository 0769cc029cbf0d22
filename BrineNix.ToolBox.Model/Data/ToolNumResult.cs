namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工具数量返回值类 </summary>
    public class ToolNumResult
    {
        /// <summary>
        /// The count is an int here, unlike the string counts in TuijianToolKits. It defaults to 0,
        /// which looks the same as a real zero count.
        /// </summary>
        private int _info;
        private bool _status;
        private string _Message;

        /// <summary>
        /// 获取或设置 ： 工具数量
        /// </summary>
        public int info
        {
            get { return this._info; }
            set { this._info = value; }
        }

        /// <summary>
        /// 获取或设置 ： 请求头返回状态
        /// </summary>
        public bool status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// 获取或设置 ： 请求头返回状态
        /// </summary>
        public string Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }
    }
}
