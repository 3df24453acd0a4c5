/*
 * Renders the calendar page as an A4-sized JPEG with a 57-pixel margin. The background image is
 * drawn onto a scratch bitmap, and the part that falls inside the margins is copied onto a white
 * page. One month block is then drawn for each list box entry. Each entry is a comma-separated
 * record; its day strings come from hiduke after sakusei is called with that year and month, and
 * each cell's marker comes from shukujituhantei. The finished page is cloned into desktopimage
 * before the bitmap is saved and disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The s flag only changes the destination: false asks the user for a .jpg path, true skips
        /// the dialog and writes to cpfname; the drawing is identical in both modes.
        /// </summary>
        private void a41(bool s)
        {
            // The picture box image only gates the work; the page itself is built from haikei and
            // the list box entries.
            if (pictureBox1.Image != null)
            {
                saveFileDialog1.FileName = "無題.jpg";
                saveFileDialog1.Filter = @"jpegファイル(*.jpg)|*.jpg";
                saveFileDialog1.Title = "保存先の画像ファイル名を指定してください";
                // DR starts as Cancel so that, when the dialog is skipped, the branch below is
                // entered only through the s test.
                DialogResult DR = System.Windows.Forms.DialogResult.Cancel;
                if (!s)
                {
                    DR = saveFileDialog1.ShowDialog();
                }

                if (DR == DialogResult.OK || s)
                {
                    // Read in both modes, but the save below uses it only when s is false.
                    string path = saveFileDialog1.FileName;

                    //Bitmapオブジェクトの作成 A4サイズ
                    Bitmap t = new Bitmap(Convert.ToInt16(793.8f), Convert.ToInt16(1122.66f));
                    // g1 draws onto the scratch bitmap t, which is the same 794 x 1123 pixel size
                    // as the page (Convert.ToInt16 rounds 793.8 to 794 and 1122.66 to 1123).
                    Graphics g1 = Graphics.FromImage(t);  //Bitmapオブジェクトを関連付ける
                    g1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    // The background position and size are scaled by bai, the size also by ratio,
                    // and the result is shifted 57 pixels right and down so its origin sits at the
                    // margin corner; anything beyond the bitmap is clipped.
                    g1.DrawImage(
                       haikei,
                       imgRect.X * bai + 57f,
                       imgRect.Y * bai + 57f,
                       imgw * bai * ratio, imgh * bai * ratio
                     );

                    // printRect is imgRect scaled by bai and shifted by the same 57-pixel margin,
                    // giving the area of t to copy; e.g. imgRect.X = 10 with bai = 2 gives X = 77.
                    printRect.X = Convert.ToInt16(imgRect.X * bai) + 57;
                    printRect.Y = Convert.ToInt16(imgRect.Y * bai) + 57;
                    printRect.Width  = Convert.ToInt16(imgRect.Width * bai);
                    printRect.Height = Convert.ToInt16(imgRect.Height * bai);
                    // Clamps keep the copied area inside the margins: left and top at least 57,
                    // right edge at most 737 (794 − 57) and bottom at most 1066 (1123 − 57).
                    // Example: X = 700 with Width = 100 is cut to Width = 37.
                    if (printRect.X < 57)
                        printRect.X = 57;
                    if (printRect.Y < 57)
                        printRect.Y = 57;
                    if (printRect.X + printRect.Width > 737)
                        printRect.Width  = 737 - printRect.X;
                    if (printRect.Y + printRect.Height > 1066)
                        printRect.Height = 1066 - printRect.Y;

                    // The destination point is passed to DrawImage as floats, so the clamped
                    // corner is copied out first.
                    float printRectX = printRect.X;
                    float printRectY = printRect.Y;
                    //Bitmap
                    haikeiprint = new Bitmap(Convert.ToInt16(793.8f), Convert.ToInt16(1122.66f));
                    Graphics g2 = Graphics.FromImage(haikeiprint);  //Bitmapオブジェクトを関連付ける
                    g2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    // The white fill makes everything outside the copied area, including the
                    // margin, white in the JPEG.
                    g2.FillRectangle(
                        Brushes.White,
                        0f,
                        0f,
                        793.8f,
                        1122.66f
                    );
                    // Copies only the printRect region of t and places it at that same position,
                    // so the background keeps its placement but is cut off at the margins.
                    g2.DrawImage(t, printRectX, printRectY, printRect, GraphicsUnit.Pixel);
                    // Each list box entry draws one month block onto the same page; later entries
                    // paint over earlier ones where they overlap.
                    for (int i = 0; i < listBox1.Items.Count; i++)
                    {
                        List<String> sinput = new List<String>();
                        // Entries need at least 12 comma-separated fields: year, month, font name,
                        // font size, top, left, layout, cell width, cell height, background width,
                        // background height and alpha. A missing field throws an index error, and
                        // a non-numeric value in a numeric field throws from Convert.
                        string input = (string)listBox1.Items[i];
                        //入力データ区切り文字「,」でデータを配列
                        sinput.AddRange(input.Split(','));
                        //入力データ
                        string syy = sinput[0].Substring(2, 1); //年の十の位
                        // Only characters 2 and 3 of the year field are used; for "2024" they are
                        // "2" and "4", so a year field shorter than four characters throws.
                        string smm = sinput[0].Substring(3, 1); //年の一の位
                        string smonth = sinput[1];        //月データ
                        string sfontname = sinput[2];        //フォント名
                        // Font size stays in points, while top and left are scaled by bai into
                        // page pixels; note that field 4 is top and field 5 is left.
                        float fontsize = (float)System.Convert.ToDouble(sinput[3]);
                        float top = (float)System.Convert.ToDouble(sinput[4]) * bai;
                        float left = (float)System.Convert.ToDouble(sinput[5]) * bai;
                        // sitei selects the heading layout in the switch below; values outside 0
                        // to 5 draw no heading.
                        int sitei = System.Convert.ToInt16(sinput[6]);
                        // hiduke is read right after this call, so its count and entries at that
                        // point decide the grid for this entry.
                        sakusei(syy, smm, smonth);
                        // Rows round up to whole weeks: 35 entries give 5 rows, 36 give 6.
                        int rows = (hiduke.Count / 7);
                        int smod = hiduke.Count % 7;
                        if (smod != 0)
                        {
                            rows++;
                        }
                        // The four-digit year is rebuilt from the two digits, always with a "20"
                        // prefix.
                        string year = "20" + syy + smm;
                        string month = smonth.Trim();
                        // Weekday labels use two thirds of the heading size, e.g. 18 gives 12
                        // points; both fonts are disposed at the end of each entry.
                        Font fonthi = new Font(sfontname, fontsize * 2f / 3f, FontStyle.Bold);
                        Font fontne = new Font(sfontname, fontsize, FontStyle.Bold);
                        // w and h are the cell width and height in page pixels after bai scaling.
                        float w = (float)Convert.ToDouble(sinput[7]) * bai;
                        float h = (float)Convert.ToDouble(sinput[8]) * bai;
                        // jx is the gap between columns, so columns step by w + jx; with w = 40
                        // the gap is 4 and the columns start at left + 0, 44, 88 … 264. The
                        // vertical gap iy is also derived from w, not h.
                        float jx = w / 10f;
                        float iy = w / 10f;
                        // An alpha of 256 means no background box; any other value goes to
                        // Color.FromArgb, which accepts only 0 to 255 and throws otherwise.
                        int alpha = Convert.ToInt16(sinput[11]);
                        if (alpha != 256)
                        {
                            //背景色
                            int backw = Convert.ToInt16(sinput[9]);
                            int backh = Convert.ToInt16(sinput[10]);
                            // The translucent white box is backw x backh scaled by bai, with its
                            // corner rounded to whole pixels; it is painted before any text, so
                            // the block's text is drawn on top of it.
                            SolidBrush Myssb2 = new SolidBrush(Color.FromArgb(alpha, Color.White));
                            g2.FillRectangle(Myssb2,
                                          Convert.ToInt16(left), Convert.ToInt16(top), backw * bai, backh * bai);
                            Myssb2.Dispose();
                        }
                        // Every layout draws at the block's top row. Layouts 0 and 3 put the month
                        // at left; 1 and 2 push it toward the middle and right; 3, 4 and 5 add the
                        // year.
                        switch (sitei)
                        {
                            case 0:
                                g2.DrawString(month + "月", fontne, Brushes.Black, left, top);
                                break;
                            case 1:
                                // One-digit months are placed 0.2w further right than two-digit
                                // ones; with w = 40 that is 128 versus 120 pixels. month must be
                                // numeric here or Convert throws.
                                if (Convert.ToInt16(month) < 10)
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 3.2f), top);
                                }
                                else
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 3f), top);
                                }
                                break;
                            case 2:
                                // Same idea further right: with w = 40, 248 pixels for one-digit
                                // months versus 236 for two-digit ones.
                                if (Convert.ToInt16(month) < 10)
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 6.2f), top);
                                }
                                else
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 5.9f), top);
                                }
                                break;
                            // Month at the block's left edge and the year 2.8 cell widths in.
                            case 3:
                                g2.DrawString(month + "月", fontne, Brushes.Black, left, top);
                                g2.DrawString(year + " 年", fontne, Brushes.Black, left + (w * 2.8f), top);
                                break;
                            // Year and month as one string starting 2.1 cell widths in.
                            case 4:
                                g2.DrawString(year + " 年 " + month + "月", fontne, Brushes.Black, left + w * 2.1f, top);
                                break;
                            // Year at 2.8w plus the month at the same right-hand offsets as layout
                            // 2.
                            case 5:
                                g2.DrawString(year + " 年", fontne, Brushes.Black, left + (w * 2.8f), top);
                                if (Convert.ToInt16(month) < 10)
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 6.2f), top);
                                }
                                else
                                {
                                    g2.DrawString(month + "月", fontne, Brushes.Black, left + (w * 5.9f), top);
                                }
                                break;
                            default:
                                break;
                        }
                        // Weekday labels sit one cell height plus one gap below top, one per
                        // column at left + k(w + jx); Sun is red, Sat blue and the rest black.
                        g2.DrawString("Sun", fonthi, Brushes.Red, left, top + h + iy);
                        g2.DrawString("Mon", fonthi, Brushes.Black, (left + w + jx), top + h + iy);
                        g2.DrawString("Tue", fonthi, Brushes.Black, (left + (w * 2) + (jx * 2)), top + h + iy);
                        g2.DrawString("Wed", fonthi, Brushes.Black, (left + (w * 3) + (jx * 3)), top + h + iy);
                        g2.DrawString("Thu", fonthi, Brushes.Black, (left + (w * 4) + (jx * 4)), top + h + iy);
                        g2.DrawString("Fri", fonthi, Brushes.Black, (left + (w * 5) + (jx * 5)), top + h + iy);
                        g2.DrawString("Sat", fonthi, Brushes.Blue, (left + (w * 6) + (jx * 6)), top + h + iy);
                        // jj indexes hiduke across the whole grid while j restarts at 0 each row;
                        // xx and yy are the cell's offsets from left and top.
                        int jj = 0;
                        float xx = (0);
                        // The first date row starts 1.7 cell heights plus two gaps below top; with
                        // h = w = 40 that is 68 + 8 = 76, and each later row adds h + iy = 44.
                        float yy = (h * 1.7f) + (iy * 2f);//初期値
                        for (int i7 = 0; i7 < rows; i7++)
                        {
                            // The update clause advances jj, j and xx together. When jj reaches
                            // the end of hiduke, break skips that update, so jj stays at
                            // hiduke.Count and every later row stops at once.
                            for (int j = 0; j < 7; jj++, j++, xx += (w + jx))
                            {
                                if (jj == hiduke.Count) break;
                                // The returned code picks the marker and text colours in the
                                // switches below; codes other than 0, 1, 2, 3, 11, 12 and 13 draw
                                // the date with no marker.
                                byte 祝日 = shukujituhantei(year, month, hiduke[jj]);
                                // The today highlight is drawn only while both the checkbox and
                                // todaysw are on.
                                if (checkBoxdesktop.Checked && todaysw)
                                {
                                    // The first 10 characters of today's date in the current
                                    // culture's format are compared with year/month/day built
                                    // through nitiset, so the highlight appears only when the two
                                    // strings match exactly.
                                    String str = System.Convert.ToString(DateTime.Today).Substring(0, 10);

                                    if (str == year + "/" + nitiset(month) + "/" + nitiset(hiduke[jj]))
                                    {
                                        // Opaque white goes down first, so the translucent magenta
                                        // (alpha 97) gives the same tint over any background. The
                                        // square is 0.74w wide at left + xx + 0.5jx and top + yy −
                                        // 0.1jx; with w = 40 it is 29.6 pixels, starting 2 right
                                        // and 0.4 up.
                                        SolidBrush Myssb = new SolidBrush(Color.FromArgb(97, Color.Magenta));
                                        g2.FillRectangle(Brushes.White,
                                            left + (xx - (jx) * 0.5f) + jx,
                                            top + (yy - (jx) * 1.1f) + jx,
                                            w * 0.74f,
                                            w * 0.74f);
                                        g2.FillRectangle(Myssb,
                                            left + (xx - (jx) * 0.5f) + jx,
                                            top + (yy - (jx) * 1.1f) + jx,
                                            w * 0.74f,
                                            w * 0.74f);
                                        Myssb.Dispose();
                                    }
                                }
                                // Exactly one of the three column branches runs per cell: j == 0
                                // for the first column, 1 to 5 for the middle ones, 6 for the
                                // last.
                                if (j == 0)
                                {   //日曜日
                                    // In the first column every case draws the date in red. Code 0
                                    // and unknown codes get no marker; 1 and 11 get lime, 2 and 12
                                    // yellow, 3 and 13 aqua.
                                    switch (祝日)
                                    {
                                        case 0:
                                            g2.DrawString((hiduke[jj]), fontne, Brushes.Red,
                                         left + xx, top + yy);
                                            break;
                                        case 1:
                                            // Markers are 0.6w circles drawn before the date so
                                            // the text lies on top. They sit at left + xx·1.0048 +
                                            // jx and top + yy·0.99 + jx, so they drift slightly
                                            // with column and row; at xx = 264 the x offset grows
                                            // by about 1.3 pixels.
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 2:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 3:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 11:
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 12:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 13:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        default:
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                                 left + xx, top + yy); break;
                                    }
                                }
                                if (j != 0 && j != 6)
                                {//その他
                                    // Middle columns: code 0 gets a red marker with black text; 1
                                    // to 3 get coloured markers with black text; 11 to 13 get the
                                    // same colours with red text; anything else is plain black.
                                    switch (祝日)
                                    {
                                        case 0:
                                            g2.FillEllipse(Brushes.Red,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Black,
                                             left + xx, top + yy);
                                            break;
                                        case 1:
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Black,
                                             left + xx, top + yy);
                                            break;
                                        case 2:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Black,
                                             left + xx, top + yy);
                                            break;
                                        case 3:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Black,
                                             left + xx, top + yy);
                                            break;
                                        case 11:
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 12:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 13:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        default:
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Black,
                                             left + xx, top + yy); break;
                                    }

                                }
                                if (j == 6)
                                {//土曜
                                    // Last column: the same marker colours as the middle columns,
                                    // with blue text for codes 0 to 3 and unknown codes and red
                                    // text for 11 to 13.
                                    switch (祝日)
                                    {
                                        case 0:
                                            g2.FillEllipse(Brushes.Red,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Blue,
                                             left + xx, top + yy);
                                            break;
                                        case 1:
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Blue,
                                             left + xx, top + yy);
                                            break;
                                        case 2:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Blue,
                                             left + xx, top + yy);
                                            break;
                                        case 3:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Blue,
                                             left + xx, top + yy);
                                            break;
                                        case 11:
                                            g2.FillEllipse(Brushes.Lime,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 12:
                                            g2.FillEllipse(Brushes.Yellow,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        case 13:
                                            g2.FillEllipse(Brushes.Aqua,
                                            left + xx * 1.0048f + jx,
                                            top + yy * 0.99f + jx,
                                            w * 0.6f,
                                            w * 0.6f);
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Red,
                                             left + xx, top + yy);
                                            break;
                                        default:
                                            g2.DrawString(hiduke[jj], fontne, Brushes.Blue,
                                             left + xx, top + yy); break;
                                    }
                                }
                            }
                            // After each row, move down one cell height plus the gap and restart
                            // at the first column.
                            yy += (h + iy);
                            xx = (0);
                        }
                        // The fonts are created per entry, so they are released here rather than
                        // after the loop.
                        fonthi.Dispose();
                        fontne.Dispose();
                    }

                    // The clone is taken before the save and dispose below, so desktopimage keeps
                    // the finished page after haikeiprint is released.
                    desktopimage = (Bitmap)haikeiprint.Clone();
                    // Saved as JPEG with the default encoder settings, to cpfname in the
                    // dialog-free mode and to the chosen path otherwise.
                    if (s) haikeiprint.Save(cpfname, System.Drawing.Imaging.ImageFormat.Jpeg); //画像保存
                    else haikeiprint.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg); //画像保存
                    // Releases both drawing surfaces and both bitmaps; the haikeiprint field then
                    // refers to a disposed bitmap, so later code should read the page from
                    // desktopimage.
                    g2.Dispose();
                    haikeiprint.Dispose();
                    g1.Dispose();
                    t.Dispose();
                }
            }
        }
    }
}
