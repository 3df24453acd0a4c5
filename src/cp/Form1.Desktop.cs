/*
 * Handles the background trackbar drag, the switch to desktop display, and the saving and
 * restoring of a composition. When desktop mode is requested, timer1 fires once and dtckidou runs.
 * It calls f3set to find the rectangle covering the picture and every list item, then opens a
 * Form3 with that rectangle and the display flags and sends it to the back. Finally it writes the
 * state to cpbak.jpg and cpbakdat.hcd and hides this form. cpbakyomikomi reads both files back by
 * field position, so it must stay in step with cpbaksakusei.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace cp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Records panel1's position and size in pst, psl, psw and psh before calling toumeido.
        /// When futinasisw is false, the stored top and left are 30 less than the panel's, so a
        /// panel at Top 40 gives pst 10.
        /// </summary>
        private void trackBarhaikei_MouseDown(object sender, MouseEventArgs e)
        {
            if (futinasisw) 
            {
                pst = panel1.Top;
                psl = panel1.Left;
            }
            else
            {
                pst = panel1.Top - 30;
                psl = panel1.Left - 30;
            }
            psw = panel1.Width;
            psh = panel1.Height;
            if (tukihaikeisw)
            {
                panel1.Visible = false;
            }
            toumeido();
        }

        /// <summary>
        /// Always makes panel1 visible again, because MouseDown may have hidden it when
        /// tukihaikeisw is set.
        /// </summary>
        private void trackBarhaikei_MouseUp(object sender, MouseEventArgs e)
        {
            txtreset();
            panel1.Visible = true;
            chyouji();
        }
        private void checkBoxdesktop_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box starts the timer, and unchecking does nothing here. The switch
            // itself runs on the next tick, outside this event.
            if (checkBoxdesktop.Checked)
            {
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            dtckidou();
            // Disabling after the call, not before, also cancels the re-enable that happens when
            // dtckidou checks checkBoxdesktop and raises CheckedChanged. The timer therefore fires
            // once per request.
            timer1.Enabled = false;
        }

        public void dtckidou()
        {
            checkBoxdesktop.Checked = true;
            listhyouji();
            furiwake(hozonkirikae, true);
            Form3 f = new Form3(this);
            // f3set must run before f3t, f3l, f3w and f3h are copied into the new form.
            f3set();
            f.tt = f3t;
            f.tl = f3l;
            f.tw = f3w;
            f.th = f3h;
            f.tsw = toumeisw;
            f.dtc = desktopimage;
            f.今日の日付を表示ToolStripMenuItem.Checked = todaysw;
            if (todaysw)
            {
                f.timer4.Enabled = true;
            }
            f.Show();
            f.SendToBack();
            cpbaksakusei();
            this.Hide();
            this.Opacity = 1;
        }
        /// <summary>
        /// Writes the picture as JPEG to cpbak.jpg and one line to cpbakdat.hcd, both in the
        /// working directory. The line holds nine semicolon-separated fields: trackbar value,
        /// imgRect X, imgRect Y, hozonkirikae, the checkBoxfutinasi flag, the list items, gazouari,
        /// toumeisw and todaysw, with each flag written as "1" or "0". For example,
        /// "50;10;20;1;0;a#b;1;0;1".
        /// </summary>
        private void cpbaksakusei()//読み込み画像の保存
        {
            Bitmap b = new Bitmap(haikei);
            b.Save("cpbak.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            b.Dispose();

            string t = Convert.ToString(trackBar1.Value);
            string x = Convert.ToString(imgRect.X);
            string y = Convert.ToString(imgRect.Y);
            string k = Convert.ToString(hozonkirikae);
            string fn = "";
            if (checkBoxfutinasi.Checked) 
            {
                fn = "1";
            }
            else
            {
                fn = "0";
            }
            string ls="";
            // Joins the items with '#': no items gives an empty field, one item is stored as is.
            // Item text therefore must not contain ';' or '#', or it is split apart on reading.
            switch (listBox1.Items.Count)
            {
                case 1:
                    ls = (string)listBox1.Items[0];
                    break;
                case 0:
                    break;
                default:
                    ls = (string)listBox1.Items[0];
                    for (int i = 1; i < listBox1.Items.Count; i++)
                    {
                        ls = ls + '#' + (string)listBox1.Items[i];
                    }
                    break;
            }
            string g = "";
            if (gazouari)
            {
                g = "1";
            }
            else
            {
                g = "0";
            }
            string tm = "";
            if (toumeisw)
            {
                tm = "1";
            }
            else
            {
                tm = "0";
            }
            string ts = "";
            if (todaysw)
            {
                ts = "1";
            }
            else
            {
                ts = "0";
            }
            string s = t + ';' + x + ';' + y + ';' + k + ';' + fn + ';' + ls + ';'+g+';'+tm+';'+ts;
            // FileMode.Create replaces any earlier file.
            StreamWriter sw = new StreamWriter(new FileStream("cpbakdat.hcd", FileMode.Create));
            sw.Write(s);
            sw.Close();
        }
        /// <summary>
        /// Loads cpbak.jpg through fileopen, then assigns the fields of cpbakdat.hcd by the
        /// positions cpbaksakusei writes. Every exit path ends in txtreset.
        /// </summary>
        private void cpbakyomikomi()//切り替え用テキスト読み込み
        {
            fileopen("cpbak.jpg");
            listBox1.Items.Clear();
            #region 読み込み
            string data="";
            StreamReader r = new StreamReader("cpbakdat.hcd");
            data = r.ReadToEnd();
            r.Close();
            #endregion
            #region 分割
            List<string> dt = new List<string>();
            if (data != "")
            {
                dt.AddRange(data.Split(';'));
            }
            #endregion
            #region 代入
            trackBar1.Value = Convert.ToInt16(dt[0]);
            imgRect.X = Convert.ToInt16(dt[1]);
            imgRect.Y = Convert.ToInt16(dt[2]);
            hozonkirikae = Convert.ToByte(dt[3]);
            // Values 0 to 3 select radioButton1 to radioButton4; any other value leaves the radio
            // buttons unchanged.
            switch (hozonkirikae)
            {
                case 0:
                    radioButton1.Checked = true;
                    break;
                case 1:
                    radioButton2.Checked = true;
                    break;
                case 2:
                    radioButton3.Checked = true;
                    break;
                case 3:
                    radioButton4.Checked = true;
                    break;
            }
            // A saved "1" moves the restored image position 30 up and left, so a saved X of 100
            // becomes 70.
            if (dt[4] == "0")
            {
                checkBoxfutinasi.Checked = false;
            }
            else
            {
                checkBoxfutinasi.Checked = true;
                imgRect.X = imgRect.X-30;
                imgRect.Y = imgRect.Y - 30;
            }
            if (dt[5] != "")
            {
                // An empty field adds no items, because splitting it would add one empty entry.
                listBox1.Items.AddRange(dt[5].Split('#'));
            }
            // A six-field line carries no picture, transparency or today flags, so gazouari and
            // both checkboxes keep their current values.
            if (dt.Count == 6)
            {
                txtreset();
                return;//過去バージョン用
            }
            if (dt[6] == "0")
            {
                gazouari = false;
            }
            else
            {
                gazouari = true;
            }
            if (dt[7] == "0")
            {
                checkBoxtoumei.Checked = false;
            }
            else
            {
                checkBoxtoumei.Checked = true;
            }
            // An eight-field line has no today flag, so checkBoxtoday is left as it is.
            if (dt.Count == 8)
            {
                txtreset();
                return;//過去バージョン用
            }
            if (dt[8] == "0")
            {
                checkBoxtoday.Checked = false;
            }
            else
            {
                checkBoxtoday.Checked = true;
            }
            txtreset();
            #endregion
        }
        /// <summary>
        /// Runs only when cpfname exists. It restores the saved state, selects the third tab and
        /// starts timer1, so the desktop switch happens on the next tick.
        /// </summary>
        private void kidoukirikae()
        {
            if (File.Exists(cpfname))
            {
                cpbakyomikomi();
                tabControl1.SelectedIndex = 2;
                timer1.Enabled = true;
            }
        }

        private void checkBoxhaikeilisthyouji_CheckedChanged(object sender, EventArgs e)
        {
            hlsw = checkBoxhaikeilisthyouji.Checked;
            txtreset();
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            txtreset();
        }

        /// <summary>
        /// Does nothing when cpbakdat.hcd is missing. It asks for confirmation only when the list
        /// has items, since otherwise nothing is discarded. In both paths checkBoxfutinasi is
        /// cleared first, and field 4 then sets it again.
        /// </summary>
        private void buttondtcbakyomikomi_Click(object sender, EventArgs e)
        {
            if (File.Exists("cpbakdat.hcd"))
            {
                if (listBox1.Items.Count != 0)
                {
                    DialogResult dr = MessageBox.Show("前回表示したデータを読み込みます。" + '\n' + "現在表示中のデータは破棄されます。", apname,
                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.OK)
                    {
                        checkBoxfutinasi.Checked = false;
                        cpbakyomikomi();
                    }
                }
                else
                {
                    checkBoxfutinasi.Checked = false;
                    cpbakyomikomi();
                }
            }
        }

        private void buttonsinki_Click(object sender, EventArgs e)
        {
            gazouclear();//一回目で表示がおかしかったので
            gazouclear();
            calset();
            listBox1.Items.Clear();
            txtreset();
        }

        /// <summary>
        /// Computes the bounding rectangle of the picture, when gazouari is set, and of every list
        /// item, and stores it in f3t, f3l, f3w and f3h. Each item is a comma-separated record with
        /// at least eleven fields: field 4 is its top, field 5 its left, field 9 its width and
        /// field 10 its height. For example, a picture at (-10, 20) sized 300x200 with futinasisw
        /// false gives bounds 20, 220, 0 and 290. An item at top 250 with height 30 then raises the
        /// bottom to 280, giving f3t 20, f3l 0, f3w 290 and f3h 260.
        /// </summary>
        private void f3set()
        {
            int ue=0;//最上段
            int shita=0;//最下段
            int hidari=0;//左端
            int migi=0;//右端
            if (gazouari)
            {
                ue = imgRect.Y;
                shita = imgRect.Y + imgRect.Height;
                hidari = imgRect.X;
                migi = imgRect.X + imgRect.Width;
                if (ue < 0)
                {
                    ue = 0;
                }
                if (hidari < 0)
                {
                    hidari = 0;
                }
                if (futinasisw)
                {
                    if (shita > 594)
                    {
                        shita = 594;
                    }
                    if (migi > 420)
                    {
                        migi = 420;
                    }
                }
                else
                {
                    if (shita > 360)
                    {
                        shita = 360;
                    }
                    if (migi > 534)
                    {
                        migi = 534;
                    }
                }
            }
            else
            {
                // Without a picture the bounds start inverted, so the first item replaces each of
                // them.
                ue = 594;
                shita = 0;
                hidari = 534;
                migi = 0;
            }
            if (listBox1.Items.Count > 0)
            {
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    List<string> str = new List<string>();
                    string st = (string)listBox1.Items[i];
                    str.AddRange(st.Split(','));
                    if (Convert.ToInt16(str[4]) < ue)
                    {
                        ue = Convert.ToInt16(str[4]);
                    }
                    if (Convert.ToInt16(str[4]) + Convert.ToInt16(str[10]) > shita)
                    {
                        shita = Convert.ToInt16(str[4]) + Convert.ToInt16(str[10]);
                    }
                    if (Convert.ToInt16(str[5]) < hidari)
                    {
                        hidari = Convert.ToInt16(str[5]);
                    }
                    if (Convert.ToInt16(str[5]) + Convert.ToInt16(str[9]) > migi)
                    {
                        migi = Convert.ToInt16(str[5]) + Convert.ToInt16(str[9]);
                    }
                }
            }
            f3t = ue;
            f3l = hidari;
            f3w = migi - hidari;
            f3h = shita - ue;
            //デスクトップサイズにはみ出したら
            if (f3t < 0)
            {
                f3t = 0;
            }
            if (f3l < 0)
            {
                f3l = 0;
            }
            // The right and bottom limits depend on futinasisw: 420 wide and 594 high when it is
            // set, otherwise 534 and 360.
            if (futinasisw)
            {
                if (f3l + f3w > 420)
                {
                    f3w = 420 - f3l;
                }
                if (f3t + f3h > 594)
                {
                    f3h = 594 - f3t;
                }
            }
            else
            {
                if (f3l + f3w > 534)
                {
                    f3w = 534 - f3l;
                }
                if (f3t + f3h > 360)
                {
                    f3h = 360 - f3t;
                }
            }
        }

        /// <summary>
        /// toumeisw and todaysw mirror their checkboxes and are read by dtckidou and cpbaksakusei.
        /// </summary>
        private void checkBoxtoumei_CheckedChanged(object sender, EventArgs e)
        {
            toumeisw = checkBoxtoumei.Checked;
        }
        private void checkBoxtoday_CheckedChanged(object sender, EventArgs e)
        {
            todaysw = checkBoxtoday.Checked;
        }
    }
}
