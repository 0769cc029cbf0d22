/*
 * Checks MapsToList for tool and notice lists. Fields are copied one by one, with TId going into
 * TID. A null entry becomes a new empty item in its place, so counts and positions match. A null
 * list gives an empty list.
 */
using System.Collections.Generic;
using BrineNix.ToolBox.Model;
using BrineNix.ToolBox.Model.Data;
using Xunit;

namespace BrineNix.ToolBox.Tests
{
    public class MapsExtentionTests
    {
        [Fact]
        public void ToolDtos_MapToTools_WithEachFieldAndANewToolForNull()
        {
            var dtos = new List<ToolDto>
            {
                new ToolDto { UsingId = 7, TId = 12, Name = "Brush", Ico = "b.png", Summary = "paints", Version = "1.2", Category = "Paint" },
                null
            };

            var tools = dtos.MapsToList();

            Assert.Equal(2, tools.Count);
            var t = tools[0];
            Assert.Equal(new object[] { 7, 12, "Brush", "b.png", "paints", "1.2", "Paint" },
                new object[] { t.UsingId, t.TID, t.Name, t.Ico, t.Summary, t.Version, t.Category });
            Assert.NotNull(tools[1]);
            Assert.Null(tools[1].Name);
            // Calling the extension method on a null list returns an empty list rather than
            // throwing.
            Assert.Empty(((List<ToolDto>)null).MapsToList());
        }

        [Fact]
        public void NoticeDtos_MapToNotices()
        {
            var notices = new List<NoticeDto> { new NoticeDto { Ad_Name = "Sale" }, null }.MapsToList();

            Assert.Equal("Sale", notices[0].Ad_Name);
            Assert.Null(notices[1].Ad_Name);
        }
    }
}
