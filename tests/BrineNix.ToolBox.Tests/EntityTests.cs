/*
 * Checks Tool's derived texts and notifications, and WorksViewDto's cover list. Time strings read
 * Unix seconds and show them as local time. The category texts drop their category part when
 * Category is empty, and Price_type -1 sets the extension flag. ImgPath pairs the first file's
 * cover with the default cover.
 */
using System;
using System.Collections.Generic;
using BrineNix.ToolBox.Model.Entity;
using Xunit;

namespace BrineNix.ToolBox.Tests
{
    public class EntityTests
    {
        [Fact]
        public void Tool_TimeTextsAreUnixSecondsInLocalTime()
        {
            var tool = new Tool { update_time = "86400", create_time = "0", expire_time = "1767225600" };

            // The expected strings use the same local conversion, so the test holds in any time
            // zone. 86400 seconds is one day after the epoch.
            Func<long, string> local = s => DateTimeOffset.FromUnixTimeSeconds(s).LocalDateTime.ToString("yyyy-MM-dd HH:mm");
            Assert.Equal(local(86400), tool.update_timeString);
            Assert.Equal(local(0), tool.create_timeString);
            Assert.Equal(local(1767225600), tool.expire_timeString);
        }

        [Fact]
        public void Tool_CategoryTexts_WithAndWithoutCategory()
        {
            var tool = new Tool { Name = "Brush", Category = "Paint" };
            Assert.Equal("Brush ( Paint )", tool.NameCategory);
            Assert.Equal("租期中-Paint )", tool.ToolNameCategory);
            Assert.Equal("租期中（套件）Brush ( Paint )", tool.overdueCategory);

            // An empty Category removes the bracketed category from every text, leaving the name
            // or just the rental label.
            tool.Category = string.Empty;
            Assert.Equal("Brush", tool.NameCategory);
            Assert.Equal("租期中", tool.ToolNameCategory);
            Assert.Equal("租期中", tool.overdueCategory);
        }

        [Fact]
        public void Tool_PriceTypeMinusOne_ShowsExtension_AndSettersNotify()
        {
            var tool = new Tool();
            int raised = 0;
            tool.PropertyChanged += (s, e) => raised++;

            tool.Price_type = -1;
            Assert.True(tool.IsShowExtension);
            // One Price_type assignment raises PropertyChanged twice. The test counts the events
            // but does not check their names.
            Assert.Equal(2, raised);

            tool.Price_type = 2;
            // Setting 2 clears the flag and keeps the stored value.
            Assert.False(tool.IsShowExtension);
            Assert.Equal(2, tool.Price_type);

            raised = 0;
            tool.DownPBValue = 50;
            tool.IsDownload = true;
            tool.Value = 0.5;
            // Each of these three setters raises exactly one event.
            Assert.Equal(3, raised);
        }

        [Fact]
        public void WorksViewDto_ImgPath_IsFirstFileCoverThenDefaultCover()
        {
            var works = new WorksViewDto
            {
                DefaultCoverFileUrl = "default.png",
                Files = new List<WorksPath> { new WorksPath { CoverFileUrl = "one.png" }, new WorksPath { CoverFileUrl = "two.png" } }
            };
            // ImgPath always has two entries: the first file's cover, then the default cover. With
            // no Files, the first entry is null rather than left out.
            Assert.Equal(new[] { "one.png", "default.png" }, works.ImgPath);

            var empty = new WorksViewDto { DefaultCoverFileUrl = "default.png" };
            Assert.Equal(new[] { null, "default.png" }, empty.ImgPath);
        }
    }
}
