namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 二维码类 </summary>
    public class QRCodeResult
    {
        /// <summary>
        /// Success here is a string, not a bool, so it cannot be tested as a flag without parsing.
        /// </summary>
        private string _Success;

        /// <summary>
        /// 获取或设置 ： 请求头返回判断
        /// </summary>
        public string Success
        {
            get { return this._Success; }
            set { this._Success = value; }
        }
    }
}
