/*
 * Renders month calendars onto an A4-proportioned bitmap, both for saving and for the on-screen
 * preview. a42 builds a fresh 794×1123 page and draws the background image on it. It then parses
 * each listBox1 entry as a comma-separated calendar record, calls sakusei to refill the shared
 * hiduke list of day cells, draws title, weekday row and day grid with marks from shukujituhantei,
 * and saves the page as JPEG. toumeido draws the same layout for the month chosen in the combo
 * boxes onto cgazou, sizing cells by measuring text. The checkbox handlers switch the borderless
 * preview and the translucent backing, sharing imgRect, futinasisw and tukihaikei with a42.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace cp
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Does nothing when pictureBox1 has no image; with s true it skips the dialog and writes
		/// to cpfname, otherwise to the chosen file, and in both cases leaves a copy of the page in
		/// desktopimage.
		/// </summary>
		private void a42(bool s)
		{
			if (pictureBox1.Image != null)
			{
				// In borderless mode imgRect still carries the 30-pixel shift added by
				// checkBoxfutinasi_CheckedChanged; removing it here and restoring it at the end
				// keeps the saved position equal to the bordered one, so both steps must stay
				// paired or the image drifts 30 pixels per save.
				if (futinasisw)
				{
					imgRect.X -= 30;
					imgRect.Y -= 30;
				}
				string f = "無題.jpg";
				string ft = "";
				saveFileDialog1.FileName = f;
				saveFileDialog1.Filter =
					"jpegファイル(*.jpg)|*.jpg";
				saveFileDialog1.Title =
					"保存先の画像ファイル名を指定してください";
				DialogResult r = DialogResult.Cancel;
				// When s is true r stays Cancel, and only the s test in the next condition lets
				// rendering continue.
				if (!s)
				{
					r = saveFileDialog1.ShowDialog();
				}
				// ダイアログを表示する
				if (r == DialogResult.OK | s == true)
				{
					//ファイル名を取得する
					ft = saveFileDialog1.FileName;
					// 210 * 3.78 = 793.8 and 297 * 3.78 = 1122.66, which Convert.ToInt16 rounds to
					// a 794 × 1123 page.
					haikeiprint = new Bitmap(Convert.ToInt16(210 * 3.78), Convert.ToInt16(297 * 3.78));
					Graphics gp = Graphics.FromImage(haikeiprint);
					gp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
					gp.FillRectangle(new SolidBrush(Color.White), 0, 0, 210 * 3.78f, 297 * 3.78f);
					// The background is offset by 57 pixels on both axes and scaled by bai;
					// ratio scales only its size, not its position.
					gp.DrawImage(haikei, imgRect.X * bai + 57f, imgRect.Y * bai + 57f, imgw * bai * ratio, imgh * bai * ratio);
					float gx = printRect.X;
					float gy = printRect.Y;
					gp.DrawImage(haikeiprint, gx, gy, printRect, GraphicsUnit.Pixel);
					// Each item is a record: [0] must have at least four characters, [1] month,
					// [2] font family, [3] size, [4] vertical and [5] horizontal position, [6]
					// title layout, [7] cell width, [8] row height, [9] and [10] backing size,
					// [11] backing alpha. A non-numeric field throws FormatException, and an Int16
					// field out of range throws OverflowException.
					for (int i = 0; i < this.listBox1.Items.Count; i++)
					{
						List<string> list = new List<string>();
						string txt = (string)listBox1.Items[i];
						list.AddRange(txt.Split(new char[] { ',' }));
						// The characters at index 2 and 3 become the last two year digits; for
						// example '2' and '5' give nen "2025" below.
						string c1 = list[0].Substring(2, 1);
						string c2 = list[0].Substring(3, 1);
						string c3 = list[1];
						string font = list[2];
						float fs = (float)Convert.ToDouble(list[3]);
						float top = (float)Convert.ToDouble(list[4]) * bai;
						float left = (float)Convert.ToDouble(list[5]) * bai;
						int sitei = Convert.ToInt16(list[6]);
						sakusei(c1, c2, c3);//日付が作成され、配列へ格納される。
						// Row count is the ceiling of cells over seven: 31 cells give 4 with
						// remainder 3, so 5 rows; 35 cells give exactly 5.
						int rows = hiduke.Count / 7;
						int mod = hiduke.Count % 7;
						if (mod != 0)
						{
							rows++;
						}
						string nen = "20" + c1 + c2;
						string tuki = c3.Trim();
						Font f1 = new Font(font, fs * 2 / 3, FontStyle.Bold);
						Font f2 = new Font(font, fs, FontStyle.Bold);
						// f10 is the column width and f11 the row height, both scaled by bai; the
						// gap hujix is a tenth of the column width and is reused as the vertical
						// gap hujiy.
						float f10 = (float)Convert.ToDouble(list[7])* bai;
						float f11 = (float)Convert.ToDouble(list[8]) * bai;
						float hujix = f10 / 10;
						float hujiy = f10 / 10;
						// 256 marks "no backing": Color.FromArgb accepts only alpha 0–255, and the
						// unchecked handler below stores 256 in tukihaikei.
						int alpha = Convert.ToInt16(list[11]);
						if (alpha != 256)
						{
							int backw = Convert.ToInt16(list[9]);
							int backh = Convert.ToInt16(list[10]);
							SolidBrush ss = new SolidBrush(Color.FromArgb(alpha, Color.White));
							gp.FillRectangle(ss, Convert.ToInt16(left), Convert.ToInt16(top), backw * bai, backh * bai);
							ss.Dispose();
						}
						// Layouts 0–5 mirror those in toumeido, offsetting the title text in
						// multiples of the cell width; any other value draws no title.
						switch (sitei)
						{
							case 0://月
								gp.DrawString(tuki + "月", f2, Brushes.Black, left, top);
								break;
							case 1://日付+月
								if (Convert.ToInt16(tuki) < 10)
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 3.2f, top);
								}
								else
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 3f, top);
								}
								break;
							case 2://曜日+月
								if (Convert.ToInt16(tuki) < 10)
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 6.2f, top);
								}
								else
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 5.9f, top);
								}
								break;
							case 3://月+日付
								gp.DrawString(tuki + "月", f2, Brushes.Black, left, top);
								gp.DrawString(nen + " 年", f2, Brushes.Black, left + f10 * 2.8f, top);
								break;
							case 4://日付+月
								gp.DrawString(nen + " 年 " + tuki + "月", f2, Brushes.Black, left + f10 * 2.1f, top);
								break;
							case 5://日付+月
								gp.DrawString(nen + " 年", f2, Brushes.Black, left + f10 * 2.8f, top);
								if (Convert.ToInt16(tuki) < 10)
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 6.2f, top);
								}
								else
								{
									gp.DrawString(tuki + "月", f2, Brushes.Black, left + f10 * 5.9f, top);
								}
								break;
						}
						// The weekday header sits one row plus a gap below the title, with column
						// k at k * (f10 + hujix); with f10 = 20 and hujix = 2, "Wed" starts 66
						// units right of left.
						gp.DrawString("Sun", f1, Brushes.Red, left, top + f11 + hujiy);
						gp.DrawString("Mon", f1, Brushes.Black, left + f10 + hujix, top + f11 + hujiy);
						gp.DrawString("Tue", f1, Brushes.Black, left + f10 * 2 + hujix * 2, top + f11 + hujiy);
						gp.DrawString("Wed", f1, Brushes.Black, left + f10 * 3 + hujix * 3, top + f11 + hujiy);
						gp.DrawString("Thu", f1, Brushes.Black, left + f10 * 4 + hujix * 4, top + f11 + hujiy);
						gp.DrawString("Fri", f1, Brushes.Black, left + f10 * 5 + hujix * 5, top + f11 + hujiy);
						gp.DrawString("Sat", f1, Brushes.Blue, left + f10 * 6 + hujix * 6, top + f11 + hujiy);
						int num = 0;
						float gx2 = 0;
						// With f11 = 15 and hujiy = 2, the first date row is 15 * 1.7 + 4 = 29.5
						// below the title, and each later row adds 17.
						float gy3 = f11 * 1.7f + hujiy * 2;
						for (int j = 0; j < rows; j++)
						{
							// num runs on across rows while gx2 advances per column; the break
							// fires once every cell in hiduke is drawn, ending the last partial
							// row early.
							for (int k = 0; k < 7; num++, gx2 += f10 + hujix, k++)
							{
								if (num == hiduke.Count)
								{
									break;
								}
								// The returned code picks the circle colour and the text colour in
								// the three column switches below.
								byte 祝日 = shukujituhantei(nen, tuki, hiduke[num]);
								// The today marker is drawn only when checkBoxdesktop is checked
								// and todaysw is set, and before the number so the digits stay on
								// top.
								if (checkBoxdesktop.Checked & todaysw)
								{
									// The match needs the current culture's date string to begin
									// with exactly the year/month/day text built here, slashes
									// included; any other format never highlights.
									string 今日 = Convert.ToString(DateTime.Today).Substring(0, 10);
									if (今日 == nen + "/" + nitiset(tuki) + "/" + nitiset(hiduke[num]))
									{
										SolidBrush sb2 = new SolidBrush(Color.FromArgb(97, Color.Magenta));
										// The white square goes first so the translucent magenta
										// looks the same over any background; with hujix = 2 the
										// square shifts 1 unit right and 0.2 up from the cell
										// origin, with side 0.74 * f10.
										gp.FillRectangle(Brushes.White, left + gx2 - hujix * 0.5f + hujix, top + gy3 - hujix * 1.1f + hujix, f10 * 0.74f, f10 * 0.74f);
										gp.FillRectangle(sb2, left + gx2 - hujix * 0.5f + hujix, top + gy3 - hujix * 1.1f + hujix, f10 * 0.74f, f10 * 0.74f);
										sb2.Dispose();
									}
								}
								// Column 0 keeps red text for every code; unlike the other
								// columns, code 0 draws no circle here.
								if (k == 0)
								{
									switch (祝日)
									{
										case 0:
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 1:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 2:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 3:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 11:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 12:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 13:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										default:
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
									}
								}
								// Middle columns draw black text for codes 0–3 and red text for
								// 11–13, each code with its own circle colour.
								if (k != 0 & k != 6)
								{
									switch (祝日)
									{
										case 0:
											gp.FillEllipse(Brushes.Red, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Black, left + gx2, top + gy3);
											break;
										case 1:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Black, left + gx2, top + gy3);
											break;
										case 2:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Black, left + gx2, top + gy3);
											break;
										case 3:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Black, left + gx2, top + gy3);
											break;
										case 11:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 12:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 13:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										default:
											gp.DrawString(hiduke[num], f2, Brushes.Black, left + gx2, top + gy3);
											break;
									}
								}

								// The last column draws blue text except for codes 11–13, which
								// turn red as in the other columns.
								if (k == 6)
								{
									switch (祝日)
									{
										case 0:
											gp.FillEllipse(Brushes.Red, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Blue, left + gx2, top + gy3);
											break;
										case 1:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Blue, left + gx2, top + gy3);
											break;
										case 2:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Blue, left + gx2, top + gy3);
											break;
										case 3:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Blue, left + gx2, top + gy3);
											break;
										case 11:
											gp.FillEllipse(Brushes.Lime, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 12:
											gp.FillEllipse(Brushes.Yellow, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										case 13:
											gp.FillEllipse(Brushes.Aqua, left + gx2 * 1.0048f + hujix, top + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
											gp.DrawString(hiduke[num], f2, Brushes.Red, left + gx2, top + gy3);
											break;
										default:
											gp.DrawString(hiduke[num], f2, Brushes.Blue, left + gx2, top + gy3);
											break;
									}
								}
							}
							// Moves down one row height plus gap and back to the first column.
							gy3 += f11 + hujiy;
							gx2 = 0;
						}
						f1.Dispose();
						f2.Dispose();
					}
					// The copy is taken before the page is saved and disposed, so desktopimage
					// stays usable afterwards.
					desktopimage = (Bitmap)haikeiprint.Clone();
					if (s){
						haikeiprint.Save((cpfname), System.Drawing.Imaging.ImageFormat.Jpeg);
					}
					else
					{
						haikeiprint.Save((ft), System.Drawing.Imaging.ImageFormat.Jpeg);
					}
					gp.Dispose();
					haikeiprint.Dispose();
				}
				if (futinasisw)
				{
					imgRect.X += 30;
					imgRect.Y += 30;
				}
			}
		}

		/// <summary>
		/// Switches the preview between bordered and borderless layout, redraws haikei on a fresh
		/// white bitmap and refreshes the text through txtreset.
		/// </summary>
		private void checkBoxfutinasi_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxfutinasi.Checked)
			{
				futinasisw = true;
				buttonprint.Enabled = false;
				buttonprintset.Enabled = false;
				pictureBox1.Top = 0;
				pictureBox1.Left = 0;
				// 420 × 594 is the bordered 360 × 534 plus 30 on every side, so the box grows to
				// cover the margin it loses by moving from (30,30) to (0,0).
				pictureBox1.Width = 210 * 2;
				pictureBox1.Height = 297 * 2;
				radioButton1.Enabled = false;
				radioButton3.Enabled = false;
				radioButton2.Enabled = true;
				radioButton4.Enabled = true;
				if (radioButton2.Checked)
				{
					radioButton2.Text = "そのままで縁なし" + '\n' + "(全体を保存)";
				}
				Bitmap a = new Bitmap(210 * 2, 297 * 2);
				Graphics f = Graphics.FromImage(a);
				f.FillRectangle(new SolidBrush(System.Drawing.Color.White), 0, 0, 210 * 2, 297 * 2);
				// Shifting imgRect by 30 keeps the background at the same spot on the page after
				// the box moves to the origin; the else branch and a42 undo exactly this shift.
				imgRect.X += 30;
				imgRect.Y += 30;
				f.DrawImage(haikei, imgRect);
				pictureBox1.Image = a;
				f.Dispose();
				txtreset();
			}
			else
			{
				futinasisw = false;
				buttonprint.Enabled = true;
				buttonprintset.Enabled = true;
				pictureBox1.Top = 30;
				pictureBox1.Left = 30;
				pictureBox1.Width = 360;
				pictureBox1.Height = 534;
				radioButton1.Enabled = true;
				radioButton3.Enabled = true;
				radioButton2.Enabled = true;
				radioButton4.Enabled = true;
				if (radioButton2.Checked)
				{
					radioButton2.Text = "そのままで縁なし" + '\n' + "(枠の内側のみ保存)";
				}
				Bitmap a = new Bitmap(360, 534);
				Graphics f = Graphics.FromImage(a);
				f.FillRectangle(new SolidBrush(System.Drawing.Color.White), 0, 0, 360, 534);
				imgRect.X -= 30;
				imgRect.Y -= 30;
				f.DrawImage(haikei, imgRect);
				pictureBox1.Image = a;
				f.Dispose();
				txtreset();
			}
		}

		/// <summary>
		/// Turns the translucent white backing on or off, mirrors the state into tukihaikeisw and
		/// refreshes the text.
		/// </summary>
		private void checkBoxtukihaikei_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxtukihaikei.Checked)
			{
				trackBarhaikei.Enabled = true;
				toumeido();
			}
			else
			{
				trackBarhaikei.Enabled = false;
				// Storing the 256 sentinel lets a42 skip the backing fill.
				tukihaikei = "256";
			}
			tukihaikeisw = checkBoxtukihaikei.Checked;
			txtreset();
		}

		private void trackBarhaikei_ValueChanged(object sender, EventArgs e)
		{
			toumeido();
		}

		/// <summary>
		/// Draws the current combo-box month onto the preview at psl, pst, using the same grid
		/// rules as a42 but sizing cells from measured text instead of stored fields.
		/// </summary>
		private void toumeido()
		{
			tukihaikei = Convert.ToString(trackBarhaikei.Value);
			// When an image is shown, drawing goes onto cgazou itself, so repeated calls layer
			// onto that bitmap; the new blank bitmap serves only when the box is empty.
			Bitmap a = new Bitmap(pictureBox1.Width, pictureBox1.Height);
			if (pictureBox1.Image != null)
			{
				a.Dispose();
				a = (Bitmap)(cgazou);
			}
			Graphics f = Graphics.FromImage(a);
			f.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// The track bar value becomes the backing alpha, so it must stay within 0–255 or
			// FromArgb throws.
			SolidBrush sb = new SolidBrush(Color.FromArgb(Convert.ToInt16(tukihaikei), Color.White));
			f.FillRectangle(sb, psl, pst,psw,psh);
			sb.Dispose();
			string font = comboBoxfont.Text;
			float fs = trackBar2.Value;
			sakusei(comboBox1.Text, comboBox2.Text, comboBox3.Text);
			int rows = hiduke.Count / 7;
			int mod = hiduke.Count % 7;
			if (mod != 0)
			{
				rows++;
			}
			string nen = "20" + comboBox1.Text + comboBox2.Text;
			string tuki = comboBox3.Text.Trim();
			// The track bar size is divided by 1.89 for the preview font, and weekday names use
			// two thirds of that size.
			Font f1 = new Font(font, fs / bai * 2 / 3, FontStyle.Bold);
			Font f2 = new Font(font, fs / bai, FontStyle.Bold);
			// The width of "88" sets the column width and its height the row height, so two-digit
			// days fit each cell in the chosen font.
			SizeF actualSize2 = TextRenderer.MeasureText(f, "88", f2);
			float f10 = actualSize2.Width;
			float f11 = actualSize2.Height;
			float hujix = f10 / 10;
			float hujiy = f10 / 10;
			// tukiiti picks the title layout; any value other than 0–5 draws no title.
			switch (tukiiti)
			{
				case 0://月
					f.DrawString(tuki + "月", f2, Brushes.Black, psl, pst);
					break;
				case 1://日付+月
					// Layouts that put the month after other text shift it left by a fraction of a
					// cell when comboBox3 holds a one-digit month; comboBox3 must parse as Int16.
					if (Convert.ToInt16(comboBox3.Text) < 10)
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 3.2f, pst);
					}
					else
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 3f, pst);
					}
					break;
				case 2://曜日+月
					if (Convert.ToInt16(comboBox3.Text) < 10)
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 6.2f, pst);
					}
					else
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 5.9f, pst);
					}
					break;
				case 3://月+日付
					f.DrawString(tuki + "月", f2, Brushes.Black, psl, pst);
					f.DrawString(nen + " 年", f2, Brushes.Black, psl + f10 * 2.8f, pst);
					break;
				case 4://日付+月
					f.DrawString(nen + " 年 " + tuki + "月", f2, Brushes.Black, psl + f10 * 2.1f, pst);
					break;
				case 5://日付+月
					f.DrawString(nen + " 年", f2, Brushes.Black, psl + f10 * 2.8f, pst);
					if (Convert.ToInt16(comboBox3.Text) < 10)
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 6.2f, pst);
					}
					else
					{
						f.DrawString(tuki + "月", f2, Brushes.Black, psl + f10 * 5.9f, pst);
					}
					break;
			}
			f.DrawString("Sun", f1, Brushes.Red, psl, pst + f11 + hujiy);
			f.DrawString("Mon", f1, Brushes.Black, psl + f10 + hujix, pst + f11 + hujiy);
			f.DrawString("Tue", f1, Brushes.Black, psl + f10 * 2 + hujix * 2, pst + f11 + hujiy);
			f.DrawString("Wed", f1, Brushes.Black, psl + f10 * 3 + hujix * 3, pst + f11 + hujiy);
			f.DrawString("Thu", f1, Brushes.Black, psl + f10 * 4 + hujix * 4, pst + f11 + hujiy);
			f.DrawString("Fri", f1, Brushes.Black, psl + f10 * 5 + hujix * 5, pst + f11 + hujiy);
			f.DrawString("Sat", f1, Brushes.Blue, psl + f10 * 6 + hujix * 6, pst + f11 + hujiy);
			int num = 0;
			float gx2 = 0;
			// Row spacing matches a42: the first date row starts at 1.7 row heights plus two gaps
			// below psl, pst.
			float gy3 = f11 * 1.7f + hujiy * 2;
			for (int j = 0; j < rows; j++)
			{
				for (int k = 0; k < 7; num++, gx2 += f10 + hujix, k++)
				{
					if (num == hiduke.Count)
					{
						break;
					}
					byte 祝日 = shukujituhantei(nen, tuki, hiduke[num]);
					if (k == 0)
					{
						switch (祝日)
						{
							case 0:
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 1:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 2:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 3:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 11:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 12:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 13:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							default:
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
						}
					}
					if (k != 0 & k != 6)
					{
						switch (祝日)
						{
							case 0:
								f.FillEllipse(Brushes.Red, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Black, psl + gx2, pst + gy3);
								break;
							case 1:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Black, psl + gx2, pst + gy3);
								break;
							case 2:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Black, psl + gx2, pst + gy3);
								break;
							case 3:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Black, psl + gx2, pst + gy3);
								break;
							case 11:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 12:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 13:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							default:
								f.DrawString(hiduke[num], f2, Brushes.Black, psl + gx2, pst + gy3);
								break;
						}
					}

					if (k == 6)
					{
						switch (祝日)
						{
							case 0:
								f.FillEllipse(Brushes.Red, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Blue, psl + gx2, pst + gy3);
								break;
							case 1:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Blue, psl + gx2, pst + gy3);
								break;
							case 2:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Blue, psl + gx2, pst + gy3);
								break;
							case 3:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Blue, psl + gx2, pst + gy3);
								break;
							case 11:
								f.FillEllipse(Brushes.Lime, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 12:
								f.FillEllipse(Brushes.Yellow, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							case 13:
								f.FillEllipse(Brushes.Aqua, psl + gx2 * 1.0048f + hujix, pst + gy3 * 0.99f + hujix, f10 * 0.6f, f10 * 0.6f);
								f.DrawString(hiduke[num], f2, Brushes.Red, psl + gx2, pst + gy3);
								break;
							default:
								f.DrawString(hiduke[num], f2, Brushes.Blue, psl + gx2, pst + gy3);
								break;
						}
					}
				}
				gy3 += f11 + hujiy;
				gx2 = 0;
			}
			f.Dispose();
			f1.Dispose();
			f2.Dispose();

			pictureBox1.Image = a;
			txtreset();
			pictureBox1.Image = a;
			f.Dispose();
		}
	}
}
