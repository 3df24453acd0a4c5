using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cp.Tests
{
    /// <summary>
    /// Each test runs in a new working folder, as a user starts the program from a folder, and
    /// closes every window it opened.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "cp-tests-" + Guid.NewGuid().ToString("N"));
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Cancels a dialog that no test answers, so that the test fails instead of waiting.</summary>
        readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 };

        protected Ui()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            watchdog.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                {
                    d.DialogResult = DialogResult.Cancel;
                }
            };
            watchdog.Start();
        }

        public void Dispose()
        {
            watchdog.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Dispose();
            }
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        /// <summary>Starts cp 2.3 in the working folder and shows its main window.</summary>
        protected static Form1 Start()
        {
            var f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        protected static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a button, first opening the tab that holds it.</summary>
        protected static void Click(Form f, string name)
        {
            var button = Find<Button>(f, name);
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
            Application.DoEvents();
        }

        protected static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, all).GetValue(o);
        }

        protected static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, all).Invoke(o, args);
        }

        /// <summary>Writes a picture of one colour, as a user's photo.</summary>
        protected string Picture(string name, Color c, int w = 600, int h = 400)
        {
            string path = Path.Combine(dir, name);
            using (var b = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(c);
                b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Drops files on the window, as from a file manager.</summary>
        protected static void Drop(Form1 f, string path)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(f, "Form1_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Application.DoEvents();
        }

        /// <summary>Shows the current month and confirms it into the list, on the calendar tab.</summary>
        protected static string Confirm(Form1 f)
        {
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Click(f, "buttonhyouji");
            Click(f, "buttonkakutei");
            var list = Find<ListBox>(f, "listBox1");
            return (string)list.Items[list.Items.Count - 1];
        }

        /// <summary>
        /// Answers the next modal window from a timer, while its caller waits in the dialog's loop.
        /// </summary>
        protected static void OnDialog(Action<Form> answer)
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            DateTime end = DateTime.Now.AddSeconds(10);
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d != null || DateTime.Now > end)
                {
                    t.Stop();
                    t.Dispose();
                    if (d != null) answer(d);
                }
            };
            t.Start();
        }

        /// <summary>Answers the next message box with r and returns its text.</summary>
        protected static Func<string> AnswerMessage(DialogResult r)
        {
            string text = null;
            OnDialog(d =>
            {
                text = Get<string>(d, "msgbox_text");
                d.DialogResult = r;
            });
            return () => text;
        }

        /// <summary>Pumps events until done holds or the time is up.</summary>
        protected static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Counts the pixels of the image within r that are close to colour c.</summary>
        protected static int Count(Image image, Rectangle r, Color c)
        {
            var b = (Bitmap)image;
            int n = 0;
            for (int x = Math.Max(r.Left, 0); x < Math.Min(r.Right, b.Width); x++)
                for (int y = Math.Max(r.Top, 0); y < Math.Min(r.Bottom, b.Height); y++)
                {
                    Color p = b.GetPixel(x, y);
                    if (Math.Abs(p.R - c.R) + Math.Abs(p.G - c.G) + Math.Abs(p.B - c.B) < 60) n++;
                }
            return n;
        }

        protected static Image Preview(Form1 f)
        {
            return Find<PictureBox>(f, "pictureBox1").Image;
        }
    }
}
