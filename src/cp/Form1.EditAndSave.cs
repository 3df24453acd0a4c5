/*
 * Handles editing, placement and saving of calendar entries, which are kept as comma-separated
 * strings in listBox1, with panel1 as the movable area being edited. cedit parses a selected entry
 * into the controls and panel1's position, keeps each value as a string snapshot for
 * buttoncancel_Click, and removes the entry from the list during the edit. The placement handlers
 * read the selected entry's stored position and size to put panel1 beside it, or to measure the
 * gap into trackBarw and trackBarh. txtreset rebuilds the preview from haikei and then branches on
 * the active tab. Saving dispatches on hozonkirikae, which the radio buttons set, and the two
 * routines shown render pictureBox1's image onto white and write a JPEG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace cp {
    public partial class Form1 : Form {
        /// <summary>
        /// Starts an edit only when an entry is selected and panel1 is hidden. Field 0 must be at
        /// least four characters long, because its characters at index 2 and 3 feed comboBox1 and
        /// comboBox2; fields 3 to 6 must parse as Int16, otherwise Convert throws. For example, a
        /// field 0 of "xxAB" gives "A" and "B". Each value is also stored as a string (co1, tb2,
        /// p1t and so on) so cancel can restore it.
        /// </summary>
        private void cedit() {
            if (listBox1.SelectedItems.Count > 0 & !panel1.Visible) {
                henshuutyuu = true;
                var moji = new List<string>();
                var mozi = (string)listBox1.SelectedItem;
                moji.AddRange(mozi.Split(','));

                comboBox1.Text = moji[0].Substring(2, 1);
                co1 = comboBox1.Text;
                comboBox2.Text = moji[0].Substring(3, 1);
                co2 = comboBox2.Text;
                comboBox3.Text = moji[1];
                co3 = comboBox3.Text;
                comboBoxfont.Text = moji[2];
                cof = comboBoxfont.Text;
                trackBar2.Value = Convert.ToInt16(moji[3]);
                tb2 = Convert.ToString(trackBar2.Value);
                panel1.Top = Convert.ToInt16(moji[4]);
                p1t = Convert.ToString(panel1.Top);
                panel1.Left = Convert.ToInt16(moji[5]);
                p1l = Convert.ToString(panel1.Left);
                tukiiti = Convert.ToInt16(moji[6]);
                tki = Convert.ToString(tukiiti);
                // Puts checkBoxnen and the alignment radio buttons in line with the tukiiti code
                // just read from field 6.
                tukiitiset();

                chyouji();
                chyouji();
                // The edited entry leaves the list for the whole edit, so txtreset rebuilds the
                // preview without it.
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                txtreset();
                // Removing the item can leave nothing selected, so the last item is selected to
                // keep later selection-based handlers working.
                if (listBox1.Items.Count > 0 & listBox1.SelectedItems.Count == 0) {
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Codes 0–2 clear checkBoxnen and codes 3–5 set it, and the code modulo 3 picks hidari,
        /// naka or migi. For example, 4 gives checked plus naka. Any other value leaves all four
        /// controls as they were.
        /// </summary>
        private void tukiitiset() {
            switch (tukiiti) {
                case 0:
                    checkBoxnen.Checked = false;
                    radioButtonhidari.Checked = true;
                    break;
                case 1:
                    checkBoxnen.Checked = false;
                    radioButtonnaka.Checked = true;
                    break;
                case 2:
                    checkBoxnen.Checked = false;
                    radioButtonmigi.Checked = true;
                    break;
                case 3:
                    checkBoxnen.Checked = true;
                    radioButtonhidari.Checked = true;
                    break;
                case 4:
                    checkBoxnen.Checked = true;
                    radioButtonnaka.Checked = true;
                    break;
                case 5:
                    checkBoxnen.Checked = true;
                    radioButtonmigi.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only while panel1 is shown during an edit that cedit started. It puts back every
        /// snapshot that cedit took, in the same order cedit applied them.
        /// </summary>
        private void buttoncancel_Click(object sender, EventArgs e) {
            if (panel1.Visible & henshuutyuu) {
                comboBox1.Text = co1;
                comboBox2.Text = co2;
                comboBox3.Text = co3;
                comboBoxfont.Text = cof;
                // The snapshots were made from Int16 values, so they parse back without loss.
                trackBar2.Value = Convert.ToInt16(tb2);
                panel1.Top = Convert.ToInt16(p1t);
                panel1.Left = Convert.ToInt16(p1l);
                tukiiti = Convert.ToInt16(tki);
                tukiitiset();

                chyouji();
                chyouji();
                // The restored values go through kakutei before panel1 is hidden, so they are
                // committed the same way a confirmed edit would be.
                kakutei();

                // Hiding panel1 raises panel1_VisibleChanged, which re-enables the list and print
                // buttons.
                panel1.Visible = false;
                listhyouji();
            }
        }

        /// <summary>
        /// While panel1 is visible, buttonkakutei is the only one of these buttons left enabled;
        /// when panel1 is hidden, that flips.
        /// </summary>
        private void panel1_VisibleChanged(object sender, EventArgs e) {
            if (panel1.Visible) {
                buttonhyouji.Enabled = false;
                buttonedit.Enabled = false;
                buttonkakutei.Enabled = true;
                buttonreset.Enabled = false;
                buttondel.Enabled = false;
                buttonprint.Enabled = false;
                buttonprintset.Enabled = false;

            } else {
                buttonhyouji.Enabled = true;
                buttonedit.Enabled = true;
                buttonkakutei.Enabled = false;
                buttonreset.Enabled = true;
                buttondel.Enabled = true;
                buttonprint.Enabled = true;
                buttonprintset.Enabled = true;
            }
            // futinasisw overrides both branches and keeps the print buttons disabled whatever
            // panel1's visibility.
            if (futinasisw) {
                buttonprint.Enabled = false;
                buttonprintset.Enabled = false;
            }
        }

        /// <summary>
        /// A pending edit runs through kakutei before the tab changes, and then the preview is
        /// rebuilt for the new tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (panel1.Visible) {
                kakutei();
            }
            txtreset();
        }

        public void txtreset() {
            // On first use, with no image yet, a white bitmap the size of the picture box becomes
            // haikei, and graset builds the initial image at 420×594.
            if (pictureBox1.Image == null) {
                var b = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                var gra = Graphics.FromImage(b);
                gra.FillRectangle(new SolidBrush(Color.White), 0, 0, pictureBox1.Width, pictureBox1.Height);
                // haikei keeps a clone, so the temporary bitmap and its Graphics can be disposed
                // right away.
                haikei = (Bitmap)b.Clone();
                b.Dispose();
                gra.Dispose();

                pictureBox1.Image = graset((Bitmap)haikei.Clone(), 420, 594, true);
            }
            // A fresh composite the size of the picture box is built on top of haikei.
            var mimage = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            var gr = Graphics.FromImage(mimage);
            if (labelfname.Text == "") {
                gr.DrawImage(haikei, 0, 0, 420, 594);
            } else {
                gr.DrawImage(haikei, imgRect);
            }
            gr.DrawImage(haikei, imgRect);

            // cgazou and pictureBox1 each get their own clone, so disposing mimage affects neither
            // of them.
            cgazou = (Bitmap)mimage.Clone();
            pictureBox1.Image = (Bitmap)cgazou.Clone();
            mimage.Dispose();
            gr.Dispose();

            // Tab 0 runs hyouji and runs listhyouji only when hlsw is set; tabs 1 and 2 run only
            // listhyouji; any other index draws nothing more.
            switch (tabControl1.SelectedIndex) {
                case 0:
                    hyouji();
                    if (hlsw) {
                        listhyouji();
                    }
                    break;
                case 1:
                    listhyouji();
                    break;
                case 2:
                    listhyouji();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The selected entry is removed only after the user confirms with OK, and then the preview
        /// is rebuilt.
        /// </summary>
        private void buttondel_Click(object sender, EventArgs e) {
            if (listBox1.SelectedItems.Count > 0) {
                DialogResult result = MessageBox.Show("選択したカレンダーを削除しますか？", apname + " カレンダー削除の確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK) {
                    listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                    txtreset();
                }
            }
        }

        /// <summary>
        /// The four arrow buttons map to haiti codes 0 (above), 1 (right), 2 (below) and 3 (left).
        /// </summary>
        private void buttonuf_Click(object sender, EventArgs e) {
            haiti(0);
        }

        private void buttonrf_Click(object sender, EventArgs e) {
            haiti(1);
        }

        private void buttonbf_Click(object sender, EventArgs e) {
            haiti(2);
        }

        private void buttonlf_Click(object sender, EventArgs e) {
            haiti(3);
        }

        /// <summary>
        /// Needs a selected entry and a visible panel1, otherwise it shows step-by-step
        /// instructions. It reads top, left, width and height from fields 4, 5, 9 and 10, so
        /// entries need at least 11 fields, and it uses trackBarw and trackBarh as the horizontal
        /// and vertical gaps.
        /// </summary>
        private void haiti(byte b) {
            if (listBox1.SelectedItems.Count > 0 & panel1.Visible) {
                var moji = new List<string>();
                var mozi = (string)listBox1.Items[listBox1.SelectedIndex];
                moji.AddRange(mozi.Split(','));
                int h = Convert.ToInt16(moji[4]);
                int l = Convert.ToInt16(moji[5]);
                int w = Convert.ToInt16(moji[9]);
                int a = Convert.ToInt16(moji[10]);
                int yw = trackBarw.Value;
                int ya = trackBarh.Value;
                switch (b) {
                    case 0: //u
                        // Above the entry: with h=100, ya=10 and a panel height of 90, Top =
                        // 100-10-90 = 0, so panel1's bottom edge sits 10 pixels above the entry.
                        panel1.Top = h - ya - panel1.Height;
                        panel1.Left = l;
                        break;
                    case 1: //r
                        panel1.Top = h;
                        // To the right: the left edge plus the width gives the entry's right edge,
                        // and the gap is added to that.
                        panel1.Left = l + w + yw;
                        break;
                    case 2: //b
                        // Below the entry: with h=100, a=90 and ya=10, Top = 200.
                        panel1.Top = h + a + ya;
                        panel1.Left = l;
                        break;
                    case 3: //l
                        panel1.Top = h;
                        // To the left: panel1's own width is subtracted as well, so its right edge
                        // ends yw pixels before the entry.
                        panel1.Left = l - yw - panel1.Width;
                        break;
                    default:
                        break;
                }
                chyouji();
                chyouji();
            } else {
                string h = "1.【表示】ボタンで月を表示して、" + '\n' + "2.【設定済みリスト】から対象にする月を選択して、" + '\n' + "3.【矢印ボタン】で配置する位置を決定してください。";
                MessageBox.Show(h, apname + " 配置設定", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clears every entry only after the user confirms with OK.
        /// </summary>
        private void buttonreset_Click(object sender, EventArgs e) {
            if (listBox1.Items.Count > 0) {
                DialogResult result = MessageBox.Show("表示されているすべてのカレンダーを削除します。", apname + " カレンダーリセットの確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK) {
                    listBox1.Items.Clear();
                    txtreset();
                }
            }
        }

        /// <summary>
        /// Measures the horizontal gap between panel1 and the selected entry and copies it to
        /// trackBarw. A gap outside -20..100 leaves the track bar unchanged.
        /// </summary>
        private void buttonyoko_Click(object sender, EventArgs e) {
            if (listBox1.SelectedItems.Count > 0) {
                var moji = new List<string>();
                var mozi = (string)listBox1.Items[listBox1.SelectedIndex];
                moji.AddRange(mozi.Split(','));
                int l = Convert.ToInt16(moji[5]);
                int w = Convert.ToInt16(moji[9]);
                int a = 0;
                if (panel1.Left > l) {
                    // panel1 is to the right of the entry: with l=50, w=120 and Left=180, the gap
                    // is 180-170 = 10.
                    a = panel1.Left - (l + w);
                    if (-20 <= a & a <= 100) {
                        trackBarw.Value = a;
                    }
                } else {
                    // panel1 is at or to the left of the entry: the gap runs from panel1's right
                    // edge to the entry's left edge.
                    a = l - (panel1.Left + panel1.Width);
                    if (-20 <= a & a <= 100) {
                        trackBarw.Value = a;
                    }
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of buttonyoko_Click, using top (field 4) and height (field 10) and
        /// writing to trackBarh within the same -20..100 limit.
        /// </summary>
        private void buttontate_Click(object sender, EventArgs e) {
            if (listBox1.SelectedItems.Count > 0) {
                var moji = new List<string>();
                var mozi = (string)listBox1.Items[listBox1.SelectedIndex];
                moji.AddRange(mozi.Split(','));

                int h = Convert.ToInt16(moji[4]);
                int a = Convert.ToInt16(moji[10]);
                int w = 0;
                if (panel1.Top > h) {
                    w = panel1.Top - (h + a);
                    if (-20 <= w & w <= 100) {
                        trackBarh.Value = w;
                    }
                } else {
                    w = h - (panel1.Top + panel1.Height);
                    if (-20 <= w & w <= 100) {
                        trackBarh.Value = w;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps labeltate showing the current vertical gap.
        /// </summary>
        private void trackBarh_ValueChanged(object sender, EventArgs e) {
            labeltate.Text = Convert.ToString(trackBarh.Value);
        }

        /// <summary>
        /// Keeps labelyoko showing the current horizontal gap.
        /// </summary>
        private void trackBarw_ValueChanged(object sender, EventArgs e) {
            labelyoko.Text = Convert.ToString(trackBarw.Value);
        }

        private void buttonend_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void buttonyokoc_Click(object sender, EventArgs e) {
            if (panel1.Visible) {
                // Centres panel1 within the 420-pixel page width using integer division; a width
                // of 200 gives Left = 110.
                panel1.Left = (420 - panel1.Width) / 2;
            }
        }

        private void buttontatec_Click(object sender, EventArgs e) {
            if (panel1.Visible) {
                // Centres panel1 vertically within the 594-pixel page height in the same way.
                panel1.Top = (594 - panel1.Height) / 2;
            }
        }

        private void Form1_DragEnter(object sender, DragEventArgs e) {
            // ドラッグされているデータがファイルのときは、
            // カーソルをコピーに変更する
            // エクスプローラからドラッグアンドドロップされたとき
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void Form1_DragDrop(object sender, DragEventArgs e) {
            //ドロップされたデータがファイルかどうか調べる
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                //ドロップされたファイルをすべて取得する
                ddfname = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped file is checked and opened, and a successful open
                // switches to tab 0.
                if (kensa(ddfname[0])) {
                    fileopen(ddfname[0]);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Tests the text after the last dot, case-insensitively, against seven image extensions.
        /// Without a dot, LastIndexOf returns -1, so the whole string is compared. For example,
        /// "photo.JPG" gives "jpg" and returns true.
        /// </summary>
        private bool kensa(string s) {
            var b = false;
            var x = s.LastIndexOf(".") + 1;
            var ext = s.Substring(x).ToLower();
            switch (ext) {
                case "jpg":
                    b = true;
                    break;
                case "jpeg":
                    b = true;
                    break;
                case "bmp":
                    b = true;
                    break;
                case "gif":
                    b = true;
                    break;
                case "png":
                    b = true;
                    break;
                case "tiff":
                    b = true;
                    break;
                case "tif":
                    b = true;
                    break;
                default:
                    b = false;
                    break;
            }
            return b;
        }

        //カレンダー保存処理
        private void buttonsave_Click(object sender, EventArgs e) {
            // Passes false so that the chosen routine asks for a file name instead of writing to
            // cpfname.
            furiwake(hozonkirikae, false);
        }

        /// <summary>
        /// Modes 0 and 2 disable checkBoxfutinasi, and modes 1 and 3 enable it.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            if (radioButton1.Checked) {
                hozonkirikae = 0;
                checkBoxfutinasi.Enabled = false;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e) {
            if (radioButton2.Checked) {
                hozonkirikae = 1;
                checkBoxfutinasi.Enabled = true;
            }
            // The caption is refreshed from checkBoxfutinasi whenever radioButton2's state
            // changes, whether it becomes checked or unchecked.
            if (checkBoxfutinasi.Checked) {
                radioButton2.Text = "そのままで縁なし" + '\n' + "(全体を保存)";
            } else {
                radioButton2.Text = "そのままで縁なし" + '\n' + "(枠の内側のみ保存)";
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e) {
            if (radioButton3.Checked) {
                hozonkirikae = 2;
                checkBoxfutinasi.Enabled = false;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e) {
            if (radioButton4.Checked) {
                hozonkirikae = 3;
                checkBoxfutinasi.Enabled = true;
                // Mode 3 also forces checkBoxfutinasi on.
                checkBoxfutinasi.Checked = true;
            }
        }

        /// <summary>
        /// Maps modes 0–3 to sonomama1, sonomama2, a41 and a42, and ignores any other value. s is
        /// passed through unchanged; the routines shown use true to skip the dialog.
        /// </summary>
        private void furiwake(byte b, bool s) {
            switch (b) {
                case 0:
                    sonomama1(s);
                    break;
                case 1:
                    sonomama2(s);
                    break;
                case 2:
                    a41(s);
                    break;
                case 3:
                    a42(s);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// When b is true, there is no dialog and the file goes to cpfname; otherwise the user
        /// picks the path.
        /// </summary>
        private void sonomama1(bool b) {
            if (pictureBox1.Image != null) {
                string initialFileName = "無題.jpg";

                string h = "";
                saveFileDialog1.FileName = initialFileName;
                saveFileDialog1.Filter = "jpegファイル(*.jpg)|*.jpg";
                saveFileDialog1.Title = "保存先の画像ファイル名を指定してください";

                DialogResult dr = DialogResult.Cancel;
                if (!b) {
                    dr = saveFileDialog1.ShowDialog();
                }
                // Proceeds either on OK from the dialog or directly when b is set.
                if (dr == DialogResult.OK | b) {
                    h = saveFileDialog1.FileName;
                    // The canvas is a fixed 420×594 white page, and the image is drawn at a 30,30
                    // offset, so anything past 390×564 of the image falls off the page.
                    var i = new Bitmap(420, 594);
                    var gra = Graphics.FromImage(i);
                    gra.FillRectangle(Brushes.White, 0, 0, i.Width, i.Height);
                    gra.DrawImage(pictureBox1.Image, 30f, 30f);
                    gra.Dispose();

                    // desktopimage receives its own copy, which stays valid after i is disposed.
                    desktopimage = (Bitmap)i.Clone();

                    if (b) {
                        i.Save(cpfname, System.Drawing.Imaging.ImageFormat.Jpeg);
                    } else {
                        i.Save(h, ImageFormat.Jpeg);
                    }
                    i.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as sonomama1, but the canvas takes the image's own size and the image is drawn
        /// at 0,0, with no margin or cropping.
        /// </summary>
        private void sonomama2(bool b) {
            if (pictureBox1.Image != null) {
                string initialFileName = "無題.jpg";

                //はじめのファイル名を指定する
                string h = "";
                saveFileDialog1.FileName = initialFileName;
                //[ファイルの種類]に表示される選択肢を指定する
                saveFileDialog1.Filter = "jpegファイル(*.jpg)|*.jpg";
                //タイトルを設定する
                saveFileDialog1.Title = "保存先の画像ファイル名を指定してください";

                //ダイアログを表示する
                DialogResult dr = DialogResult.Cancel;
                // The dialog appears only for a manual save; with b set, the result stays Cancel
                // and the b check below lets the save go ahead.
                if (!b) {
                    dr = saveFileDialog1.ShowDialog();
                }
                if (dr == DialogResult.OK | b) {
                    h = saveFileDialog1.FileName;
                    //透明な部分は JPEG で黒になるので、白の上に描く
                    var i = new Bitmap(pictureBox1.Image.Width, pictureBox1.Image.Height);
                    var gra = Graphics.FromImage(i);
                    gra.FillRectangle(Brushes.White, 0, 0, i.Width, i.Height);
                    gra.DrawImage(pictureBox1.Image, 0, 0);
                    gra.Dispose();

                    desktopimage = (Bitmap)i.Clone();

                    if (b) {
                        i.Save(cpfname, System.Drawing.Imaging.ImageFormat.Jpeg);
                    } else {
                        i.Save(h, ImageFormat.Jpeg);
                    }
                    i.Dispose();
                }
            }
        }
    }
}
