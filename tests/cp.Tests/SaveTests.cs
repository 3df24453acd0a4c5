/*
 * Calls the private furiwake for each of four modes, passing true, and reads back the cp.jpg it
 * writes. For each mode it expects the listed page size, more than a tenth of the page in blue,
 * over 100 black pixels and an all-white bottom 20 rows. The file is deleted after each pass, so
 * every check reads the page of its own mode.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    public class SaveTests : Ui
    {
        [Fact]
        public void EachModeWritesItsPageWithTheCalendar()
        {
            var f = Start();
            Drop(f, Picture("photo.png", Color.Blue));
            Confirm(f);
            // Modes 2 and 3 share a size; modes 0 and 1 match the 420×594 area and the 360×534
            // preview frame.
            var sizes = new[] { new Size(420, 594), new Size(360, 534), new Size(794, 1123), new Size(794, 1123) };
            for (byte mode = 0; mode < 4; mode++)
            {
                Call(f, "furiwake", mode, true);
                using (var page = new Bitmap(Image.FromFile("cp.jpg")))
                {
                    Assert.Equal(sizes[mode], page.Size);
                    var all = new Rectangle(Point.Empty, page.Size);
                    Assert.True(Count(page, all, Color.Blue) > page.Width * page.Height / 10, "picture, mode " + mode);
                    Assert.True(Count(page, all, Color.Black) > 100, "calendar, mode " + mode);
                    // Equality with Width × 20 means every pixel in the bottom 20 rows is near
                    // white.
                    Assert.True(Count(page, new Rectangle(0, page.Height - 20, page.Width, 20), Color.White) == page.Width * 20, "white margin, mode " + mode);
                }
                File.Delete("cp.jpg");
            }
        }
    }
}
