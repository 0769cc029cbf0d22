/*
 * Collects several Tool lists, Notice items, an Is_developer value, status and info, an authCode
 * and one ToolDetails, so one result type can carry whichever of these a caller fills.
 */
using BrineNix.ToolBox.Model.Entity;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class DataResult
    {
        /// <summary>
        /// Tools, Developer, Recommend and Log share the Tool element type and stay null until
        /// assigned.
        /// </summary>
        public List<Tool> Tools { get; set; }
        public List<Tool> Developer { get; set; }
        public List<Tool> Recommend { get; set; }
        public List<Tool> Log { get; set; }

        public List<Notice> Notice { get; set; }

        public int Is_developer { get; set; }

        public bool status { get; set; }

        public string info { get; set; }

        /// <summary>
        /// 授权码或报告编号
        /// </summary>
        public string authCode { get; set; }

        /// <summary>
        /// 工具详细
        /// </summary>
        public ToolDetails Tool { get; set; }
    }
}
