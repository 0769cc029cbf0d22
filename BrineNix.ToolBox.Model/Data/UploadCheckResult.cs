namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 上传检查返回结果 </summary>
    public class UploadCheckResult
    {
        /// <summary>
        /// All three members are strings, including status, which is not a bool flag as in the
        /// other results. Each stays null until set.
        /// </summary>
        private string _status;
        private string _info;
        private string _data;

        /// <summary>
        /// 获取或设置 ： 状态
        /// </summary>
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        /// <summary>
        /// 获取或设置 ： 信息
        /// </summary>
        public string info
        {
            get { return this._info; }
            set { this._info = value; }
        }

        /// <summary>
        /// 获取或设置 ： 数据
        /// </summary>
        public string data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
}
