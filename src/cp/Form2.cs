/*
 * 祝日・六曜の設定ダイアログ。Form1 の shukujitu を一覧に表示し、日付を祝日または六曜
 * (1 大安, 2 赤口, 3 先勝) として追加・削除して、shukujituhozon() でファイルに保存する。
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace lenda
{
    public partial class Form2 : Form
    {
        private cp.Form1 f1;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The dialog must be shown with a cp.Form1 as its Owner. listBox1 then mirrors
            // f1.shukujitu index for index, and deleting relies on that.
            f1 = (cp.Form1)this.Owner;
            listBox1.Items.AddRange(f1.shukujitu.ToArray());
        }

        //追加
        private void buttontuika_Click(object sender, EventArgs e)
        {
            // Invariant culture keeps the slashes whatever the locale. A digit 1 to 3 is appended
            // for a mark; with no mark checked, the bare date is stored as a holiday.
            string s = dateTimePicker1.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            if (radioButtontaian.Checked)
            {
                s += "1";
            }
            else if (radioButtonshakkou.Checked)
            {
                s += "2";
            }
            else if (radioButtonsenshou.Checked)
            {
                s += "3";
            }
            // The entry is saved at once through Form1, then added to the list box so both lists
            // stay in step.
            f1.shukujitu.Add(s);
            f1.shukujituhozon();
            listBox1.Items.Add(s);
        }

        //削除
        private void buttondel_Click(object sender, EventArgs e)
        {
            // With nothing selected the index is -1 and the click does nothing.
            if (listBox1.SelectedIndex >= 0)
            {
                f1.shukujitu.RemoveAt(listBox1.SelectedIndex);
                f1.shukujituhozon();
                // The list box item is removed last, so SelectedIndex still names the entry just
                // taken from the shared list.
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }
    }
}
