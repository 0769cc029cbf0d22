namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 请求返回值类 </summary>
    /// <typeparam name="TData"> 数据类型 </typeparam>
    public class TResult<TData>
    {
        /// <summary>
        /// Success and State are independent flags, and neither is set from the other.
        /// </summary>
        private bool _Success;

        /// <summary>
        /// 获取或设置 ： 请求头返回判断
        /// </summary>
        public bool Success
        {
            get { return this._Success; }
            set { this._Success = value; }
        }

        private bool _State;

        /// <summary>
        /// 获取或设置 ： 请求头返回转态
        /// </summary>
        public bool State
        {
            get { return this._State; }
            set { this._State = value; }
        }

        private string _Message;

        /// <summary>
        /// 获取或设置 ： 请求头返回状态
        /// </summary>
        public string Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }

        /// <summary>
        /// Data defaults to default(TData): null for reference types, zero for numeric ones.
        /// </summary>
        private TData _Data;

        /// <summary>
        /// 获取或设置 ： 请求头返回主体
        /// </summary>
        public TData Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
    }
}
