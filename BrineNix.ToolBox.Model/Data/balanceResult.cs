/*
 * Holds a status flag plus the balance and the withdrawable balance, both kept as strings, so no
 * parsing, rounding or comparison between them happens here.
 */
namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 用户余额返回值类 </summary>
    public class balanceResult
    {
        private bool _status;
        /// <summary>
        /// Text, so any number format is kept exactly as given.
        /// </summary>
        private string _balance;
        private string _draw_balance;

        /// <summary>
        /// 获取或设置 ： 请求头返回判断
        /// </summary>
        public bool status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// 获取或设置 ： 用户余额
        /// </summary>
        public string balance
        {
            get { return this._balance; }
            set { this._balance = value; }
        }
        /// <summary>
        /// 获取或设置 ： 用户提现余额
        /// </summary>
        public string draw_balance
        {
            get { return this._draw_balance; }
            set { this._draw_balance = value; }
        }
    }
}
