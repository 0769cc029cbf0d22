/*
 * Holds a success flag, a message and a list of strings; each property simply reads or writes its
 * private field, so Data stays null and Success false until set.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 用户类型返回值类 </summary>
    public class MacResult
    {
        private bool _Success;
        private string _Message;
        /// <summary>
        /// Null until set; an empty list and a null list are different states here.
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
