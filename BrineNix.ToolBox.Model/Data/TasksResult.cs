/*
 * Wraps a list of TaskDetails with a success flag and a message; the list is stored as given, and
 * each item works out its own display text when ShowTxt is read.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工作台任务消息列表tasks返回值类 </summary>
    public class TasksResult
    {
        private bool _Success;
        private string _Message;
        /// <summary>
        /// Null until set, so it has to be checked before iterating.
        /// </summary>
        private List<TaskDetails> _Data;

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
        public List<TaskDetails> Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
    }
}
