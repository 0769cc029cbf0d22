namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 分页结果类 </summary>
    /// <typeparam name="TData"> 数据类型 </typeparam>
    public class PageResult<TData>
    {
        /// <summary>
        /// All counts are stored as given, and nothing here computes them or checks them against
        /// each other. For example, 45 items at 10 per page would give 5 pages, but TotalPage keeps
        /// whatever value is set.
        /// </summary>
        private int _TotalCount;
        /// <summary>
        /// Data defaults to default(TData), which is null for reference types.
        /// </summary>
        private TData _Data;
        private int _PageNumber;
        private int _TotalPage;
        private int _PageSize;

        /// <summary>
        /// 获取或设置 ： 数据
        /// </summary>
        public TData Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

        /// <summary>
        /// 获取或设置 ： 当前页码
        /// </summary>
        public int PageNumber
        {
            get { return this._PageNumber; }
            set { this._PageNumber = value; }
        }

        /// <summary>
        /// 获取或设置 ： 总页数
        /// </summary>
        public int TotalPage
        {
            get { return this._TotalPage; }
            set { this._TotalPage = value; }
        }

        /// <summary>
        /// 获取或设置 ： 总条数
        /// </summary>
        public int TotalCount
        {
            get { return this._TotalCount; }
            set { this._TotalCount = value; }
        }

        /// <summary>
        /// 获取或设置 ： 每页条数
        /// </summary>
        public int PageSize
        {
            get { return this._PageSize; }
            set { this._PageSize = value; }
        }
    }
}
