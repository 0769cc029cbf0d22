/*
 * Groups what a tool collection returns: lists of owned, collaborator, history and recommended
 * tools, a notice list, a collaborator flag, a readiness status and an info text. All members are
 * plain stored values, and the lists stay null until set because the class never creates or fills
 * one. The same Tool type backs all four tool lists, so one Tool object can appear in more than
 * one list if the same reference is placed in each.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工具集返回结果 </summary>
    public class ToolKits
    {
        private List<Tool> _Tools;
        private List<Tool> _Developers;
        private List<Tool> _Histories;
        private List<Notice> _Notices;
        private List<Tool> _Recommends;
        /// <summary>
        /// An int flag, not a bool; no range is enforced here.
        /// </summary>
        private int _Is_developer;
        private bool _status;
        /// <summary>
        /// Lower-case text paired with status; neither is set from the other.
        /// </summary>
        private string _info;

        /// <summary>
        /// 获取或设置 ： 工具列表
        /// </summary>
        public List<Tool> Tools
        {
            get { return this._Tools; }
            set { this._Tools = value; }
        }

        /// <summary>
        /// 获取或设置 ： 合作者工具列表
        /// </summary>
        public List<Tool> Developers
        {
            get { return this._Developers; }
            set { this._Developers = value; }
        }

        /// <summary>
        /// 获取或设置 ： 历史工具列表
        /// </summary>
        public List<Tool> Histories
        {
            get { return this._Histories; }
            set { this._Histories = value; }
        }
        /// <summary>
        /// 获取或设置 ： 请求头返回公告
        /// </summary>
        public List<Notice> Notices
        {
            get { return _Notices; }
            set { _Notices = value; }
        }
        /// <summary>
        /// 获取或设置 ： 请求头返回推荐
        /// </summary>
        public List<Tool> Recommends
        {
            get { return _Recommends; }
            set { _Recommends = value; }
        }
        /// <summary>
        /// 获取或设置 ： 是否是工具合作者
        /// </summary>
        public int Is_developer
        {
            get { return this._Is_developer; }
            set { this._Is_developer = value; }
        }
        /// <summary>
        /// 获取或设置 ： 工具是否已经下载就绪
        /// </summary>
        public bool status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// 获取或设置 ： 工具下载地址
        /// </summary>
        public string info
        {
            get { return this._info; }
            set { this._info = value; }
        }
    }
}
