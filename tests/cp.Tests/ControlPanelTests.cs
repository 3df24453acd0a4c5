/*
 * Checks a separate control-panel window, CP.Form1, whose buttons launch programs. A shell script
 * lays out the program files in the working folder, with HOME pointed at it. The test then reads
 * started.txt to see what ran, or captures the error box text when a program is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    /// <summary>The six programs are the stand-ins of stubs/programs.sh, laid out in the working folder.</summary>
    public class ControlPanelTests : Ui
    {
        [Fact]
        public void ButtonsStartTheirProgramOrSayItIsMissing()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "programs.sh");
            var layout = new ProcessStartInfo("sh", "\"" + script + "\"") { UseShellExecute = false, WorkingDirectory = dir };
            layout.EnvironmentVariables["HOME"] = dir;
            Process.Start(layout).WaitForExit();
            // On a Unix file system the backslash path is a single relative name under dir;
            // removing that folder makes Overwatch missing.
            Process.Start("rmdir", "\"" + Path.Combine(dir, @"C:\Program Files (x86)\Overwatch") + "\"").WaitForExit();
            var f = new CP.Form1();
            f.Show();

            Click(f, "Button1");
            Assert.True(WaitFor(() => File.Exists("started.txt")));
            Assert.Equal(new[] { "Steam.exe" }, File.ReadAllLines("started.txt"));

            // The answer is armed before the click because the error box blocks; message() reads
            // its text once the click returns.
            var message = AnswerMessage(DialogResult.OK);
            Click(f, "Button3");
            Assert.Equal("Error: Program Overwatch does not exist!", message());
            // started.txt is unchanged, so nothing was launched.
            Assert.Equal(new[] { "Steam.exe" }, File.ReadAllLines("started.txt"));

            // The install folder is there, its executable is not.
            File.Delete(Path.Combine(dir, @"C:\Program Files (x86)\Google\Chrome\Application\chrome.exe"));
            // Both spellings are removed, the backslash one as a single name in dir and the slash
            // one through nested folders.
            File.Delete(Path.Combine(dir, "C:/Program Files (x86)/Google/Chrome/Application/chrome.exe"));
            message = AnswerMessage(DialogResult.OK);
            Click(f, "Button2");
            Assert.Equal("Error: Program Chrome does not exist!", message());
        }
    }
}
