/*
 * Holds the outcome of a tool search: the tools found, a status flag, an info text and the keyword
 * used. Values are stored as given, so an empty result can arrive either as an empty list or as
 * null.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工具搜索返回结果 </summary>
    public class ToolSearch
    {
        private List<Tool> _Tools;
        private bool _status;
        private string _info;
        /// <summary>
        /// Kept on the result, so the caller has the search term next to the tools it produced.
        /// </summary>
        private string _Keyword;

        /// <summary>
        /// 获取或设置 ： 工具列表
        /// </summary>
        public List<Tool> Tools
        {
            get { return this._Tools; }
            set { this._Tools = value; }
        }
        
        /// <summary>
        /// 获取或设置 ： 工作台搜索状态
        /// </summary>
        public bool status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// 获取或设置 ： 提示信息
        /// </summary>
        public string info
        {
            get { return this._info; }
            set { this._info = value; }
        }
        /// <summary>
        /// 获取或设置 ： 搜索关键字
        /// </summary>
        public string Keyword
        {
            get { return this._Keyword; }
            set { this._Keyword = value; }
        }
    }
}
