/*
 * Describes one tool as a flat record: a usage id, a tool id, and name, icon, summary, version and
 * category text. Every property reads and writes its own field with no checks, so ids default to 0
 * and text fields to null until assigned.
 */
using System;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工具返回结果 </summary>
    public class ToolDto
    {
        /// <summary>
        /// Kept apart from _TId; the two ids are never compared or derived from each other here.
        /// </summary>
        private int _UsingId;
        private int _TId;
        private string _Name;
        /// <summary>
        /// Stored as plain text; nothing here loads or checks the icon it names.
        /// </summary>
        private string _Ico;
        private string _Summary;
        /// <summary>
        /// Held as text; nothing here parses it or orders versions.
        /// </summary>
        private string _Version;
        private string _Category;
        

        /// <summary>
        /// 获取或设置 ： 使用Id
        /// </summary>
        public int UsingId
        {
            get { return this._UsingId; }
            set { this._UsingId = value; }
        }

        /// <summary>
        /// 获取或设置 ： 工具Id
        /// </summary>
        public int TId
        {
            get { return this._TId; }
            set { this._TId = value; }
        }

        /// <summary>
        /// 获取或设置 ： 名称
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// 获取或设置 ： 图标
        /// </summary>
        public string Ico
        {
            get { return this._Ico; }
            set { this._Ico = value; }
        }
        /// <summary>
        /// 获取或设置 ： 描述
        /// </summary>
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        /// <summary>
        /// 获取或设置 ： 版本
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// 获取或设置 ： 类型（Category）
        /// </summary>
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
    }
}
