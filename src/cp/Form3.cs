/*
 * Shows the image held in dtc as a borderless window that can be moved and resized, and keeps its
 * geometry on disk. Mouse handlers on pictureBox1 drag the window, or resize it when the press
 * starts in the lower zone picked by hantei(int), and sizeset redraws the picture so the image
 * keeps its aspect ratio. dtchozon and dtcyomidasi keep position, size and the two menu toggles in
 * dtcdat.hcd, while kaizoudoset keeps one geometry entry per screen resolution in kaizoudodat.hcd.
 * Timers fade the window while the pointer is over it, check the date and resolution each minute,
 * and fade out and dispose the form when control goes back to f1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace cp
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Main form that this window hands control back to; modoru and the timers show it, hide it
        /// and set its controls through this reference.
        /// </summary>
        private Form1 f1;
        /// <summary>
        /// Must be set before Load, because sizeset reads its width and height for the aspect ratio
        /// and draws it.
        /// </summary>
        public Image dtc;//画像

        /// <summary>
        /// Current height divided by 594; for example a height of 297 gives 0.5. The tt/tl/tw/th
        /// rectangle is multiplied by it to match the drawn size.
        /// </summary>
        float bairitu = 1;
        /// <summary>
        /// Set by a press only while the window is not pinned, and cleared on MouseUp; MouseMove
        /// moves and MouseUp resizes only while it is true.
        /// </summary>
        private bool mdsw = false;
        /// <summary>
        /// True when the press landed in the resize zone, so MouseMove leaves the window in place
        /// and MouseUp resizes it.
        /// </summary>
        private bool kirikaesw = false;
        /// <summary>
        /// Press point in pictureBox1 coordinates; MouseMove and MouseUp measure their offsets from
        /// it.
        /// </summary>
        private int x = 0;
        private int y = 0;
        /// <summary>
        /// Fade mode; mirrors 消えるモードToolStripMenuItem and is saved as the sixth field of
        /// dtcdat.hcd.
        /// </summary>
        private bool kierusw = false;
        /// <summary>
        /// While true no drag or resize starts, and MouseUp does not record geometry for the
        /// resolution.
        /// </summary>
        private bool koteisw = false;

        /// <summary>
        /// When tsw is true, tt, tl, tw and th form a rectangle in unscaled image pixels, offset
        /// from the form's top-left and multiplied by bairitu, used for the resize zone and for the
        /// pointer-outside test.
        /// </summary>
        public int tt;
        public int tl;
        public int tw;
        public int th;
        public bool tsw;

        /// <summary>
        /// Copied to f1 when the today menu item is toggled.
        /// </summary>
        public bool todaysw = true;

        /// <summary>
        /// Date text taken at Load; timer4 compares the current date text with it to spot a change.
        /// </summary>
        private string todaykakunin = "";


        public Form3(Form1 f)
        {
            f1 = f;
            InitializeComponent();
            
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            this.Text = Form1.apname;
            notifyIcon1.Text = Form1.apname;
            notifyIcon1.Visible = true;

            // The form's BackColor is white, so this key lets the background and all white parts
            // of the image show through.
            if (tsw == true)
            {
                TransparencyKey = System.Drawing.Color.White;
            }

            //大きさ設定
            if (!File.Exists("dtcdat.hcd"))
            {
                // With no saved data the height is set to half the working area and saved at once,
                // since dtcyomidasi below opens dtcdat.hcd and StreamReader throws on a missing
                // file.
                sizeset((Screen.GetWorkingArea(this).Height / 2));
                dtchozon();
            }

            //解像度履歴作成とサイズ設定
            if (!File.Exists("kaizoudodat.hcd"))
            {
                string ndtstr1;//文字列取得
                ndtstr1 = "";
                // An empty history file is created so dtcyomidasi can open it; empty content gives
                // an empty entry list.
                StreamWriter sw = new StreamWriter(new FileStream("kaizoudodat.hcd", FileMode.Create));//新しく解像度を履歴するファイル作成
                sw.Write(ndtstr1);
                sw.Close();
            }

            dtcyomidasi();
            // dtcyomidasi has restored top, left, width and height; this redraws the picture at
            // that height and recomputes width and bairitu.
            sizeset(this.Height);

            // Timer4 takes the same first ten characters, so only equality of the two strings
            // matters.
            todaykakunin = Convert.ToString(DateTime.Today).Substring(0, 10);

            // kaizoudo is still empty here, so this always counts as a resolution change and
            // applies the stored entry for the current screen if one exists.
            kaizoudoset(false);
        }

        private void sizeset(int h)
        {
            //大きさ設定
            int max = Screen.GetBounds(this).Height;
            // Heights above the screen's height are cut to it; width then follows the image ratio.
            // Example: a 420×594 image with h 297 gives bairitu 0.5 and width 210.
            if (h > max)
            {
                h = max;
            }
            bairitu = (float)h / 594;

            float hiritu = (float)(Convert.ToDouble(dtc.Width) / Convert.ToDouble(dtc.Height));

            this.Height = h;
            this.Width = (Convert.ToInt16(h * hiritu));
            // dtc is drawn once into a bitmap of the new size, so the picture box shows it already
            // scaled.
            Bitmap rs = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(rs);
            g.DrawImage(dtc, 0, 0, this.Width, this.Height);
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
            }
            pictureBox1.Image = rs;
            g.Dispose();
        }

        private void a4カレンダーへ戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoru(false);
        }

        /// <summary>
        /// Saves, removes the tray icon, deletes cp.jpg and shows f1 with its desktop checkbox
        /// cleared. With b false this form is disposed at once; with b true it stays alive so
        /// kirikae can fade it out first.
        /// </summary>
        private void modoru(bool b)
        {
            dtchozon();
            notifyIcon1.Visible = false;
            File.Delete(Form1.cpfname);
            f1.Show();
            f1.checkBoxdesktop.Checked = false;
            f1.txtreset();
            if (b == false)
            {
                this.Dispose();
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Geometry is saved before Application.Exit ends the program.
            dtchozon();
            Application.Exit();
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // A pinned window still records the press point and zone, but without mdsw neither
            // MouseMove nor MouseUp changes the geometry.
            if (koteisw == false)
            {
                mdsw = true;
            }
            x = e.X;//押されたときのX座標
            y = e.Y;//押されたときのY座標

            if (hantei(e.Y)== true)
            {
                kirikaesw = true;
            }
            else
            {
                kirikaesw = false;
            }
        }


        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // In fade mode the first move over the window only starts the fade and skips drag and
            // cursor handling for that event.
            if (kierusw == true && timer3.Enabled == false)
            {
                timer3.Enabled = true;
                return;
            }


            if (mdsw == true && kirikaesw == false)
            {
                // e.X and e.Y are relative to pictureBox1, which moves with the form, so adding
                // the offset from the press point keeps the pointer on the same spot of the image.
                this.Left += e.X - x;//現在のX座標からX座標の移動分を足す
                this.Top += e.Y - y;//現在のY座標からY座標の移動分を足す
            }


            if (koteisw == false)
            {
                if (mdsw == false)
                {
                    // The cursor shows what a press here would start: diagonal arrows in the
                    // resize zone, move arrows elsewhere.
                    if (hantei(e.Y) == true)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                    }
                    else
                    {
                        this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    }
                }
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Resizes along the axis dragged further. Example: 420×594 image, width 210, drag 70
            // right and 10 down; the width branch gives 280 × 594/420 = 396 as the new height, and
            // sizeset brings width back to 280.
            if (mdsw == true && kirikaesw == true)
            {
                float hlv = (float)(Convert.ToDouble(dtc.Height) / Convert.ToDouble(dtc.Width));

                int tate = Math.Abs(e.Y - y);
                int yoko = Math.Abs(e.X - x);

                //被っている部分が多い方に伸ばす
                if (tate > yoko)
                {
                    int hei = this.Height;//現在の表示する高さをintに入れる
                    hei += e.Y - y;//現在のY座標からY座標の移動分を足し合計を入れる
                    sizeset(hei);
                }
                else
                {
                    float wid = this.Width;//表示する幅
                    wid += e.X - x;//現在のX座標からX座標の移動分を足す
                    int hei = Convert.ToInt16(wid * hlv);//蓄積された幅に比例した長さ
                    sizeset(hei);
                }
            }
            // Runs after every release, even a plain click.
            dtchozon();
            mdsw = false;

            if (koteisw == false)
            {
                // Stores the new geometry under the current screen resolution.
                kaizoudoset(true);
            }
        }

        /// <summary>
        /// True when i, a y position inside pictureBox1, lies below two thirds of the height.
        /// Example: tsw false and height 300 gives a limit of 200; tsw true with tt 0, th 594 and
        /// bairitu 0.5 gives (0 + 396) × 0.5 = 198.
        /// </summary>
        private bool hantei(int i)
        {
            bool b = false;
            int jizenh = this.Height;

            if (tsw == true)
            {
                if (i > Convert.ToInt16((tt + th * 2 / 3) * bairitu))
                {
                    b = true;
                }
            }
            else
            {
                if (i > jizenh * 2 / 3)
                {
                    b = true;
                }
            }
            return b;
        }


        private void 消えるモードToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // CheckOnClick has already flipped Checked before this handler runs, so it holds the
            // new state.
            if (消えるモードToolStripMenuItem.Checked == true)
            {
                kierusw = true;
            }
            else
            {
                kierusw = false;
            }

            dtchozon();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Starts the fade-out: timer3 lowers opacity by 0.1 every 20 ms.
            if (kierusw == true)
            {
                timer3.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls every 300 ms once fully faded; when the pointer has left, polling stops and
            // timer2 fades the window back in.
            if (hantei() == true)
            {
                timer2.Enabled = true;
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// True when the screen pointer lies outside the form, or outside the scaled tt/tl/tw/th
        /// rectangle when tsw is true; a point exactly on an edge counts as inside.
        /// </summary>
        private bool hantei()
        {

            bool b = false;

            int posix;//今のポインターのX座標
            int posiy;//今のポインターのY座標
            //ポインターの座標を取得
            System.Drawing.Point pos = System.Windows.Forms.Cursor.Position;
            posix = pos.X;
            posiy = System.Windows.Forms.Cursor.Position.Y;

            if (tsw == true)
            {
                if (posiy < (this.Top + tt * bairitu))
                {
                    b = true;
                }
                //Y座標とフォームの下の合計より大きかったら
                if (posiy > (this.Top + (tt * bairitu) + (th * bairitu)))
                {
                    b = true;
                }
                //X座標よりフォームのXが大きかったら
                if (posix < (this.Left + (tl * bairitu)))
                {
                    b = true;
                }
                //X座標とフォームの幅の合計より大きかったら
                if (posix > (this.Left + (tl * bairitu) + (tw * bairitu)))
                {
                    b = true;
                }
            }
            else
            {
                //Y座標よりフォームのYが大きかったら
                if (posiy < this.Top)
                {
                    b = true;
                }

                //Y座標とフォームの下の合計より大きかったら
                if (posiy > (this.Top + this.Height))
                {
                    b = true;
                }

                //X座標よりフォームのXが大きかったら
                if (posix < this.Left)
                {
                    b = true;
                }

                //X座標とフォームの幅の合計より大きかったら
                if (posix > (this.Left + this.Width))
                {
                    b = true;
                }
            }

            return b;
        }



        private void timer2_Tick(object sender, EventArgs e)
        {
            // Ten steps of 0.1 every 50 ms bring a fully faded window back to full opacity.
            Opacity += 0.1;
            if (Opacity >= 1)
            {
                timer2.Enabled = false;
            }

        }

        private void 固定するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item, so Checked is the new pinned state.
            koteisw = 固定するToolStripMenuItem.Checked;
            dtchozon();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // At zero the window cannot be seen; timer1 then waits for the pointer to leave before
            // fading back in.
            Opacity -= 0.1;
            if (Opacity <= 0)
            {
                timer3.Enabled = false;
                timer1.Enabled = true;
            }
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Covers a pointer that comes to rest over the window without further moves.
            if (kierusw == true && timer3.Enabled == false)
            {
                timer3.Enabled = true;
            }
        }

        //アプリデータ保存
        private void dtchozon()
        {
            //位置や設定をファイルに登録する処理
            string hyojijoutop = Convert.ToString(this.Top);//表示位置の一番上
            string hyojijoutoleft = Convert.ToString(this.Left);//左
            string hyojijouwid = Convert.ToString(this.Width);//幅
            string hyojijouhei = Convert.ToString(this.Height);//高さ
            string koteikakunin = "";
            string kiesw = "";

            if (koteisw == true)
            {
                koteikakunin = "1";
            }
            else
            {
                koteikakunin = "0";
            }
            if (kierusw == true)
            {
                kiesw = "1";
            }
            else
            {
                kiesw = "0";
            }

            string ndtstr1;//文字列取得
            // Six comma-separated fields, top, left, width, height, pinned flag and fade flag,
            // e.g. "100,200,210,297,0,1"; FileMode.Create replaces the old content, and
            // dtcyomidasi reads the fields back in this order.
            ndtstr1 = hyojijoutop + "," + hyojijoutoleft + "," + hyojijouwid + ","
                + hyojijouhei + "," + koteikakunin + "," + kiesw;

            StreamWriter sw = new StreamWriter(new FileStream("dtcdat.hcd", FileMode.Create));//新しく登録するファイル作成
            sw.Write(ndtstr1);
            sw.Close();
        }

        private void dtcyomidasi()
        {

            string dtj;//文字列

            dtj = "";
            // Reads dtcdat.hcd in dtchozon's field order; for the fifth and sixth fields "0" means
            // off and any other text means on.
            StreamReader sr1 = new StreamReader("dtcdat.hcd");
            dtj = sr1.ReadToEnd();
            sr1.Close();

            //取得した文字の「,」のところで区切って配列に入れる
            List<string> amtdt1 = new List<string>();
            amtdt1.AddRange(dtj.Split(new char[] { ',' }));

            //ここからデータ配置
            this.Top = Convert.ToInt16(amtdt1[0]);
            this.Left = Convert.ToInt16(amtdt1[1]);
            this.Width = Convert.ToInt16(amtdt1[2]);
            this.Height = Convert.ToInt16(amtdt1[3]);
            if (amtdt1[4] == "0")
            {
                固定するToolStripMenuItem.Checked = false;
                koteisw = false;
            }
            else
            {
                固定するToolStripMenuItem.Checked = true;
                koteisw = true;
            }

            if (amtdt1[5] == "0")
            {
                消えるモードToolStripMenuItem.Checked = false;
                kierusw = false;
            }
            else
            {
                消えるモードToolStripMenuItem.Checked = true;
                kierusw = true;
            }

            //以下履歴読み出し
            string ndtstr1;//文字列取得

            ndtstr1 = "";
            StreamReader kdtsr1 = new StreamReader("kaizoudodat.hcd");
            ndtstr1 = kdtsr1.ReadToEnd();
            kdtsr1.Close();

            List<string> kaizoudodat = new List<string>();
            // Splitting an empty string gives one empty entry, so an empty file must leave the
            // list empty; kaizoudoset reads an empty list as nothing stored yet.
            if (ndtstr1 != "")
            {
                kaizoudodat.AddRange(ndtstr1.Split(new char[] { ';' }));
            }
            kaizoudolist = kaizoudodat;
        }





        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            dtchozon();

        }

        private void timer4_Tick(object sender, EventArgs e)
        {
           string nowday = Convert.ToString(DateTime.Today).Substring(0, 10);

           // On a date change f1 is hidden and kept off the taskbar, control goes back to it with
           // this form kept alive, its desktop checkbox is set again, and kirikae fades this form
           // out and disposes it.
           if (todaykakunin != nowday)
           {
               //日付が変わったら
               f1.Opacity = 0;
               f1.ShowInTaskbar = false;
               modoru(true);
               f1.checkBoxdesktop.Checked = true;

               kirikae();
           }
           // Runs every minute, so a resolution change is applied within a minute.
           kaizoudoset(false);
        }


        /// <summary>
        /// Entries of the form "resolution,top,left,width,height", one per screen resolution, kept
        /// in the order of kaizoudodat.hcd.
        /// </summary>
        private List<string>　kaizoudolist = new List<string>();

        /// <summary>
        /// Resolution last applied or recorded; kaizoudoset(false) returns early while it equals
        /// the current screen's.
        /// </summary>
        private string kaizoudo = "";

        private void kaizoudoset(bool b)
        {
            string scsize = "";
            string hikisu = "";

            // Width and height are joined with no separator; e.g. 1920×1080 gives "19201080".
            scsize = Convert.ToString(Screen.GetBounds(this).Width) + Convert.ToString(Screen.GetBounds(this).Height);//解像度

            //ウィンドウ作成用コードの引数作成
            hikisu = scsize + "," + Convert.ToString((this.Top)) + "," + Convert.ToString(this.Left) + "," + Convert.ToString(this.Width) + "," + Convert.ToString(this.Height);

            string kakikomi = "";

            bool sizechange = false;
            if (kaizoudo == scsize)
            {
                sizechange = false;
            }
            else
            {
                sizechange = true;
            }

            // With b true the current geometry is stored under this resolution and the history
            // file rewritten; with b false a stored geometry is applied only when the resolution
            // differs from kaizoudo.
            if (b == true)
            {
                //読み出しが出来なかったら現状の状態でセット
                if (kaizoudolist.Count == 0)
                {
                    kaizoudolist.Add(hikisu);
                }

                //もし内容がなかったら新規登録
                bool kiwd = false;
                for (int i = 0; i < kaizoudolist.Count; i++)
                {
                    // IndexOf matches scsize anywhere in the entry text, and every matching entry
                    // is overwritten; with no match a new entry is appended.
                    if (kaizoudolist[i].IndexOf(scsize) != -1)
                    {
                        kaizoudolist[i] = hikisu;
                        kiwd = true;
                    }
                }
                if (kiwd == false)
                {
                    kaizoudolist.Add(hikisu);
                }


                //リストの数で処理を変える
                switch (kaizoudolist.Count)
                {
                    case 1:
                        kakikomi = kaizoudolist[0];
                        break;
                    case 2:
                        kakikomi = kaizoudolist[0] + ";" + kaizoudolist[1];
                        break;
                    case 0:
                        break;
                    default:
                        for (int i = 0; i < kaizoudolist.Count - 1; i++)
                        {
                            kakikomi = kakikomi + kaizoudolist[i] + ";";
                        }
                        kakikomi = kakikomi + kaizoudolist[kaizoudolist.Count - 1];
                        break;
                }

                StreamWriter sw = new StreamWriter(new FileStream("kaizoudodat.hcd", FileMode.Create));//新しく登録するファイル作成
                sw.Write(kakikomi);
                sw.Close();

                // Marks this resolution as current, so the next kaizoudoset(false) returns early.
                kaizoudo = scsize;

                dtchozon();//位置等も登録
            }
            else
            {
                if (sizechange == false)
                {
                    return;
                }


                // With nothing stored yet, the current geometry becomes the first entry.
                if (kaizoudolist.Count == 0)
                {
                    //もし読み出し失敗したらそのままからっぽで登録してdtchozon
                    kaizoudoset(true);//大きさも位置も登録
                    return;
                }

                //同じサイズがあったら探して取得
                string yomi = "";
                for (int i = 0; i < kaizoudolist.Count; i++)
                {
                    // A matching entry's top, left, width and height are applied and sizeset
                    // redraws at that height; for other entries kaizoudo is set to scsize, so with
                    // no match nothing is applied and later checks see no change.
                    if (kaizoudolist[i].IndexOf(scsize) != -1)
                    {
                        yomi = kaizoudolist[i];
                        List<string> amkaizoudo = new List<string>();
                        amkaizoudo.AddRange(yomi.Split(new char[] { ',' }));

                        kaizoudo = amkaizoudo[0];

                        this.Top = Convert.ToInt16(amkaizoudo[1]);
                        this.Left = Convert.ToInt16(amkaizoudo[2]);
                        this.Width = Convert.ToInt16(amkaizoudo[3]);
                        this.Height = Convert.ToInt16(amkaizoudo[4]);
                        sizeset(this.Height);
                    }
                    else
                    {
                        kaizoudo = scsize;
                    }
                }
                // Saves the geometry now in effect.
                dtchozon();
            }
        }

        private void 今日の日付を表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped the item; the new state goes to f1 and its checkbox
            // before control passes back to f1 as in timer4.
            todaysw = 今日の日付を表示ToolStripMenuItem.Checked;
            f1.todaysw = todaysw;
            f1.checkBoxtoday.Checked = todaysw;

            if (todaysw == true)
            {
                f1.Opacity = 0;
                f1.ShowInTaskbar = false;
                modoru(true);
                f1.checkBoxdesktop.Checked = true;

                kirikae();
            }
            else
            {
                f1.Opacity = 0;
                f1.ShowInTaskbar = false;
                modoru(true);
                f1.checkBoxdesktop.Checked = true;

                kirikae();
            }
        }

        private void kirikae()
        {
            // Pinning blocks any drag during the handover; timer5 waits 5000 ms before timer6
            // starts the fade.
            koteisw = true;
            timer5.Enabled = true;
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            // One-shot: timer5 switches itself off after starting timer6.
            timer6.Enabled = true;
            timer5.Enabled = false;
        }

        private void timer6_Tick(object sender, EventArgs e)
        {
            // Fades by 0.1 per tick; at zero f1 comes back to the taskbar, pinning is cleared and
            // this form is disposed.
            Opacity -= 0.1;
            if (Opacity <= 0)
            {
                timer6.Enabled = false;

                f1.ShowInTaskbar = true;
                if (!f1.Visible)
                {
                    // Mono はハンドルを作り直すときに隠れている f1 を表示するので、隠し直す。
                    f1.Show();
                    f1.Hide();
                }
                koteisw = false;

                this.Dispose();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Turning TopMost on and straight off raises the window above others without leaving
            // it always on top.
            TopMost = true;
            this.BringToFront();
            this.Activate();
            TopMost = false;
        }
    }
}
