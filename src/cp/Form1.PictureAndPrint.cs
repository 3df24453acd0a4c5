/*
 * Loads a background image, lets it be moved and zoomed in a preview, and prints it on an A4 page
 * with month calendars drawn over it; a holiday list is kept in a ';'-separated file in the
 * working directory. graset fits the image (haikei) and records its place and base size in
 * imgRect, imgw and imgh, which the drag, nudge and zoom handlers change and hyouji redraws.
 * printkaisi copies that layout onto a 96-dpi page bitmap (haikeiprint) and crop rectangle
 * (printRect), then pd.Print runs pd_PrintPageGazou, which renders at 192 dpi and has pd_PrintPage
 * draw one grid per listBox1 entry from cells that sakusei refills in the shared hiduke list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace cp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared by printkaisi and the print-settings dialog, so printer choices made in the
        /// dialog apply to the next Print call; its PrintPage handler is attached once in
        /// Form1_Load.
        /// </summary>
        private PrintDocument pd = new PrintDocument();
        /// <summary>
        /// Zoom factor taken from trackBar1 as Value/100 (150 gives 1.5); it multiplies the base
        /// size imgw/imgh both for the preview and in printkaisi, and is reset to 1 when an image
        /// is opened or cleared.
        /// </summary>
        private float ratio = 1.0f;
        /// <summary>
        /// Cells of the month grid in Sunday-first order, rebuilt by sakusei: one empty string per
        /// weekday before the 1st, then day numbers padded to two characters by migiyose.
        /// </summary>
        private List<string> hiduke = new List<string>();
        /// <summary>
        /// Working directory captured on the first Load; once it is non-empty it also tells
        /// Form1_Load that setup already ran.
        /// </summary>
        private string cd = "";
        /// <summary>
        /// Holiday entries as stored on disk, where they are joined with ';'; shukujituyomikomi
        /// appends to this list and shukujituhozon writes it back whole.
        /// </summary>
        public List<string> shukujitu = new List<string>();
        string shukujitudatname = "";
        private int tukiiti = 4;
        private string mojiw="";
        private string mojih = "";
        private string panelw = "";
        private string panelh = "";
        private string co1 = "";
        private string co2 = "";
        private string co3 = "";
        private string cof = "";
        private string tb2 = "";
        private string p1t = "";
        private string p1l = "";
        private string tki = "";
        private string tukihaikei="256";
        private bool hlsw = true;
        public bool todaysw = true;
        public Form1()
		{

			InitializeComponent();
		}

		/// <summary>
		/// Runs setup once: fixes the working directory, makes sure the holiday file exists, loads
		/// it, then fills the date and font controls.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
            //Mono では ShowInTaskbar を変えるとウィンドウが作り直されて Load がもう一度来るので、二度目は何もしない。
            if (cd != "")
            {
                return;
            }
            this.Text = apname;
            this.AllowDrop = true;
            openFileDialog1.Title = apname+" 画像を開く";
            // The handler is the 192-dpi wrapper, which calls pd_PrintPage itself; because += adds
            // the handler again each time it runs, the guard above keeps a repeated Load from
            // attaching it twice.
            pd.PrintPage +=new PrintPageEventHandler(pd_PrintPageGazou);
            cd = Directory.GetCurrentDirectory();
            shukujitudatname = Path.Combine(cd, "shukujitudat.hld");
            // On first run the list is still empty, so shukujituhozon writes an empty file; this
            // gives shukujituyomikomi a file to open, since opening a missing file with
            // StreamReader throws.
            if (!File.Exists(shukujitudatname))
            {
                shukujituhozon();
            }
            shukujituyomikomi();
            calset();
            setfont();
            buttonopen.Focus();
            radioButton2.Text = "そのままで縁なし" + '\n' + "(枠の内側のみ保存)";
            kidoukirikae();
        }
        /// <summary>
        /// Sets the year digit combos and the month combo to today. The year is split into its
        /// third and fourth digits (20ab gives "a" and "b"), matching the way sakusei and
        /// pd_PrintPage rebuild the year as "20" + c1 + c2.
        /// </summary>
        private void calset()
        {
            string nen;
            string c1;
            string c2;
            DateTime today = System.DateTime.Now;
            nen = Convert.ToString(today.Year);
            c1 = nen.Substring(2, 1);
            c2 = nen.Substring(3, 1);
            comboBox1.Text = c1;
            comboBox2.Text = c2;
            int tuki = System.DateTime.Now.Month;
                // Months below 10 get a leading space so the text is always two characters, the
                // same form sakusei's month switch expects; the default case is never reached
                // because Month is 1 to 12.
                switch (tuki)
                {
                    default:
                        break;

                    case 1:
                        comboBox3.Text = " 1";
                        break;
                    case 2:
                        comboBox3.Text = " 2";
                        break;
                    case 3:
                        comboBox3.Text = " 3";
                        break;
                    case 4:
                        comboBox3.Text = " 4";
                        break;
                    case 5:
                        comboBox3.Text = " 5";
                        break;
                    case 6:
                        comboBox3.Text = " 6";
                        break;
                    case 7:
                        comboBox3.Text = " 7";
                        break;
                    case 8:
                        comboBox3.Text = " 8";
                        break;
                    case 9:
                        comboBox3.Text = " 9";
                        break;
                    case 10:
                        comboBox3.Text = "10";
                        break;
                    case 11:
                        comboBox3.Text = "11";
                        break;
                    case 12:
                        comboBox3.Text = "12";
                        break;
                }
        }
        /// <summary>
        /// Adds the name of every installed font family to comboBoxfont.
        /// </summary>
        private void setfont()
        {
            foreach (FontFamily ff in FontFamily.Families)
            {
                comboBoxfont.Items.Add(ff.Name);
            }
        }
        /// <summary>
        /// Writes the whole holiday list to the file as one string joined with ';' and no trailing
        /// separator: entries a, b, c become "a;b;c" and an empty list becomes an empty file. The
        /// 1- and 2-entry cases give the same result as the general loop.
        /// </summary>
        public void shukujituhozon()
        {
            string sh = "";
            const int first = 0;
            switch (shukujitu.Count)
            {
                case 1:
                    sh = shukujitu[first];
                    break;
                case 2:
                    sh = shukujitu[first] + ";" + shukujitu[first + 1];
                    break;
                case 0:
                    break;
                default:
                    for (int i = first; i < shukujitu.Count - 1; i++)
                    {
                        sh = sh + shukujitu[i] + ";";
                    }
                    sh += shukujitu[shukujitu.Count - 1];
                    break;
            }
            // FileMode.Create truncates any existing file, so entries removed from the list
            // disappear from disk too.
            StreamWriter shsw = new StreamWriter(new FileStream(shukujitudatname, FileMode.Create));
            shsw.Write(sh);
            shsw.Close();
        }
        /// <summary>
        /// Reads the holiday file in one piece and splits it on ';'. Entries are appended, not
        /// replaced, so calling this twice would duplicate them; empty pieces such as the middle of
        /// "a;;b" are kept as empty entries.
        /// </summary>
        private void shukujituyomikomi()
        {
            string sh="";
            StreamReader shsr = new StreamReader(shukujitudatname);
            sh = shsr.ReadToEnd();
            shsr.Close();
            // Skipping an empty file matters because splitting "" returns one empty string, which
            // would otherwise become a holiday entry.
            if (sh != "")
            {
                shukujitu.AddRange(sh.Split(';'));
            }
        }
        //ページを 192 dpi の画像に 1/100 インチ単位で描いてから印刷する。
        //Mono の印刷では文字と画像の位置だけがポイント単位になり、図形とずれるため。
        private void pd_PrintPageGazou(object sender, PrintPageEventArgs e)
        {
            // PageBounds is in hundredths of an inch, so multiplying by 192/100 gives pixels at
            // 192 dpi: a width of 827 becomes 827*192/100 = 1587 after integer division.
            Bitmap page = new Bitmap(e.PageBounds.Width * 192 / 100, e.PageBounds.Height * 192 / 100);
            Graphics g = Graphics.FromImage(page);
            g.FillRectangle(Brushes.White, 0, 0, page.Width, page.Height);
            // With this scale one drawing unit is 1/100 inch again, so pd_PrintPage can keep using
            // page units while drawing into the bitmap.
            g.ScaleTransform(1.92f, 1.92f);
            // pd_PrintPage receives this copy, which draws into the bitmap rather than the printer
            // but keeps the original margin, page and settings.
            PrintPageEventArgs pe = new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings);
            //背景画像 (96 dpi の A4) は Mono では 1 ピクセル 1 単位で描かれ縮むので、ここでプレビューと同じ
            //位置と実寸に描いて、pd_PrintPage には同じ大きさの透明な画像を渡す。
            Image haikei96 = haikeiprint;
            // printRect is in 96-dpi pixels; multiplying by 100/96 converts it to hundredths of an
            // inch, so an X of 57 lands at 59.375. The source rectangle crops haikei96 to
            // printRect.
            g.DrawImage(haikei96, new RectangleF(printRect.X * 100f / 96f, printRect.Y * 100f / 96f, printRect.Width * 100f / 96f, printRect.Height * 100f / 96f), printRect, GraphicsUnit.Pixel);
            // haikeiprint is swapped for a blank bitmap of the same size while pd_PrintPage runs,
            // so its own background draw adds nothing and the background appears only once, at the
            // position drawn above.
            haikeiprint = new Bitmap(haikei96.Width, haikei96.Height);
            pd_PrintPage(sender, pe);
            haikeiprint.Dispose();
            // Restoring the original leaves haikeiprint pointing at a live bitmap rather than at
            // the blank one just disposed.
            haikeiprint = haikei96;
            g.Dispose();
            // The 192-dpi bitmap is stretched over PageBounds, giving the printer one image of the
            // full page.
            e.Graphics.DrawImage(page, e.PageBounds);
            // pd_PrintPage sets HasMorePages to false at its end, so each print job is a single
            // page.
            e.HasMorePages = pe.HasMorePages;
            page.Dispose();
        }
        /// <summary>
        /// Draws the background crop, then one calendar per listBox1 entry. Each entry is a
        /// comma-separated record: 0 four-digit year, 1 two-character month, 2 font name, 3 font
        /// size, 4 top, 5 left, 6 title layout, 7 and 8 cell width and height, 9 and 10 box width
        /// and height, 11 box alpha or 256.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            float x = printRect.X;
            float y = printRect.Y;
            // Draws the printRect part of haikeiprint at printRect's own position, so the crop
            // keeps the place it had in the 96-dpi layout.
            e.Graphics.DrawImage(haikeiprint, x, y, printRect, GraphicsUnit.Pixel);
            for (int n = 0; n < listBox1.Items.Count; n++)
            {
                List<string> kako = new List<string>();
                string s = (string)listBox1.Items[n];
                kako.AddRange(s.Split(','));
                // Characters 2 and 3 of the year field are its last two digits; rebuilding the
                // year as "20" + c1 + c2 limits calendars to the years 2000 to 2099.
                string c1 = kako[0].Substring(2, 1);
                string c2 = kako[0].Substring(3, 1);
                string c3 = kako[1];
                string ft = kako[2];
                float fs = (float)Convert.ToDouble(kako[3]);
                // The stored top and left are multiplied by bai and a further 1.052 before use;
                // this pair t, l anchors the title, weekday row and grid below.
                float t = (float)Convert.ToDouble(kako[4]) * bai * 1.052f;
                float l = (float)Convert.ToDouble(kako[5]) * bai * 1.052f;
                int pt = Convert.ToInt16(kako[6]);
                sakusei(c1, c2, c3);
                // Rows needed is the cell count divided by 7, rounded up: a 31-day month whose 1st
                // is a Saturday has 6 blanks plus 31 days, 37 cells, so 5 full rows plus a partial
                // one make 6.
                int hg = hiduke.Count / 7;
                int hgk = hiduke.Count % 7;
                if (hgk != 0)
                {
                    hg++;
                }
                string nen;
                string c3p;
                // nen is the full year text and c3p the month without its padding space, used for
                // display, number tests and the holiday lookup.
                nen = "20" + c1 + c2;
                c3p = c3.Trim();
                Bitmap bbb = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                if (pictureBox1.Image != null)
                {
                    bbb.Dispose();
                    bbb = (Bitmap)cgazou;
                }
                Graphics g = Graphics.FromImage(bbb);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                pictureBox1.Refresh();
                // f, at two thirds of the stored size, is for the weekday names; f2, at full size,
                // is for the title and day numbers.
                Font f = new Font(ft, fs * 2 / 3, FontStyle.Bold);
                Font f2 = new Font(ft, fs, FontStyle.Bold);
                float dx;
                float dy;
                float dx6;
                float dy6;
                // dx and dy are the stored cell width and height scaled by bai; dx6, a tenth of
                // dx, is the gap added after each column.
                dx = (float)Convert.ToDouble(kako[7]) * bai;
                dy = (float)Convert.ToDouble(kako[8]) * bai;
                dx6 = dx / 10;
                dy6 = dx / 10;
                int cew = Convert.ToInt16(kako[11]);
                // An alpha of 256 means no box; any other value fills a white rectangle of that
                // alpha behind the calendar. The sentinel has to lie outside 0 to 255, the range
                // Color.FromArgb accepts for alpha.
                if (cew != 256)
                {
                    int cewx = Convert.ToInt16(kako[9]);
                    int cewy = Convert.ToInt16(kako[10]);
                    SolidBrush sb = new SolidBrush(Color.FromArgb(cew, Color.White));
                    e.Graphics.FillRectangle(sb, Convert.ToInt16(l), Convert.ToInt16(t), cewx * bai, cewy * bai);
                    sb.Dispose();
                }
                // Title layouts: 0 and 3 put the month at the left edge, 1 and 2 shift it about 3
                // and 6 cells right, 3 and 5 add the year at 2.8 cells, 4 writes year and month
                // together at 2.1 cells; any other value draws no title.
                switch (pt)
                {
                    default:
                        break;

                    case 0:
                        e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l, t);
                        break;

                    case 1:
                        // A one-digit month starts 0.2 cells further right than a two-digit one
                        // (3.2 against 3), since its text is one digit shorter.
                        if (Convert.ToInt16(c3p) < 10)
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 3.2f, t);
                        }
                        else
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 3, t);
                        }
                        break;
                    case 2:
                        if (Convert.ToInt16(c3p) < 10)
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 6.2f, t);
                        }
                        else
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 5.9f, t);
                        }
                        break;
                    case 3:
                        e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l, t);
                        e.Graphics.DrawString(nen + " 年", f2, Brushes.Black, l + dx * 2.8f, t);
                        break;
                    case 4:
                        e.Graphics.DrawString(nen + " 年 " + c3p + "月", f2, Brushes.Black, l + dx * 2.1f, t);
                        break;
                    case 5:
                        e.Graphics.DrawString(nen + " 年", f2, Brushes.Black, l + dx * 2.8f, t);
                        if (Convert.ToInt16(c3p) < 10)
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 6.2f, t);
                        }
                        else
                        {
                            e.Graphics.DrawString(c3p + "月", f2, Brushes.Black, l + dx * 5.9f, t);
                        }
                        break;
                }
                // Weekday names sit one row below the title, column n at x = l + n*(dx + dx6);
                // Sunday is red and Saturday blue.
                e.Graphics.DrawString("Sun",f ,Brushes.Red, l, t + dy +dy6);
                e.Graphics.DrawString("Mon",f ,Brushes.Black, l + dx + dx6, t + dy + dy6);
                e.Graphics.DrawString("Tue",f ,Brushes.Black, l + dx * 2 + dx6 * 2, t + dy + dy6);
                e.Graphics.DrawString("Wed",f ,Brushes.Black, l + dx * 3 + dx6 * 3, t + dy + dy6);
                e.Graphics.DrawString("Thu",f ,Brushes.Black, l + dx * 4 + dx6 * 4, t + dy + dy6);
                e.Graphics.DrawString("Fri",f ,Brushes.Black, l + dx * 5 + dx6 * 5, t + dy + dy6);
                e.Graphics.DrawString("Sat",f ,Brushes.Blue, l + dx * 6 + dx6 *6, t + dy + dy6);
                int i = 0;
                float xx = 0;
                // The first date row starts 1.7 cell heights plus two gaps below t, clearing the
                // title and the weekday row.
                float yy = dy * 1.7f + dy6 * 2;
                for (int j = 0; j < hg; j++)
                {
                    // i walks hiduke across rows while k counts the 7 columns; each step also
                    // moves xx one column (dx + dx6) to the right.
                    for (int k = 0; k < 7; i++, xx = xx + dx + dx6, k++)
                    {
                        // The last row may be partial, so the walk stops once every cell in hiduke
                        // has been drawn.
                        if (i == hiduke.Count)
                        {
                            break;
                        }
                        // shukujituhantei is asked about every cell, including the empty leading
                        // ones, and its code picks the marker and text color below.
                        int 祝日 = shukujituhantei(nen, c3p, hiduke[i]);
                        // Sunday column: code 0 draws only red text with no marker; codes 1, 2, 3
                        // and 11, 12, 13 add a lime, yellow or aqua circle; the number stays red
                        // in every case.
                        if (k == 0)
                        {
                            switch (祝日)
                            {
                                case 0:
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 1:
                                    // Every marker is a circle 0.6 cell wide near the cell's top
                                    // left: xx and yy are scaled by 1.0048 and 0.99 and both
                                    // shifted by dx6.
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx *1.0048f+ dx6, t + yy * 0.99f+ dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 2:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f); //赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 3:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx *1.0048f+ dx6, t + yy * 0.99f+ dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 11:
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 12:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 13:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                default:
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                            }

                        }
                        // Monday to Friday: code 0 draws a red circle with black text; codes 1 to
                        // 3 draw the colored circle with black text; codes 11 to 13 draw the same
                        // circles but red text; other codes draw plain black text.
                        if ((k != 0) & (k != 6))
                        {
                            switch (祝日)
                            {
                                case 0:
                                    e.Graphics.FillEllipse(Brushes.Red, l + xx *1.0048f+ dx6, t + yy *0.99f+ dx6, dx * 0.6f, dx * 0.6f);//仏
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Black, l + xx, t + yy);
                                    break;
                                case 1:
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Black, l + xx, t + yy);
                                    break;
                                case 2:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Black, l + xx, t + yy);
                                    break;
                                case 3:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx *1.0048f+ dx6, t + yy * 0.99f+ dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Black, l + xx, t + yy);
                                    break;
                                case 11:
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 12:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 13:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                default:
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Black, l + xx, t + yy);
                                    break;
                            }
                        }
                        // Saturday follows the weekday rules with blue instead of black text;
                        // codes 11 to 13 still turn the number red.
                        if (k == 6)
                        {
                            switch (祝日)
                            {
                                case 0:
                                    e.Graphics.FillEllipse(Brushes.Red, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//仏
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Blue, l + xx, t + yy);
                                    break;
                                case 1:
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Blue, l + xx, t + yy);
                                    break;
                                case 2:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Blue, l + xx, t + yy);
                                    break;
                                case 3:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Blue, l + xx, t + yy);
                                    break;
                                case 11:
                                    e.Graphics.FillEllipse(Brushes.Lime, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//大安
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 12:
                                    e.Graphics.FillEllipse(Brushes.Yellow, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//赤口
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                case 13:
                                    e.Graphics.FillEllipse(Brushes.Aqua, l + xx * 1.0048f + dx6, t + yy * 0.99f + dx6, dx * 0.6f, dx * 0.6f);//先勝
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Red, l + xx, t + yy);
                                    break;
                                default:
                                    e.Graphics.DrawString(hiduke[i], f2, Brushes.Blue, l + xx, t + yy);
                                    break;
                            }
                        }
                    }
                    // Next row: move down one cell height plus a gap and return to the first
                    // column.
                    yy += dy + dy6;
                    xx = 0;
                }
                g.Dispose();
                f.Dispose();
                f2.Dispose();
                pictureBox1.Image = bbb;
            }
            // All calendars in listBox1 share this one page.
            e.HasMorePages = false;
        }
        private void buttonprint_Click(object sender, System.EventArgs e)
        {
            printkaisi();
        }
        /// <summary>
        /// Builds the 96-dpi page copy of the preview and starts printing. It needs a loaded
        /// background and either a file name or at least one calendar entry.
        /// </summary>
        private void printkaisi()
        {
            if (haikei == null)
            {
                return;
            }
            if (labelfname.Text == "" & listBox1.Items.Count == 0)
            {
                return;
            }
            // 794 by 1123 pixels, about the size of A4 at 96 dpi; Convert.ToInt16 rounds 793.8 and
            // 1122.66 up.
            haikeiprint = new Bitmap(Convert.ToInt16(793.8), Convert.ToInt16(1122.66));
            Graphics g = Graphics.FromImage(haikeiprint);
            // The image is drawn at its preview position times bai, offset 57 into the page, and
            // at its base size times bai and the zoom ratio.
            g.DrawImage(haikei, imgRect.X * bai + 57, imgRect.Y * bai + 57, imgw * bai * ratio, imgh * bai * ratio);
            g.Dispose();
            // printRect is the part of the page that pd_PrintPage crops from haikeiprint: the
            // image rectangle scaled the same way.
            printRect.X = Convert.ToInt16(imgRect.X * bai) + 57;
            printRect.Y = Convert.ToInt16(imgRect.Y * bai) + 57;
            printRect.Width = Convert.ToInt16(imgRect.Width * bai);
            printRect.Height = Convert.ToInt16(imgRect.Height * bai);
            // The clamps keep the crop 57 pixels from each edge of the 794 by 1123 bitmap (794 -
            // 57 = 737, 1123 - 57 = 1066). Only the right and bottom clamps shrink the size: X =
            // 700 with width 100 becomes width 37, while a clamped X keeps its width.
            if (printRect.X < 57) { printRect.X = 57; }
            if (printRect.Y < 57) { printRect.Y = 57; }
            if (printRect.X + printRect.Width > 737) { printRect.Width = 737 - printRect.X; }
            if (printRect.Y + printRect.Height > 1066) { printRect.Height = 1066 - printRect.Y; }
            // Print raises PrintPage, which runs pd_PrintPageGazou with the haikeiprint and
            // printRect just set.
            pd.Print();
        }
        private void buttonprintset_Click(object sender, System.EventArgs e)
        {
            // Binding the dialog to pd makes the chosen printer and settings part of pd before
            // printkaisi prints; Cancel prints nothing.
            printDialog1.Document = pd;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printkaisi();
            }
        }
        /// <summary>
        /// Fits image into a white w by h bitmap, keeping its aspect ratio and centering it, and
        /// stores the placement in imgRect. The smaller axis scale wins: a 1000 by 500 image in 360
        /// by 534 scales by 0.36 to 360 by 180, placed at (0, 177). When b is true the fitted size
        /// also becomes imgw and imgh, the base that zoom ratios multiply. The input image is not
        /// disposed here.
        /// </summary>
        public Image graset(Image image, int w, int h, bool b)
        {
            Bitmap bbb = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(bbb);
            g.FillRectangle(new SolidBrush(Color.White), 0, 0, w, h);
            float scale1 = (float)w / image.Width;
            float scale2 = (float)h / image.Height;
            float scale3 = Math.Min(scale1, scale2);
            scale1 = image.Width * scale3;
            scale2 = image.Height * scale3;
            g.DrawImage(image, (w - scale1) / 2, (h - scale2) / 2, scale1, scale2);
            imgRect.X = Convert.ToInt16((w - scale1) / 2);
            imgRect.Y = Convert.ToInt16((h - scale2) / 2);
            imgRect.Width = Convert.ToInt16(scale1);
            imgRect.Height = Convert.ToInt16(scale2);
            if (b)
            {
                imgw = scale1;
                imgh = scale2;
            }
            g.Dispose();
            return bbb;
        }

        /// <summary>
        /// Dragging the background starts only on the first tab; the grab point is kept as an
        /// offset from the image's top left so the image does not jump under the cursor.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                movesw = true;
                movx = e.X - imgRect.X;
                movy = e.Y - imgRect.Y;
            }
        }

        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While dragging, the image is drawn straight onto the control with CreateGraphics;
            // this is not stored in pictureBox1.Image, and hyouji rebuilds the full preview on
            // mouse up.
            if (movesw == true & haikei != null)
            {
                imgRect.X = e.X - movx;
                imgRect.Y = e.Y - movy;
                Graphics g=pictureBox1.CreateGraphics();
                g.DrawImage(haikei,imgRect);
                g.Dispose();
            }
        }

        private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging always stops on release, but the preview is rebuilt only on the first tab.
            movesw = false;
            if (tabControl1.SelectedIndex == 0)
            {
                hyouji();
                txtreset();
            }
        }
        /// <summary>
        /// Redraws the preview from haikei at imgRect on a white canvas and updates the zoom
        /// percentage label.
        /// </summary>
        private void hyouji()
        {
            if (haikei != null)
            {
                // futinasisw picks a 420 by 594 canvas, otherwise 360 by 534; imgRect is used as
                // it stands on either canvas.
                if (futinasisw == true)
                {
                    Bitmap teibou = new Bitmap(420, 594);
                    Graphics gteibou = Graphics.FromImage(teibou);
                    gteibou.FillRectangle(new SolidBrush(Color.White), 0, 0, 420, 594);
                    gteibou.DrawImage(haikei, imgRect);
                    pictureBox1.Image = teibou;
                    gteibou.Dispose();
                }
                else
                {
                    Bitmap teibou = new Bitmap(360, 534);
                    Graphics gteibou = Graphics.FromImage(teibou);
                    gteibou.FillRectangle(new SolidBrush(Color.White), 0, 0, 360, 534);
                    gteibou.DrawImage(haikei, imgRect);
                    pictureBox1.Image = teibou;
                    gteibou.Dispose();
                }
                // The percentage is the drawn width over the original pixel width in labelwidth,
                // times bai and 100: 360 drawn of a 1000-pixel image shows 36 times bai percent.
                // labelfname and labelwidth are set and cleared together, so this check keeps an
                // empty labelwidth from being parsed.
                if (labelfname.Text != "")
                {
                    float ato = (float)Convert.ToDouble(labelwidth.Text);
                    float mae = imgRect.Width;
                    string answer = Convert.ToString(Convert.ToInt16(mae / ato * bai * 100)) + " %";
                    labelkakudairitu.Text = answer;
                }
            }
        }

        private void buttonopen_Click(object sender, System.EventArgs e)
        {
            string fname=null;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only the first selected file is used, and only if kensa accepts it.
                fname = openFileDialog1.FileNames[0];
                if (kensa(fname))
                {
                    fileopen(fname);
                }
            }
        }

        /// <summary>
        /// Loads the image into haikei, shows its size, fits it to the 360 by 534 preview and
        /// resets zoom to 100%.
        /// </summary>
        private void fileopen(string s)
        {
            labelfname.Text = Path.GetFileName(s);
            FileStream fs = new FileStream(s, FileMode.Open, FileAccess.Read);
            //Image.FromStream の画像は元のストリームを使い続けるので、メモリに写してからファイルを閉じる。
            MemoryStream ms = new MemoryStream();
            fs.CopyTo(ms);
            haikei = Image.FromStream(ms);
            fs.Close();
            labelwidth.Text = Convert.ToString(haikei.Width);
            labelheight.Text = Convert.ToString(haikei.Height);
            // graset receives a clone with b true, so imgRect, imgw and imgh describe the new
            // image before anything below uses them.
            pictureBox1.Image = graset((Bitmap)haikei.Clone(), 360, 534, true);
            hyouji();
            ratio = 1.0f;
            // Setting trackBar1 raises ValueChanged only when the value changes; then
            // kakudaishukushou recomputes imgRect's size from the new imgw and imgh, which is why
            // graset must run first.
            trackBar1.Value = 100;
            txtreset();
            gazouari = true;
        }

        private void buttongazouclear_Click(object sender, System.EventArgs e)
        {
            gazouclear();
            gazouclear();
            txtreset();
        }
        /// <summary>
        /// Drops the background and resets zoom, labels and the loaded flag.
        /// </summary>
        private void gazouclear()
        {
            pictureBox1.Image = null;
            pictureBox1.Refresh();
            // haikei is cleared before the trackbar is reset, so kakudaishukushou only updates
            // label2 and does not redraw a missing image.
            haikei = null;
            ratio = 1.0f;
            trackBar1.Value = 100;
            labelfname.Text = "";
            labelwidth.Text = "";
            labelheight.Text = "";
            labelkakudairitu.Text = "";
            gazouari = false;
        }

        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
            kakudaishukushou();
        }
        /// <summary>
        /// Applies the trackbar zoom to the base size: Value 150 with imgw 360 gives a width of
        /// 540. Only width and height change, so zooming grows the image from its top left corner.
        /// </summary>
        private void kakudaishukushou()
        {
            ratio = trackBar1.Value / 100f;
            label2.Text = Convert.ToString(trackBar1.Value);
            if (haikei != null)
            {
                float w = imgw * ratio;
                float h = imgh * ratio;
                imgRect.Width = Convert.ToInt16(w);
                imgRect.Height = Convert.ToInt16(h);
                hyouji();
            }
        }
        private void buttons1_Click(object sender, System.EventArgs e)
        {
            // The four zoom buttons keep the value within 10 to 500: one step down needs a value
            // above 10, ten down needs at least 20, one up needs below 500, ten up needs at most
            // 490.
            if (this.trackBar1.Value > 10)
            {
                this.trackBar1.Value -= 1;
                txtreset();
            }
        }

        private void buttons10_Click(object sender, System.EventArgs e)
        {
            if (this.trackBar1.Value >= 20)
            {
                this.trackBar1.Value -= 10;
                txtreset();
            }
        }

        private void buttonl1_Click(object sender, System.EventArgs e)
        {
            if (this.trackBar1.Value < 500)
            {
                this.trackBar1.Value += 1;
                txtreset();
            }
        }

        private void buttonl10_Click(object sender, System.EventArgs e)
        {
            if (this.trackBar1.Value <= 490)
            {
                this.trackBar1.Value += 10;
                txtreset();
            }
        }

        /// <summary>
        /// The eight nudge buttons move imgRect by 1 or 10 pixels only when an image is loaded;
        /// they call txtreset but not hyouji.
        /// </summary>
        private void buttonu1_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.Y -= 1;
                txtreset();
            }
        }

        private void buttonu10_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.Y -= 10;
                txtreset();
            }
        }

        private void buttonr1_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.X += 1;
                txtreset();
            }
        }

        private void buttonr10_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.X += 10;
                txtreset();
            }
        }

        private void buttond1_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.Y += 1;
                txtreset();
            }
        }

        private void buttond10_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.Y += 10;
                txtreset();
            }
        }

        private void buttonle1_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.X -= 1;
                txtreset();
            }
        }

        private void buttonle10_Click(object sender, System.EventArgs e)
        {
            if (haikei != null)
            {
                imgRect.X -= 10;
                txtreset();
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Shows lenda.Form2 modally, owned by this form.
            lenda.Form2 f2 = new lenda.Form2();
            f2.ShowDialog(this);
        }

        private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts dragging panel1, remembering where inside the panel it was grabbed.
            mmsw = true;
            x = e.X;
            y = e.Y;
        }

        private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mmsw == true)
            {
                // e is relative to the panel, so adding e minus the grab point moves the panel by
                // the cursor's travel and keeps the grab point under the cursor.
                panel1.Top = panel1.Top - y + e.Y;
                panel1.Left = panel1.Left - x + e.X;
            }
        }

        private void panel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // On release the drag ends, then txtreset and chyouji run with the panel at its new
            // place.
            mmsw = false;
            txtreset();
            chyouji();
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            labelp.Text = Convert.ToString(trackBar2.Value);
            // Only redraws while panel1 is shown; the label follows the trackbar either way.
            if (panel1.Visible == true)
            {
                //Mono ではトラックバーのクリック中に chyouji の DoEvents がマウスを離したことを先に処理し、
                //つまみが止まらなくなるので、クリックの処理が済んでから描く。
                BeginInvoke((MethodInvoker)delegate
                {
                    chyouji();
                    chyouji();
                });
            }
        }
        /// <summary>
        /// Fills hiduke for month c3 (two characters, such as " 3") of year "20" + c1 + c2: blanks
        /// up to the 1st's weekday, then every day number. A 31-day month whose 1st is a Friday
        /// yields 5 blanks and 31 days, 36 cells.
        /// </summary>
        public void sakusei(string c1, string c2, string c3)
        {
            hiduke.Clear();
            DateTime d;
            string hantei;
            int youbi = 0;
            int hiduke_suu = 0;
            int i;
            int k;
            // Convert.ToDateTime parses this text with the current culture, padding space in the
            // month included.
            hantei = "20" + c1 + c2 + "/" + c3 + "/1";
            d = Convert.ToDateTime(hantei);
            // youbi is the weekday index with Sunday as 0, matching the grid's Sunday-first
            // columns.
            switch (d.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    youbi = 0;
                    break;
                case DayOfWeek.Monday:
                    youbi = 1;
                    break;
                case DayOfWeek.Tuesday:
                    youbi = 2;
                    break;
                case DayOfWeek.Wednesday:
                    youbi = 3;
                    break;
                case DayOfWeek.Thursday:
                    youbi = 4;
                    break;
                case DayOfWeek.Friday:
                    youbi = 5;
                    break;
                case DayOfWeek.Saturday:
                    youbi = 6;
                    break;
            }
            hiduke_suu = 0;
            // Day counts per month; c3 must be in the padded form, and any other text leaves the
            // count at 0, so only the 1st is added.
            switch (c3)
            {
                case " 1":
                    hiduke_suu = 31;
                    break;
                case " 2":
                    // February uses DateTime.IsLeapYear on the rebuilt four-digit year, giving 29
                    // or 28 days.
                    int y = Convert.ToInt16("20" + c1 + c2);
                    if(DateTime.IsLeapYear(y))
                    {
                        hiduke_suu = 29;
                    }
                    else
                    {
                        hiduke_suu = 28;
                    }
                    break;
                case " 3":
                    hiduke_suu = 31;
                    break;
                case " 4":
                    hiduke_suu = 30;
                    break;
                case " 5":
                    hiduke_suu = 31;
                    break;
                case " 6":
                    hiduke_suu = 30;
                    break;
                case " 7":
                    hiduke_suu = 31;
                    break;
                case " 8":
                    hiduke_suu = 31;
                    break;
                case " 9":
                    hiduke_suu = 30;
                    break;
                case "10":
                    hiduke_suu = 31;
                    break;
                case "11":
                    hiduke_suu = 30;
                    break;
                case "12":
                    hiduke_suu = 31;
                    break;
            }
            // Adds one empty cell per weekday before the 1st, then the 1st itself.
            switch (youbi)
            {
                case 0:
                    hiduke.Add(migiyose("1"));
                    break;
                case 1:
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
                case 2:
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
                case 3:
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
                case 4:
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
                case 5:
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
                case 6:
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add("");
                    hiduke.Add(migiyose("1"));
                    break;
            }
            i = 2;
            // The 1st is already in the list, so the loop runs hiduke_suu - 1 times, adding 2
            // through the last day; k only counts the passes.
            for (k = youbi + 1; k < youbi + hiduke_suu; k++)
            {
                hiduke.Add(migiyose(Convert.ToString(i)));
                i++;
            }
        }
        /// <summary>
        /// Pads 1 to 9 with a leading space to two characters; every other string is returned
        /// unchanged, so "12" stays "12".
        /// </summary>
        string migiyose(string s)
        {
            switch (s)
            {
                case "1":
                    return " 1";
                case "2":
                    return " 2";
                case "3":
                    return " 3";
                case "4":
                    return " 4";
                case "5":
                    return " 5";
                case "6":
                    return " 6";
                case "7":
                    return " 7";
                case "8":
                    return " 8";
                case "9":
                    return " 9";
                default:
                    return s;
            }
        }
    }
}
