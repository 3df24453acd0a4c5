/*
 * Checks the holiday dialog lenda.Form2, opened from button1. InDialog arms a timer that runs the
 * actions and then closes the dialog, and Add sets a date and a radio button and clicks add. The
 * test then checks three things: the saved file, the colours the entries add to a confirmed month,
 * and deletion after a restart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    public class HolidayTests : Ui
    {
        /// <summary>Opens the holiday dialog with button1 and runs act in it.</summary>
        static void InDialog(Form1 f, Action<Form> act)
        {
            // The timer must be armed before the click, because ShowDialog runs its own loop until
            // buttonclose ends it.
            OnDialog(d =>
            {
                Assert.Equal("lenda.Form2", d.GetType().FullName);
                act(d);
                Click(d, "buttonclose");
            });
            Click(f, "button1");
        }

        static void Add(Form d, DateTime day, string kind)
        {
            Find<DateTimePicker>(d, "dateTimePicker1").Value = day;
            Find<RadioButton>(d, kind).Checked = true;
            Click(d, "buttontuika");
        }

        [Fact]
        public void HolidaysAndMarksAreSavedAndColourTheirDays()
        {
            var f = Start();
            string[] before = Confirm(f).Split(',');
            var where = new Rectangle(0, 0, 360, 534);
            int red = Count(Preview(f), where, Color.Red);
            // Before adding there is no lime at all; afterwards lime appears and red grows by more
            // than 20.
            Assert.Equal(0, Count(Preview(f), where, Color.Lime));

            int y = int.Parse(before[0]), m = int.Parse(before[1]);
            InDialog(f, d =>
            {
                Add(d, new DateTime(y, m, 10), "radioButtonshukujitu");
                Add(d, new DateTime(y, m, 15), "radioButtontaian");
            });
            string file = Path.Combine(dir, "shukujitudat.hld");
            string d10 = new DateTime(y, m, 10).ToString("yyyy/MM/dd"), d15 = new DateTime(y, m, 15).ToString("yyyy/MM/dd");
            // Entries are joined by ';' with none at the end; the plain holiday is a bare date,
            // and the taian entry ends in 1.
            Assert.Equal(d10 + ";" + d15 + "1", File.ReadAllText(file));

            Confirm(f);
            Assert.True(Count(Preview(f), where, Color.Lime) > 20);
            Assert.True(Count(Preview(f), where, Color.Red) > red + 20);

            // After a restart the dialog shows both; the deleted one is gone from the file.
            f.Dispose();
            f = Start();
            InDialog(f, d =>
            {
                var list = Find<ListBox>(d, "listBox1");
                Assert.Equal(2, list.Items.Count);
                // The file ends up holding only the second entry, so only the first click removed
                // anything; with SelectedIndex at -1 the handler does nothing.
                list.SelectedIndex = 0;
                Click(d, "buttondel");
                Click(d, "buttondel");
                list.SelectedIndex = -1;
                Click(d, "buttondel");
            });
            Assert.Equal(d15 + "1", File.ReadAllText(file));
        }
    }
}
