/*
 * Runs MyDumpTest.dll as a child process and reads its output until a second line ending in "start
 * wait" appears, then checks the collected lines.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Xunit;

namespace MyDumpTest
{
    public class LockTest
    {
        [Fact]
        public void ThreadsQueueBehindOneHolder()
        {
            Process process = Process.Start(new ProcessStartInfo("dotnet", "MyDumpTest.dll") { RedirectStandardOutput = true });
            List<string> lines = new List<string>();
            int holders = 0;
            string line;
            // Reading stops once two lines have ended in "start wait", or when the output ends.
            while (holders < 2 && (line = process.StandardOutput.ReadLine()) != null)
            {
                lines.Add(line);
                holders += line.EndsWith("start wait") ? 1 : 0;
            }
            process.Kill();
            Assert.True(lines.FindAll(l => l == "before lock").Count > 20);
            // Only the text after the first " and " of each line is compared, so one wait must end
            // before the next one starts.
            Assert.Equal(new[] { "start wait", "wait over", "start wait" }, lines.FindAll(l => l.Contains(" and ")).ConvertAll(l => l.Split(" and ")[1]));
        }
    }
}
