/*
 * Holds a status flag and three space figures as strings: total, used and remaining. The figures
 * are kept as text, so nothing here parses them, does arithmetic on them or checks that used plus
 * remaining equals total.
 */
namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 空间返回值类 </summary>
    public class SpaceResult
    {
        private bool _status;
        /// <summary>
        /// Stored as text, so any unit or format it is given is kept as it is.
        /// </summary>
        private string _total;
        private string _has_use;
        private string _remain;

        /// <summary>
        /// 获取或设置 ： 请求头返回判断
        /// </summary>
        public bool status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        /// <summary>
        /// 获取或设置 ： 总空间
        /// </summary>
        public string total
        {
            get { return this._total; }
            set { this._total = value; }
        }

        /// <summary>
        /// 获取或设置 ： 已使用空间
        /// </summary>
        public string has_use
        {
            get { return this._has_use; }
            set { this._has_use = value; }
        }

        /// <summary>
        /// 获取或设置 ： 剩余空间
        /// </summary>
        public string remain
        {
            get { return this._remain; }
            set { this._remain = value; }
        }

    }
}
