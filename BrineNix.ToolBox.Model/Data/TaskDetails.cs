using System;

namespace BrineNix.ToolBox.Model.Data
{
    /// <summary> 工作台任务消息列表tasks返回值类 </summary>
    public class TaskDetails
    {
        /// <summary>
        /// 获取或设置 ： 任务名称
        /// </summary>
        public string TaskName { get; set; }
        /// <summary>
        /// 获取或设置 ： 任务定价
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 获取或设置 ： 任务创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 获取或设置 ： 报名开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 获取或设置 ： 报名截止时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 获取或设置 ： 查看任务url
        /// </summary>
        public string TaskUrl { get; set; }
        /// <summary>
        /// 获取或设置 ： 任务状态 1.待报名。2.报名中
        /// </summary>
        public int TaskStatus { get; set; }
        /// <summary>
        /// Starts empty. A TaskStatus other than 1 or 2 leaves it untouched, so it keeps its last
        /// text.
        /// </summary>
        private string _ShowTxt = string.Empty;
        /// <summary>
        /// 获取或设置 ： 工作台桌面显示剩余时间
        /// </summary>
        public string ShowTxt
        {
            // There is no setter, and the text is recomputed against the local clock on every
            // read. Two reads can therefore return different text.
            get
            {
                //按时间和状态进行运算
                ComputeTime();
                return _ShowTxt;
            }
        }

        /// <summary>
        /// 计算时间最后显示的剩余信息
        /// </summary>
        public void ComputeTime()
        {
            if (TaskStatus == 1)//待报名
            {
                // The cast truncates toward zero: 50.7 hours gives 50, shown as 2 days 2 hours.
                int hours = (int)(BeginTime.Subtract(DateTime.Now).TotalHours);//还有多少时间开始
                if (hours / 24 > 0)
                    _ShowTxt = "还有" + hours / 24 + "天" + hours % 24 + "小时报名";
                else
                    _ShowTxt = "还有" + hours % 24 + "小时报名";
                // This is checked last, so it overrides the text above from one hour before
                // BeginTime on.
                if (hours <= 0)
                    _ShowTxt = "已开始报名";
            }
            else if (TaskStatus == 2)//报名中
            {
                // Same truncation applies here. For example, -30 hours takes the first branch and
                // shows 1 day 6 hours past the deadline.
                int hours = (int)(EndTime.Subtract(DateTime.Now).TotalHours);
                if (hours < 0)
                {
                    _ShowTxt = "报名已截止" + Math.Abs(hours / 24) + "天"
                        + Math.Abs(hours % 24) + "小时！";
                }
                else if (hours / 24 > 0)
                    _ShowTxt = "还剩" + hours / 24 + "天" + hours % 24 + "小时报名截止";
                else
                    _ShowTxt = "还剩" + hours % 24 + "小时报名截止";
                // Less than one hour after EndTime truncates to 0 and shows the closed text; less
                // than one hour before it shows 0 hours left.
                if (hours == 0 && EndTime <= DateTime.Now)
                    _ShowTxt = "报名已截止";

            }
        }
    }
}
