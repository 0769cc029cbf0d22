/*
 * Checks computed texts and change notifications on data classes. TaskDetails.ShowTxt is tested
 * across sign-up states and time offsets, and LibCategoryResult is tested for its count texts.
 * LibResouceAwaysResult and FileDetails are tested for raising PropertyChanged with each
 * property's own name, in the order the properties are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineNix.ToolBox.Model.Data;
using Xunit;

namespace BrineNix.ToolBox.Tests
{
    public class DataTests
    {
        [Theory]
        [InlineData(1, 50.5, "还有2天2小时报名")]
        [InlineData(1, 5.5, "还有5小时报名")]
        [InlineData(1, 0.5, "已开始报名")]
        [InlineData(2, 30.5, "还剩1天6小时报名截止")]
        [InlineData(2, 5.5, "还剩5小时报名截止")]
        [InlineData(2, -30.5, "报名已截止1天6小时！")]
        [InlineData(2, -0.5, "报名已截止")]
        public void TaskDetails_ShowTxt_ForSignUpStatus(int status, double hoursAhead, string expected)
        {
            // BeginTime and EndTime get the same moment, so one offset drives whichever time the
            // status reads. The half hour keeps the whole-hour text steady while the test runs:
            // 50.5 hours shows as 2 days 2 hours.
            DateTime at = DateTime.Now.AddHours(hoursAhead);
            var task = new TaskDetails { TaskStatus = status, BeginTime = at, EndTime = at };

            // Under an hour shows no count: status 1 at 0.5 hours ahead gives the started text,
            // and status 2 at -0.5 gives the bare closed text. Longer spans show days and hours,
            // as in -30.5 giving 1 day 6 hours since closing.
            Assert.Equal(expected, task.ShowTxt);
        }

        [Fact]
        public void LibCategoryResult_CountTexts()
        {
            var category = new LibCategoryResult { DownloadMaterialCount = 3, MaterialCount = 10 };
            Assert.Equal("3/10", category.MaterialCountShow);
            // CateCount counts SubCategories and is 0 while that list is unset.
            Assert.Equal(0, category.CateCount);

            category.SubCategories = new List<LibCategoryResult> { new LibCategoryResult(), new LibCategoryResult() };
            Assert.Equal(2, category.CateCount);
        }

        [Fact]
        public void MaterialRows_SettersRaiseTheirOwnNames()
        {
            var material = new LibResouceAwaysResult();
            var raised = new List<string>();
            material.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            var settable = typeof(LibResouceAwaysResult).GetProperties().Where(p => p.CanWrite).ToList();
            foreach (var p in settable)
            {
                // Each property gets its type's default (0, false or null), which a fresh object
                // may already hold. The test therefore expects a setter to raise even when the
                // value does not change.
                p.SetValue(material, p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null);
            }
            // The raised names must match the GetProperties order one for one, so a setter that
            // also raised a second name would fail this check.
            Assert.Equal(settable.Select(p => p.Name), raised);

            var file = new FileDetails();
            raised.Clear();
            file.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            file.IsSelected = true;
            file.IsShowProgressbar = true;
            file.Value = 40;
            file.Is_public = true;
            file.ErrorStr = "too big";
            Assert.Equal(new[] { "IsSelected", "IsShowProgressbar", "Value", "Is_public", "ErrorStr" }, raised);
        }
    }
}
