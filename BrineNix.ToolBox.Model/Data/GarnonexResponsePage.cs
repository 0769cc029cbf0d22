/*
 * Generic page of items with page number, page count, total and size; the properties only store
 * values, and nothing ties them together or checks them.
 */
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Data
{
    public class GarnonexResponsePage<T>
    {
        public int PageCount { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageNum { get; set; }
        /// <summary>
        /// 总共的数量
        /// </summary>
        public int Total { get; set; }
        public int Size { get; set; }
        /// <summary>
        /// 返回的信息
        /// </summary>
        public List<T> Items { get; set; }
    }
}
