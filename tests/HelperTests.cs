/*
 * Exercises Helper's log, help-path and help-viewer calls against the real file system, executable
 * folder and environment. Results depend on what the log file already holds and on the viewer the
 * test run configures.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.U8.Ex.ResourceServer.Tests
{
    public class HelperTests
    {
        [Fact]
        public void LogAppendsOneDatedInfoLine()
        {
            // Under Mono on Linux the fixed path is one file of that literal name in the working directory.
            const string logFile = @"C:\U8SOFT\CKGL\LOG.TXT";
            // Counts existing lines so the test holds whatever earlier runs left: with 5 lines
            // before, it expects 6, the new one at index 5.
            int before = File.Exists(logFile) ? File.ReadAllLines(logFile).Length : 0;
            Helper.Log("voucher 42 saved");
            string[] lines = File.ReadAllLines(logFile);
            Assert.Equal(before + 1, lines.Length);
            Assert.Matches("^Date:.+ INFO:voucher 42 saved$", lines[before]);
        }

        [Fact]
        public void HelpFilesSitInTheHelpFolderBesideTheExecutable()
        {
            string help = Path.GetDirectoryName(Application.ExecutablePath) + "\\Help\\";
            Assert.Equal(help + "IM_zh-CN.chm", Helper.GetHelpURL("IM"));
            Assert.Equal(help + "IM_zh-CN.chm", Helper.GetHelpURL("im"));
            // "GL", which is not "IM", gets the EX file, which is also the default HelpURL.
            Assert.Equal(help + "EX_zh-CN.chm", Helper.GetHelpURL("GL"));
            Assert.Equal(help + "EX_zh-CN.chm", Helper.HelpURL);
        }

        [Fact]
        public void ShowHelpHandsTheViewerTheTopicOfTheSystemsHelpFile()
        {
            // The test run sets MONO_HELP_VIEWER to stubs/help-viewer, which records its argument here.
            string record = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("HELP_VIEWER_LOG", record);
            Helper.ShowHelp(new Control(), 12, "IM");
            // The viewer may write after ShowHelp returns, so this polls up to 100 times at 100
            // ms, about 10 seconds, until the record is non-empty.
            for (int i = 0; i < 100 && new FileInfo(record).Length == 0; i++)
                Thread.Sleep(100);
            // The viewer receives the file path with a forward slash before Help, followed by
            // "::/" and the topic number as an .htm page.
            Assert.Equal(Path.GetDirectoryName(Application.ExecutablePath) + "/Help/IM_zh-CN.chm::/12.htm", File.ReadAllText(record).TrimEnd('\n'));
        }

        [Fact]
        public void ShowHelpWithoutASystemIDRaisesNothing()
        {
            Assert.Null(Record.Exception(() => Helper.ShowHelp(new Control(), 12, null)));
        }
    }
}
