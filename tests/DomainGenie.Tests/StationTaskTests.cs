/*
 * Checks StationTask's timed runs. A recurring task fires AsynTaskCompleted repeatedly until Stop,
 * a Web action run is reported, and a throwing RecurringTask is not. GetRealAppPath picks a bin
 * subfolder only when that folder holds app.ini.
 */
using System;
using System.IO;
using System.Threading;
using BlackBox;
using Xunit;

namespace DomainGenie.Tests
{
    public class StationTaskTests
    {
        [Fact]
        public void RecurringTaskReportsEachRunUntilStopped()
        {
            StationTask task = new StationTask(50);
            int completed = 0;
            AsynTaskCompletedEventArgs last = null;
            task.AsynTaskCompleted += (sender, e) =>
            {
                last = e;
                Interlocked.Increment(ref completed);
            };

            task.Start();
            // At a 50 ms interval, 600 ms should give several runs; the count taken 100 ms after
            // Stop must not grow over the next 300 ms.
            Thread.Sleep(600);
            task.Stop();
            Thread.Sleep(100);
            int afterStop = completed;
            Thread.Sleep(300);

            Assert.True(afterStop > 1);
            Assert.IsType<object[]>(last.Result);
            Assert.NotEqual(default(DateTime), last.LastUpdated);
            Assert.Equal(afterStop, completed);
        }

        private class FailingTask : StationTask
        {
            public FailingTask() : base(20)
            {
            }

            public override object RecurringTask()
            {
                throw new InvalidOperationException();
            }
        }

        [Fact]
        public void WebRunsAreReportedAndFailingRunsAreNot()
        {
            // Each task gets its own counter, and the count must be zero exactly when the task is
            // the failing one.
            foreach (StationTask task in new[] { new StationTask(20, 1000, 0, ZAction.Web, null), new FailingTask() })
            {
                int completed = 0;
                task.AsynTaskCompleted += (sender, e) => Interlocked.Increment(ref completed);

                task.Start();
                Thread.Sleep(300);
                task.Stop();

                Assert.Equal(task is FailingTask, completed == 0);
            }
        }

        [Fact]
        public void RealAppPathPrefersBinWhenItHoldsAppIni()
        {
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin");
            // Without bin\app.ini the path is the base directory itself, still ending with a
            // backslash.
            Assert.False(StationTask.GetRealAppPath().EndsWith(@"bin\"));
            Assert.EndsWith(@"\", StationTask.GetRealAppPath());
            Directory.CreateDirectory(bin);
            try
            {
                // An empty app.ini is enough because only its presence in bin is checked; the
                // finally block removes bin recursively.
                File.WriteAllText(Path.Combine(bin, "app.ini"), "");
                Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + @"bin\", StationTask.GetRealAppPath());
            }
            finally
            {
                Directory.Delete(bin, true);
            }
        }
    }
}
