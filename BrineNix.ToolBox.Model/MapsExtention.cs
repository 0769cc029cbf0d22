using BrineNix.ToolBox.Model.Data;
using BrineNix.ToolBox.Model.Entity;
using System;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model
{
    /// <summary>
    /// Extension methods that map server data transfer objects to local entities
    /// </summary>
    public static class MapsExtention
    {
        /// <summary>
        /// To ToolDto data into local tools list - the operation of the external interface
        /// </summary>
        /// <param name="toolDtos">ToolDto data set</param>
        /// <returns>local tool list</returns>
        public static List<Tool> MapsToList(this List<ToolDto> toolDtos)
        {

            // A null or empty input gives an empty list, never null.
            List<Tool> tools = new List<Tool>();

            if (toolDtos != null && toolDtos.Count > 0)
            {
                foreach (ToolDto toolDto in toolDtos)
                {
                    // Null elements are still passed to MapsTo, which returns a new Tool for them
                    // too.
                    Tool tool = toolDto.MapsTo();
                    tools.Add(tool);
                }
            }

            return tools;
        }

        /// <summary>
        /// Single ToolDto data into local tools - the operation of the external interface
        /// </summary>
        /// <param name="dto">ToolDto</param>
        /// <returns>Tool</returns>
        public static Tool MapsTo(this ToolDto dto)
        {

            // A new Tool is returned on every call, even for a null dto; a dto's fields are
            // carried over.
            Tool tool = new Tool();
            if (dto != null)
            {
                tool.UsingId = dto.UsingId;
                tool.TID = dto.TId;
                tool.Name = dto.Name;
                tool.Ico = dto.Ico;
                tool.Summary = dto.Summary;
                tool.Version = dto.Version;
                tool.Category = dto.Category;
            }
            return tool;
        }

        public static List<Notice> MapsToList(this List<NoticeDto> noticeDtos)
        {

            // A null or empty input gives an empty list, never null.
            List<Notice> notices = new List<Notice>();

            if (noticeDtos != null && noticeDtos.Count > 0)
            {
                foreach (NoticeDto noticeDto in noticeDtos)
                {
                    Notice notice = noticeDto.MapsTo();
                    notices.Add(notice);
                }
            }

            return notices;
        }

        public static Notice MapsTo(this NoticeDto dto)
        {
            Notice notice = new Notice();
            // A null dto yields a Notice with null fields. Only Ad_Name is carried over, so url
            // always stays null on the result.
            if(dto !=null)
            {
                notice.Ad_Name = dto.Ad_Name;
            }
            return notice;
        }

        /// <summary>
        /// The first item of a list, or a new T where the list is null or empty
        /// </summary>
        public static T MapsToOne<T>(this List<T> list) where T : new()
        {
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return new T();
        }
    }
}
