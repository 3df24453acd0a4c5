/*
 * Drives the main calendar window through its named controls, using the Ui helpers to start it in
 * a fresh folder, drop pictures, click buttons and read the preview image back. Each test starts a
 * new Form1 and judges the result in one of two ways: it counts preview pixels close to a colour,
 * or it splits the comma-separated record that confirming a month appends to listBox1. Record
 * fields are read by position as the assertions use them: 0 year, 1 month, 4 and 5 top and left, 6
 * title layout, 9 an amount added to the left, and 11 the backing level.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cp.Tests
{
    public class CalendarTests : Ui
    {
        [Fact]
        public void StartSetsTodayFontsAndHolidayFile()
        {
            var f = Start();
            Assert.Equal("cp 2.3", f.Text);
            string year = DateTime.Today.Year.ToString();
            // The last two digits of the year are split over two combos: the third digit goes in
            // comboBox1 and the fourth in comboBox2.
            Assert.Equal(year.Substring(2, 1) + year.Substring(3, 1),
                Find<ComboBox>(f, "comboBox1").Text + Find<ComboBox>(f, "comboBox2").Text);
            Assert.Equal(DateTime.Today.Month, Convert.ToInt32(Find<ComboBox>(f, "comboBox3").Text));
            Assert.NotEmpty(Find<ComboBox>(f, "comboBoxfont").Items);
            // The holiday file is written at start even though no holiday has been added.
            Assert.True(File.Exists(Path.Combine(dir, "shukujitudat.hld")));
            Assert.Equal(3, Find<TabControl>(f, "tabControl1").TabCount);
        }

        [Fact]
        public void OpenTakesPicturesOnly()
        {
            var f = Start();
            // The path is not a picture and is never written, so the drop is ignored and no file
            // name is shown.
            Drop(f, Path.Combine(dir, "notes.txt"));
            Assert.Equal("", Find<Label>(f, "labelfname").Text);

            Drop(f, Picture("photo.png", Color.Blue));
            Assert.Equal("photo.png", Find<Label>(f, "labelfname").Text);
            Assert.Equal("600", Find<Label>(f, "labelwidth").Text);
            Assert.Equal("400", Find<Label>(f, "labelheight").Text);
            Assert.EndsWith(" %", Find<Label>(f, "labelkakudairitu").Text);
            // 600×400 fitted to the 360×534 frame: 360×240, centred from y 147.
            Assert.True(Count(Preview(f), new Rectangle(0, 150, 360, 230), Color.Blue) > 360 * 220);
        }

        [Fact]
        public void ZoomMoveAndClearThePicture()
        {
            var f = Start();
            Drop(f, Picture("photo.png", Color.Blue));
            string zoom = Find<Label>(f, "labelkakudairitu").Text;

            // buttonl10 raises trackBar1 by 10 from 100, label2 mirrors the value, and the zoom
            // percentage changes with it; buttons10 takes it back down by 10.
            Click(f, "buttonl10");
            Assert.Equal(110, Find<TrackBar>(f, "trackBar1").Value);
            Assert.Equal("110", Find<Label>(f, "label2").Text);
            Assert.NotEqual(zoom, Find<Label>(f, "labelkakudairitu").Text);
            Click(f, "buttons10");
            Assert.Equal(100, Find<TrackBar>(f, "trackBar1").Value);

            // Column 5 at mid height lies inside the centred blue band; moving the picture right
            // uncovers it, so it turns white.
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Preview(f)).GetPixel(5, 267).ToArgb());
            Click(f, "buttonr10");
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)Preview(f)).GetPixel(5, 267).ToArgb());
            // The band ends near y 387 (147 + 240), so two moves up leave y 385 uncovered.
            Click(f, "buttonu10");
            Click(f, "buttonu10");
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)Preview(f)).GetPixel(200, 385).ToArgb());

            Click(f, "buttongazouclear");
            Assert.Equal("", Find<Label>(f, "labelfname").Text);
            // Clearing leaves no blue anywhere in the whole 360×534 preview.
            Assert.Equal(0, Count(Preview(f), new Rectangle(0, 0, 360, 534), Color.Blue));
        }

        [Fact]
        public void ShowAndConfirmAMonth()
        {
            var f = Start();
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Click(f, "buttonhyouji");
            var panel = Find<Panel>(f, "panel1");
            Assert.True(panel.Visible);
            Assert.True(Find<Button>(f, "buttonkakutei").Enabled);

            // Confirming hides the panel and appends a record; the month is compared as a number
            // because its text may be padded.
            Click(f, "buttonkakutei");
            Assert.False(panel.Visible);
            string[] record = ((string)Find<ListBox>(f, "listBox1").Items[0]).Split(',');
            Assert.Equal(DateTime.Today.Year.ToString(), record[0]);
            Assert.Equal(DateTime.Today.Month, Convert.ToInt32(record[1]));
            // The title layout starts as year and month centred (4), whatever the month.
            Assert.Equal("4", record[6]);
            // The calendar is drawn on the preview where the panel stood (30 pixels less).
            var where = new Rectangle(panel.Left - 30, panel.Top - 30, panel.Width, panel.Height);
            // Both black and red pixels must appear inside the area the panel covered.
            Assert.True(Count(Preview(f), where, Color.Black) > 100);
            Assert.True(Count(Preview(f), where, Color.Red) > 20);
        }

        [Fact]
        public void TitleLayoutFollowsTheRadioButtons()
        {
            var f = Start();
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Find<ComboBox>(f, "comboBox3").Text = "12";
            Find<CheckBox>(f, "checkBoxnen").Checked = false;
            Find<RadioButton>(f, "radioButtonmigi").Checked = true;
            // With the year check off and radioButtonmigi set, the layout code is 2; with the year
            // on and radioButtonhidari it is 3, against 4 by default.
            Assert.Equal("2", Confirm(f).Split(',')[6]);
            // The confirmed December keeps its title's place whatever month the combo then shows.
            var drawn = (Bitmap)Preview(f).Clone();
            Find<ComboBox>(f, "comboBox3").Text = " 7";
            f.txtreset();
            var now = (Bitmap)Preview(f);
            // Every pixel is compared, so any shift of the title fails the test.
            Assert.True(Enumerable.Range(0, drawn.Width * drawn.Height).All(i => drawn.GetPixel(i % drawn.Width, i / drawn.Width) == now.GetPixel(i % drawn.Width, i / drawn.Width)));
            Find<CheckBox>(f, "checkBoxnen").Checked = true;
            Find<RadioButton>(f, "radioButtonhidari").Checked = true;
            Assert.Equal("3", Confirm(f).Split(',')[6]);
        }

        [Fact]
        public void EditAndCancelGiveTheRecordBack()
        {
            var f = Start();
            string record = Confirm(f);
            var list = Find<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            // With a single record, editing takes it out of the list, leaving it empty, and
            // reopens the panel; after the panel is moved, cancel must put back the record as it
            // was, so the move is dropped.
            Click(f, "buttonedit");
            Assert.Empty(list.Items);
            Assert.True(Find<Panel>(f, "panel1").Visible);

            Find<Panel>(f, "panel1").Left += 40;
            Click(f, "buttoncancel");
            Assert.False(Find<Panel>(f, "panel1").Visible);
            Assert.Equal(new object[] { record }, list.Items.Cast<object>());
        }

        [Fact]
        public void DeleteAndResetAskFirst()
        {
            var f = Start();
            Confirm(f);
            Confirm(f);
            var list = Find<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;

            // The answer is queued before the click because the confirmation box blocks inside its
            // own loop until the timer answers it. Cancel keeps both records, OK deletes the
            // selected one, and reset with OK clears all of them.
            AnswerMessage(DialogResult.Cancel);
            Click(f, "buttondel");
            Assert.Equal(2, list.Items.Count);
            AnswerMessage(DialogResult.OK);
            Click(f, "buttondel");
            Assert.Single(list.Items);

            AnswerMessage(DialogResult.OK);
            Click(f, "buttonreset");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void PlaceBesideAndCentre()
        {
            var f = Start();
            string[] first = Confirm(f).Split(',');
            Find<ListBox>(f, "listBox1").SelectedIndex = 0;
            // buttonrf puts the panel to the right of the first record: Left is field 5 plus field
            // 9 plus the trackBarw value of 12, and Top is field 4.
            Find<TrackBar>(f, "trackBarw").Value = 12;
            Click(f, "buttonhyouji");
            var panel = Find<Panel>(f, "panel1");

            Click(f, "buttonrf");
            Assert.Equal(int.Parse(first[5]) + int.Parse(first[9]) + 12, panel.Left);
            Assert.Equal(int.Parse(first[4]), panel.Top);
            Find<TrackBar>(f, "trackBarw").Value = 0;
            // After trackBarw is zeroed, buttonyoko brings both the trackbar and labelyoko back to
            // 12.
            Click(f, "buttonyoko");
            Assert.Equal(12, Find<TrackBar>(f, "trackBarw").Value);
            Assert.Equal("12", Find<Label>(f, "labelyoko").Text);

            Click(f, "buttonyokoc");
            Click(f, "buttontatec");
            // Centring uses a 420×594 area, so a panel 200 wide would get Left (420 − 200) / 2 =
            // 110.
            Assert.Equal((420 - panel.Width) / 2, panel.Left);
            Assert.Equal((594 - panel.Height) / 2, panel.Top);
        }

        [Fact]
        public void BackingLightensThePictureBehindTheCalendar()
        {
            var f = Start();
            // The black picture fills the 360×534 frame exactly, so any grey in the panel area
            // comes from the backing.
            Drop(f, Picture("dark.png", Color.Black, 360, 534));
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Click(f, "buttonhyouji");
            var panel = Find<Panel>(f, "panel1");
            var where = new Rectangle(panel.Left - 30, panel.Top - 30, panel.Width, panel.Height);
            Find<CheckBox>(f, "checkBoxtukihaikei").Checked = true;
            Assert.True(Find<TrackBar>(f, "trackBarhaikei").Enabled);
            Click(f, "buttonkakutei");
            // With the backing on, trackBarhaikei is enabled and field 11 is 128, and more than
            // half the panel area turns mid grey; with the backing off the field is 256.
            Assert.Equal("128", ((string)Find<ListBox>(f, "listBox1").Items[0]).Split(',')[11]);
            Assert.True(Count(Preview(f), where, Color.FromArgb(128, 128, 128)) > where.Width * where.Height / 2);

            Find<CheckBox>(f, "checkBoxtukihaikei").Checked = false;
            Assert.Equal("256", Confirm(f).Split(',')[11]);
        }

        [Fact]
        public void NewStartsOverAndListSwitchHidesCalendars()
        {
            var f = Start();
            Drop(f, Picture("photo.png", Color.Blue));
            Confirm(f);
            var tabs = Find<TabControl>(f, "tabControl1");
            tabs.SelectedIndex = 0;
            var all = new Rectangle(0, 0, 360, 534);
            // The black count on tab 0 measures the confirmed calendar. Unchecking
            // checkBoxhaikeilisthyouji must cut it below a tenth.
            int drawn = Count(Preview(f), all, Color.Black);
            Assert.True(drawn > 100);
            Find<CheckBox>(f, "checkBoxhaikeilisthyouji").Checked = false;
            Assert.True(Count(Preview(f), all, Color.Black) < drawn / 10);

            // buttonsinki empties the list and drops the picture, and buttonend hides the window.
            Click(f, "buttonsinki");
            Assert.Empty(Find<ListBox>(f, "listBox1").Items);
            Assert.Equal("", Find<Label>(f, "labelfname").Text);

            Click(f, "buttonend");
            Assert.False(f.Visible);
        }
    }
}
