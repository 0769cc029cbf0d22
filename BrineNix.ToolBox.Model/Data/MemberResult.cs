/*
 * Carries a success flag, a message and a list of strings for a member request, with each property
 * passing straight through to its private backing field and no checks.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 成员返回结果 </summary>
    public class MemberResult
    {
        private bool _Success;
        private string _Message;
        /// <summary>
        /// Stays null until assigned; nothing here creates an empty list.
        /// </summary>
        private List<string> _Data;

        /// <summary>
        /// 获取或设置 ： 请求头返回判断
        /// </summary>
        public bool Success
        {
            get { return this._Success; }
            set { this._Success = value; }
        }

        /// <summary>
        /// 获取或设置 ： 请求头返回状态
        /// </summary>
        public string Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }

        /// <summary>
        /// 获取或设置 ： 请求头返回主体
        /// </summary>
        public List<string> Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
    }
}
