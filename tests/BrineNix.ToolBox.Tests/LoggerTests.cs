/*
 * Checks that Logger appends to a file named by the current date, inside a log folder under the
 * current directory. Plain text becomes one line with a time stamp. An exception becomes a timed
 * Message line followed by an InnerException line.
 */
using System;
using System.IO;
using BrineNix.ToolBox.Model;
using Xunit;

namespace BrineNix.ToolBox.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void Log_AppendsTimedLinesToTodaysFileUnderCurrentFolder()
        {
            string old = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The log location follows the current directory, so the test switches to a fresh
                // temp folder. The finally block restores the directory before deleting the
                // folder.
                Environment.CurrentDirectory = dir;
                Logger.Instance.Log("first entry");
                Logger.Instance.Log(new InvalidOperationException("second entry"));

                string file = Path.Combine(dir, "dratetro-works-fireworks-log", DateTime.Now.ToString("yyyyMMdd") + ".txt");
                string[] lines = File.ReadAllLines(file);
                Assert.Matches(@"^\d\d:\d\d:\d\d first entry$", lines[0]);
                Assert.Matches(@"^\d\d:\d\d:\d\d Message:second entry$", lines[1]);
                // The InnerException line is written even though this exception has no inner
                // exception.
                Assert.StartsWith("InnerException:", lines[2]);
            }
            finally
            {
                Environment.CurrentDirectory = old;
                Directory.Delete(dir, true);
            }
        }
    }
}
