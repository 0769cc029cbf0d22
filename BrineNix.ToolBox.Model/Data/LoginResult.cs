/*
 * Holds the result of a desktop login: a success flag and two messages, the user, several tool
 * lists, notices, a collaborator flag, an online status and a link. Each property reads and writes
 * its own private field with no checks, conversion or side effects. Reference members stay null
 * and Is_developer stays 0 until something sets them. Setting a list property stores a reference
 * to the given list, so later changes to that list through either reference show up in both.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 桌面端登录返回值类 </summary>
    public class LoginResult
    {
        private bool _Success;
        private string _Message;
        /// <summary>
        /// Separate from _Message; nothing here fills one from the other or copies between them.
        /// </summary>
        private string _Message1;
        private User _Data;
        private List<Tool> _Tools;
        private List<Tool> _Developer;
        private List<Tool> _Recommend;
        private List<Tool> _Log;
        private List<Notice> _Notice;
        /// <summary>
        /// Kept as an int, not a bool; no value is checked or limited here, so any integer can be
        /// stored.
        /// </summary>
        private int _Is_developer;
        /// <summary>
        /// Lower-case flag held apart from _Success; the two are never linked in this class.
        /// </summary>
        private bool _status;
        private string _Url;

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
        /// 获取或设置 ： 请求头返回状态
        /// </summary>
        public string Message1
        {
            get { return _Message1; }
            set { _Message1 = value; }
        }


        /// <summary>
        /// 获取或设置 ： 请求头返回主体
        /// </summary>
        public User Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

        /// <summary>
        /// 获取或设置 ： 工具列表
        /// </summary>
        public List<Tool> Tools
        {
            get { return this._Tools; }
            set { this._Tools = value; }
        }

        /// <summary>
        /// 获取或设置 ： 工具列表
        /// </summary>
        public List<Tool> Developer
        {
            get { return this._Developer; }
            set { this._Developer = value; }
        }
        /// <summary>
        /// 推荐工具
        /// </summary>
        public List<Tool> Recommend
        {
            get { return _Recommend; }
            set { _Recommend = value; }
        }
        /// <summary>
        /// 获取或设置 ： 工具列表
        /// </summary>
        public List<Tool> Log
        {
            get { return this._Log; }
            set { this._Log = value; }
        }

        /// <summary>
        /// 获取或设置 ： 公告列表
        /// </summary>
        public List<Notice> Notice
        {
            get { return _Notice; }
            set { _Notice = value; }
        }
        /// <summary>
        /// 是否是工具合作者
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
        /// 获取或设置 ： 活动图片点击后打开的链接
        /// </summary>
        public string Url
        {
            get { return this._Url; }
            set { this._Url = value; }
        }
    }
}
