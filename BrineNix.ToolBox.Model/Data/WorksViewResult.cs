/*
 * Holds a success flag, a separate state flag, a message and a list of WorksViewDto items for
 * viewing works. Success and State are two independent bools, and nothing here sets one from the
 * other, so callers decide which one to test.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 作品查看返回结果 </summary>
    public class WorksViewResult
    {
        private bool _Success;
        private bool _State;
        private string _Message;
        /// <summary>
        /// Null until set; no empty list is created here.
        /// </summary>
        private List<WorksViewDto> _Data;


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
        public bool State
        {
            get { return this._State; }
            set { this._State = value; }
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
        public List<WorksViewDto> Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
    }
}
