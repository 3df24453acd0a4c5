using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    /// <summary>Needs the printer stand-in (stubs/printer.sh): each page becomes a PDF in ~/PDF.</summary>
    public class PrintTests : Ui
    {
        static readonly string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>The time the newest page was written; cups-pdf reuses the file name.</summary>
        static DateTime Printed()
        {
            return Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").Select(File.GetLastWriteTimeUtc).DefaultIfEmpty().Max() : default(DateTime);
        }

        [Fact]
        public void PrintAndPrintWithTheDialogWritePages()
        {
            var f = Start();
            Drop(f, Picture("photo.png", Color.Blue));
            Confirm(f);
            DateTime before = Printed();

            Click(f, "buttonprint");
            Assert.True(WaitFor(() => Printed() > before, 30));

            before = Printed();
            OnDialog(d => ((Button)d.AcceptButton).PerformClick());
            Click(f, "buttonprintset");
            Assert.True(WaitFor(() => Printed() > before, 30));
        }
    }
}
