/*
 * Tests desktop mode, where the main window hides and a Form3 shows the page. Desktop waits for
 * that Form3 to appear among the open forms. Menu fires an item of its picture's context menu,
 * found by its text. The files left in the working folder (cp.jpg, cpbak.jpg, dtcdat.hcd,
 * cpbakdat.hcd) carry the state across restarts and back into Form1.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    public class DesktopTests : Ui
    {
        static Form3 Desktop()
        {
            Form3 f3 = null;
            // Form3 may open after the checkbox handler returns, so events are pumped until it
            // does; the assignment inside the lambda keeps the form that was found.
            Assert.True(WaitFor(() => (f3 = Application.OpenForms.OfType<Form3>().FirstOrDefault()) != null));
            return f3;
        }

        static void Menu(Form3 f3, string text)
        {
            // Single throws when no item, or more than one, has the text; DoEvents lets the item's
            // window changes run.
            Find<PictureBox>(f3, "pictureBox1").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void DesktopModeOpensSavesAndGoesBack()
        {
            var f = Start();
            Drop(f, Picture("photo.png", Color.Blue));
            string record = Confirm(f);
            Find<TabControl>(f, "tabControl1").SelectedIndex = 2;
            Find<CheckBox>(f, "checkBoxdesktop").Checked = true;
            Form3 f3 = Desktop();
            Assert.False(f.Visible);
            Assert.True(f3.Visible);
            // Turning desktop mode on writes these files, and the backup data holds the confirmed
            // record.
            Assert.True(File.Exists("cp.jpg") && File.Exists("cpbak.jpg") && File.Exists("dtcdat.hcd"));
            Assert.Contains(record, File.ReadAllText("cpbakdat.hcd"));
            Assert.True(Count(Find<PictureBox>(f3, "pictureBox1").Image, new Rectangle(0, 0, f3.Width, f3.Height), Color.Blue) > 100);

            // Started again with cp.jpg there, it goes to the desktop by itself.
            f.Dispose();
            f3.Dispose();
            // A new start in the same folder finds cp.jpg, opens Form3 at once and restores the
            // list.
            f = Start();
            f3 = Desktop();
            Assert.Equal(new object[] { record }, Find<ListBox>(f, "listBox1").Items.Cast<object>());

            // 今日の日付を表示 hands over to a new desktop calendar; Form1 is not started again.
            int fonts = Find<ComboBox>(f, "comboBoxfont").Items.Count;
            Menu(f3, "今日の日付を表示");
            // The old Form3 disposes itself, and exactly one new one must remain.
            Assert.True(WaitFor(() => f3.IsDisposed));
            f3 = Application.OpenForms.OfType<Form3>().Single();
            Assert.False(f.Visible);
            Assert.Equal(fonts, Find<ComboBox>(f, "comboBoxfont").Items.Count);
            Assert.Equal(new object[] { record }, Find<ListBox>(f, "listBox1").Items.Cast<object>());

            // Going back shows Form1, closes every Form3 and deletes cp.jpg, so the next start
            // stays on the A4 calendar.
            Menu(f3, "A4カレンダーへ戻る");
            Assert.True(f.Visible);
            Assert.True(f3.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<Form3>());
            Assert.False(File.Exists("cp.jpg"));

            Click(f, "buttonsinki");
            Assert.Empty(Find<ListBox>(f, "listBox1").Items);
            // After buttonsinki empties the list, buttondtcbakyomikomi reloads the record and
            // takes cpbak.jpg as the picture.
            Click(f, "buttondtcbakyomikomi");
            Assert.Equal(new object[] { record }, Find<ListBox>(f, "listBox1").Items.Cast<object>());
            Assert.Equal("cpbak.jpg", Find<Label>(f, "labelfname").Text);
        }

        [Fact]
        public void DesktopAreaStartsAtTheCalendarWithoutAPicture()
        {
            var f = Start();
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Click(f, "buttonhyouji");
            // With no picture loaded, the test expects Form3's tl to equal 450, the Left given to
            // the panel before confirming.
            Find<Panel>(f, "panel1").Left = 450;
            Click(f, "buttonkakutei");
            Find<TabControl>(f, "tabControl1").SelectedIndex = 2;
            Find<CheckBox>(f, "checkBoxdesktop").Checked = true;
            Assert.Equal(450, Desktop().tl);
        }
    }
}
