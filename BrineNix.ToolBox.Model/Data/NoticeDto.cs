namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 公告返回结果 </summary>
    public class NoticeDto
    {
        /// <summary>
        /// Ad_Name is the only value carried here, and it stays null until assigned.
        /// </summary>
        private string _Ad_Name;
        

        /// <summary>
        /// 获取或设置 ： 公告名称
        /// </summary>
        public string Ad_Name
        {
            get { return this._Ad_Name; }
            set { this._Ad_Name = value; }
        }
    }
}
