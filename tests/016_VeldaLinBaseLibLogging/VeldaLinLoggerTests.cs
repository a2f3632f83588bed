/*
 * Tests check that the logger writes each entry as one tab-separated line into a file named after
 * the application and the current day. They also check that an entry whose format string cannot be
 * filled from its arguments is skipped, and that later entries are still written.
 */
using System;
using System.IO;
using VeldaLin.BaseLib.Logging;
using Xunit;

namespace VeldaLin.Tests.Logging
{
    public class VeldaLinLoggerTests
    {
        /// <summary>
        /// Each test gets its own empty temporary folder, because the file name depends only on the
        /// logger name and the day.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "veldalin-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void WritesEachEntryToTheDaysFileInColumns()
        {
            using (var logger = new VeldaLinLogger("LogTest", "1.2.3") { LoggingPath = NewFolder() })
            {
                logger.Info("Ausleihe", "Verleihen", "Medium {0} verliehen", 4711);
                logger.Error("Ausleihe", "Zurueck", new InvalidOperationException("kaputt"));

                // The expected name is the logger name, an underscore, the day as yyyyMMdd, and
                // ".txt".
                Assert.Equal("LogTest_" + DateTime.Now.ToString("yyyyMMdd") + ".txt", Path.GetFileName(logger.FileName));
                string[] lines = File.ReadAllLines(logger.FileName);
                // Column 0 is not compared; columns 1 to 5 hold level, version, the two category
                // texts and the formatted message.
                string[] columns = lines[0].Split('\t');
                Assert.Equal(new[] { "Info", "1.2.3", "Ausleihe", "Verleihen", "Medium 4711 verliehen" }, new[] { columns[1], columns[2], columns[3], columns[4], columns[5] });
                Assert.Contains("kaputt", lines[1]);
            }
        }

        [Fact]
        public void DropsAnEntryWhoseFormatDoesNotMatchItsArguments()
        {
            using (var logger = new VeldaLinLogger("LogTest", "1") { LoggingPath = NewFolder() })
            {
                // "{1}" needs a second argument but only one is passed, so formatting fails.
                logger.Warning("C", "F", "Wert {1}", "nur einer");
                logger.Debug("C", "F", "danach");

                string[] lines = File.ReadAllLines(logger.FileName);
                // A single line proves the failed Warning left nothing in the file.
                Assert.Single(lines);
                Assert.EndsWith("danach", lines[0]);
            }
        }
    }
}
