/*
 * Carries a recommended tool list with a collaborator flag, a status flag, an info text and three
 * counts. The counts are strings, not numbers, so the class does no arithmetic on them and does
 * not tie count to the length of Tools. Every property reads and writes its own field with no
 * checks.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{

    /// <summary> 工作台工具返回值类 </summary>
    public class TuijianToolKits
    {
        private List<Tool> _Tools;        
        private int _Is_developer;
        private bool _status;
        private string _info;
        /// <summary>
        /// Text, not an int; it is never compared with Tools.Count here, so the two can differ.
        /// </summary>
        private string _count;
        /// <summary>
        /// Text like the other counts; nothing here checks that free_num or has_num fit within
        /// count.
        /// </summary>
        private string _free_num;
        private string _has_num;

        /// <summary>
        /// 获取或设置 ： 推荐工具列表
        /// </summary>
        public List<Tool> Tools
        {
            get { return this._Tools; }
            set { this._Tools = value; }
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
        /// 获取或设置 ： 工作台登录时的在线和离线状态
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
        /// 获取或设置 ： 推荐工具的数量
        /// </summary>
        public string count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        /// <summary>
        /// 获取或设置 ： 免费工具的数量
        /// </summary>
        public string free_num
        {
            get { return this._free_num; }
            set { this._free_num = value; }
        }

        /// <summary>
        /// 获取或设置 ： 用户拥有的工具数量
        /// </summary>
        public string has_num
        {
            get { return this._has_num; }
            set { this._has_num = value; }
        }
    }
}
