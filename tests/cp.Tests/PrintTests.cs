using System;
using System.Drawing;
using System.Drawing.Printing;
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

            // On a page in 1/100 inch the picture, 680 × 453 from (57, 335) on the 96 dpi A4 page, ends at (767, 821).
            using (var page = new Bitmap(827, 1169))
            using (var g = Graphics.FromImage(page))
            {
                Call(f, "pd_PrintPageGazou", f, new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), null));
                Assert.Equal(15 * 15, Count(page, new Rectangle(750, 805, 15, 15), Color.Blue));
                Assert.Equal(0, Count(page, new Rectangle(770, 824, 15, 15), Color.Blue));
            }

            before = Printed();
            OnDialog(d => ((Button)d.AcceptButton).PerformClick());
            Click(f, "buttonprintset");
            Assert.True(WaitFor(() => Printed() > before, 30));
        }
    }
}
