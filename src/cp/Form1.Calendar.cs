/*
 * Previews, stores and renders month calendars. chyouji draws a live preview straight onto panel1,
 * kakutei turns the current preview into a comma-separated record in listBox1, and listhyouji
 * redraws every record onto a bitmap shown in pictureBox1. Both drawing paths call sakusei to
 * refill hiduke with the month's day cells, then lay them out in seven columns. Each cell is
 * coloured by weekday and by the code shukujituhantei derives from shukujitu. They share tukiiti,
 * which tukiset sets for the header layout, and mojiw, mojih, panelw and panelh, which kakutei
 * copies as the last chyouji left them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace cp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//表示プレビュー作成
		void buttonhyouji_Click(object sender, EventArgs e)
		{
			// The new bitmap is kept only when pictureBox1 has no image yet. Otherwise it is
			// disposed and cgazou is shown in its place.
			Bitmap b=new Bitmap(pictureBox1.Width, pictureBox1.Height);
			if(pictureBox1.Image!=null)
			{
				b.Dispose();
				b=(Bitmap)cgazou;
			}
			
			pictureBox1.Image=b;
			henshuutyuu=false;
			// The preview is shifted 30 down and right. listhyouji takes the same 30 back off the
			// stored position when futinasisw is false.
			panel1.Top+=30;
			panel1.Left+=30;
			chyouji();
			chyouji();
		}
		
		//カレンダー表示
		void chyouji()
		{
			// Every later index into hiduke depends on this refill for the chosen year and month.
			sakusei(comboBox1.Text,comboBox2.Text,comboBox3.Text);
			
			// The row count is the cell count divided by 7, rounded up: 35 cells give 5 rows and
			// 36 give 6.
			int k=hiduke.Count/7;
			int z=hiduke.Count%7;
			if(z!=0)
			{
				k++;
			}
			// The year text is "20" followed by both combo texts, so "2" and "4" give "2024".
			string nen="20"+comboBox1.Text+comboBox2.Text;
			
			string tsuki=comboBox3.Text.Trim();
			
			// Drawing through CreateGraphics goes straight to the screen and is not retained by
			// panel1, so any later repaint of the panel wipes it.
			Graphics g=panel1.CreateGraphics();
            g.TextRenderingHint=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            
            // The weekday font is two thirds of the size of the day-number font.
            Font stxt=new Font(comboBoxfont.Text,trackBar2.Value/bai*2/3,FontStyle.Bold);
            Font ftxt=new Font(comboBoxfont.Text,trackBar2.Value/bai,FontStyle.Bold);
            // The width and height of "88", a two-digit day, set the size of every cell. The gap
            // rw, and also rh, is a tenth of that width.
            Size sz=TextRenderer.MeasureText(g,"88",ftxt);
            
            float w=sz.Width;
            float h=sz.Height;
            float rw=w/10;
            float rh=w/10;
            // These are stored as text so that kakutei can save them and listhyouji can reuse them
            // instead of measuring again.
            mojiw=System.Convert.ToString(w);
            mojih=System.Convert.ToString(h);
            
            // For example, w 40, h 30 and k 5 give rw 4, a width of 7*40+6*4 = 304, and a height
            // of 30*7+4*5 = 230.
            float x=w*7+(rw*6);
            float y=h*(k+2)+(rh*k);
            
            // Convert.ToInt16 rounds to the nearest value and throws OverflowException above
            // 32767.
            panel1.Width=System.Convert.ToInt16(x);
            panel1.Height=System.Convert.ToInt16(y);
            panelw=System.Convert.ToString(panel1.Width);
            panelh=System.Convert.ToString(panel1.Height);
            panel1.Visible=true;
            panel1.BringToFront();
            panel1.Refresh();
            //Mono では表示した直後の再描画が後から来て月を消すので、先に済ませる。
            Application.DoEvents();
            // tukiiti 0, 1 and 2 place the month at the left, centre and right, and 3, 4 and 5 add
            // the year. A one-digit month moves further right (3.2w instead of 3w, 6.2w instead of
            // 5.9w). Non-numeric comboBox3 text throws FormatException here.
            switch(tukiiti){
            	case 0:
		            g.DrawString(tsuki+"月",ftxt,Brushes.Black,0,0);
            		break;
	            case 1:
	            	if(System.Convert.ToInt16(comboBox3.Text)<10)
	            	{
	                	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*3.2f,0);
	            	}else{
		            	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*3,0);
	            	}
		            break;
	            case 2:
	            	if(System.Convert.ToInt16(comboBox3.Text)<10)
	            	{
		            	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*6.2f,0);
	            	}else{
		            	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*5.9f,0);
	            	}
		            break;
	            case 3:
		            g.DrawString(tsuki+"月",ftxt,Brushes.Black,0,0);
		            g.DrawString(nen+" 年",ftxt,Brushes.Black,w*2.8f,0);
            		break;
	            case 4:
		            g.DrawString(nen+" 年 "+tsuki+"月",ftxt,Brushes.Black,w*2.1f,0);
            		break;
	            case 5:
		            g.DrawString(nen+" 年",ftxt,Brushes.Black,w*2.8f,0);
	            	if(System.Convert.ToInt16(comboBox3.Text)<10)
	            	{
		            	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*6.2f,0);
	            	}else{
		            	g.DrawString(tsuki+"月",ftxt,Brushes.Black,w*5.9f,0);
	            	}
		            break;
            }
            
            
            // The weekday row sits one text height plus rh below the top, and column i starts at
            // i*(w+rw).
            g.DrawString("Sun",stxt,Brushes.Red,0,h+rh);
            g.DrawString("Mon",stxt,Brushes.Black,w+rw,h+rh);
            g.DrawString("Tue",stxt,Brushes.Black,w*2+rw*2,h+rh);
            g.DrawString("Wed",stxt,Brushes.Black,w*3+rw*3,h+rh);
            g.DrawString("Thu",stxt,Brushes.Black,w*4+rw*4,h+rh);
            g.DrawString("Fri",stxt,Brushes.Black,w*5+rw*5,h+rh);
            g.DrawString("Sat",stxt,Brushes.Blue,w*6+rw*6,h+rh);
            
            int count=0;
			float ww=0;
			// Day rows start at 1.7h+2rh, and each following row adds h+rh.
			float hh=h*(1.7f)+rh*2;
			for(int y2=0;y2<k;y2++)
			{
				for(int x2=0;x2<7;x2++,count++,ww+=(w+rw))
				{
					// break leaves only the inner loop without advancing count, so every remaining
					// row breaks at its first cell.
					if(count==hiduke.Count)
					{
						break;
					}
					// The codes are 0 for a bare date entry, 1 to 3 for a typed entry, 11 to 13
					// for a typed entry plus a bare one, and 100 when nothing matches or the cell
					// is empty.
					byte 祝日=shukujituhantei(nen,tsuki,hiduke[count]);
					//日曜
					if(x2==0)
					{
						// Sunday text is always red. Code 0 adds no circle here, while on other
						// days it draws a red one.
						switch(祝日){
							case 0:
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 1:
								// Each circle is 0.6w across and inset by rw. The x is scaled by
								// 1.0048, so it drifts slightly right in later columns.
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 2:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 3:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 11:
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 12:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 13:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							default:
					            g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
					            break;
						}
					}
					//平日
					if(x2!=0 && x2!=6)
					{
						// On weekdays codes 11 to 13 turn the text red, and every other code keeps
						// it black.
						switch(祝日){
							case 0:
								g.FillEllipse(Brushes.Red,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Black,ww,hh);
								break;
							case 1:
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Black,ww,hh);
								break;
							case 2:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Black,ww,hh);
								break;
							case 3:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Black,ww,hh);
								break;
							case 11:
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 12:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 13:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
								g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							default:
					            g.DrawString(hiduke[count],ftxt,Brushes.Black,ww,hh);
					            break;
						}
					}
					//土曜
					if(x2==6)
					{
						// Saturday text is blue, except for codes 11 to 13, which draw it red.
						switch(祝日){
							case 0:
								g.FillEllipse(Brushes.Red,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Blue,ww,hh);
								break;
							case 1:
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Blue,ww,hh);
								break;
							case 2:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Blue,ww,hh);
								break;
							case 3:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Blue,ww,hh);
								break;
							case 11:
								g.FillEllipse(Brushes.Lime,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 12:
								g.FillEllipse(Brushes.Yellow,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							case 13:
								g.FillEllipse(Brushes.Aqua,ww*1.0048f+rw,hh*0.99f+rw,w*0.6f,w*0.6f);
					            g.DrawString(hiduke[count],ftxt,Brushes.Red,ww,hh);
								break;
							default:
					            g.DrawString(hiduke[count],ftxt,Brushes.Blue,ww,hh);
					            break;
						}
					}
				}
				hh+=h+rh;
				ww=0;
			}
			
			g.Dispose();
			stxt.Dispose();
			ftxt.Dispose();
		}
		
		/// <summary>
		/// Returns the code for one day by scanning every shukujitu entry, or 100 when niti is
		/// empty.
		/// </summary>
		byte shukujituhantei(string nen,string tuki,string niti)
		{
			int r=100;
			if(niti!="")
			{
				// The key is zero-padded, for example "2024/05/03".
				string hiduke2=nen+"/"+nitiset(tuki)+"/"+nitiset(niti);
				if(shukujitu.Count>0)
				{
					string s="";
					bool kaso=false;
					for (int u=0;u<shukujitu.Count;u++)
					{
						s=shukujitu[u];
						// The match is a substring search, so a later matching entry overwrites
						// the digit an earlier one set.
						if(s.IndexOf(hiduke2)!=-1)
						{
							// An entry of exactly 10 characters is a bare date. A longer one
							// supplies its eleventh character as the type digit, which assumes the
							// date starts the entry.
							if(s.Length!=10)
							{
								// A non-digit character at index 10 throws FormatException.
								r=System.Convert.ToInt16(s.Substring(10,1));
							}else{
								kaso=true;
							}
						}
					}
					if(kaso)
					{
						// A bare date match adds 10, so type 2 becomes 12, and no typed entry
						// gives 100+10 = 110.
						r+=10;
					}
				}
				// 110 means a bare match only, which is reported as 0. A non-empty niti with an
				// empty list stays at 100.
				if(r==110){r=0;}
			}
			return System.Convert.ToByte(r);
		}
		
		/// <summary>
		/// Maps "1" to "9", with or without a leading space, to "01" to "09" and returns every
		/// other string unchanged, so "12" stays "12".
		/// </summary>
		string nitiset(string s)
		{
			switch (s){
				case " 1":return "01";
				case " 2":return "02";
				case " 3":return "03";
				case " 4":return "04";
				case " 5":return "05";
				case " 6":return "06";
				case " 7":return "07";
				case " 8":return "08";
				case " 9":return "09";
					
				case "1":return "01";
				case "2":return "02";
				case "3":return "03";
				case "4":return "04";
				case "5":return "05";
				case "6":return "06";
				case "7":return "07";
				case "8":return "08";
				case "9":return "09";
					
				default: return s;
			}
		}
		
		//確定
		void buttonkakutei_Click(object sender, EventArgs e)
		{
			kakutei();
			txtreset();
		}
		
		/// <summary>
		/// Appends a twelve-field record: year, month, font, labelp text, panel top, panel left,
		/// tukiiti, mojiw, mojih, panelw, panelh and background alpha. f3set reads fields 4, 5, 9
		/// and 10 of it.
		/// </summary>
		void kakutei()
		{
			string s="";
			string nen="20"+comboBox1.Text+comboBox2.Text;
			string tsuki=comboBox3.Text;
			string font=comboBoxfont.Text;
			string moji=labelp.Text;
			string panelt=System.Convert.ToString(panel1.Top);
			string panell=System.Convert.ToString(panel1.Left);
			string status=System.Convert.ToString(tukiiti);
			// 256 lies outside the 0 to 255 alpha range and tells listhyouji to skip the
			// background fill. tukihaikei keeps that value afterwards.
			if(!tukihaikeisw)
			{
				tukihaikei="256";
			}
			// None of the texts may contain a comma, or every later field is read from the wrong
			// position.
			s= nen + "," + tsuki + "," + font + "," + moji + "," + panelt + "," + panell + "," + status + "," + mojiw + "," + mojih + "," + panelw + "," + panelh + "," + tukihaikei;
			listBox1.Items.Add(s);
			
			// The first record added becomes selected.
			if(listBox1.Items.Count==1)
			{
				listBox1.SelectedIndex=0;
			}
	        panel1.Visible=false;
		}
		
		//一覧表示
		void listhyouji()
		{
			// Each record is parsed and drawn onto a bitmap, and pictureBox1.Image is replaced
			// after every record.
			for(int listselect=0;listselect<listBox1.Items.Count;listselect++)
			{
				List<string> lis = new List<string>();
				string txt=(string)listBox1.Items[listselect];
				lis.AddRange(txt.Split(','));
				
				// Characters 2 and 3 of the year give back the two combo texts only when each was
				// one character.
				string imak=lis[0].Substring(2,1);
				string itsuk=lis[0].Substring(3,1);
				string tsuki=lis[1];
				string fon=lis[2];
				// Field 3, the saved labelp text, is used as the font size in the same way
				// trackBar2.Value is in chyouji.
				float ftsize=(float)System.Convert.ToDouble(lis[3]);
				float gtop=0;
				float gleft=0;
				if(futinasisw)
				{
					gtop=(float)System.Convert.ToDouble(lis[4]);
					gleft=(float)System.Convert.ToDouble(lis[5]);
				}else{
					// The stored position includes the preview's 30-pixel shift, so a saved top of
					// 70 is drawn at 40.
					gtop=(float)System.Convert.ToDouble(lis[4])-30;
					gleft=(float)System.Convert.ToDouble(lis[5])-30;
				}
				int statu=System.Convert.ToInt16(lis[6]);
				// sakusei is called again for each record, so hiduke holds that record's month
				// while it is drawn.
				sakusei(imak,itsuk,tsuki);
				
				int k=hiduke.Count/7;
				int z=hiduke.Count%7;
				if(z!=0)
				{
					k++;
				}
				string nen="20"+imak+itsuk;
				
				string tsuki2=tsuki.Trim();
				
				
				Bitmap b=new Bitmap(pictureBox1.Width, pictureBox1.Height);
				if(pictureBox1.Image!=null)
				{
					b.Dispose();
					b=(Bitmap)cgazou;
				}
				
				Graphics g=Graphics.FromImage(b);
	            g.TextRenderingHint=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	            
	            Font stxt=new Font(fon,ftsize/bai*2/3,FontStyle.Bold);
	            Font ftxt=new Font(fon,ftsize/bai,FontStyle.Bold);
	            
	            
	            // The saved text measurements are reused, so the layout matches the preview the
	            // record was confirmed from.
	            float w=(float)System.Convert.ToDouble(lis[7]);
	            float h=(float)System.Convert.ToDouble(lis[8]);
	            float rw=w/10;
	            float rh=w/10;
	            int tukih=System.Convert.ToInt16(lis[11]);
	            // Any value other than 256 fills the saved panel area with white at that alpha.
	            if(tukih!=256)
	            {
	            	int tryw=System.Convert.ToInt16(lis[9]);
	            	int tryh=System.Convert.ToInt16(lis[10]);
		            SolidBrush myBrush = new SolidBrush(Color.FromArgb(tukih,Color.White));
		            g.FillRectangle(myBrush,System.Convert.ToInt16(gleft),System.Convert.ToInt16(gtop),tryw,tryh);
		            myBrush.Dispose();
	            }
	            switch(statu){
	            	case 0:
			            g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft,gtop);
	            		break;
		            case 1:
		            	if(System.Convert.ToInt16(tsuki2)<10)
		            	{
		                	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*3.2f),gtop);
		            	}else{
			            	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*3),gtop);
		            	}
			            break;
		            case 2:
		            	if(System.Convert.ToInt16(tsuki2)<10)
		            	{
			            	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*6.2f),gtop);
		            	}else{
			            	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*5.9f),gtop);
		            	}
			            break;
		            case 3:
			            g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft,gtop);
			            g.DrawString(nen+" 年",ftxt,Brushes.Black,gleft+(w*2.8f),gtop);
	            		break;
		            case 4:
			            g.DrawString(nen+" 年 "+tsuki2+"月",ftxt,Brushes.Black,gleft+(w*2.1f),gtop);
	            		break;
		            case 5:
			            g.DrawString(nen+" 年",ftxt,Brushes.Black,gleft+(w*2.8f),gtop);
		            	if(System.Convert.ToInt16(tsuki2)<10)
		            	{
			            	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*6.2f),gtop);
		            	}else{
			            	g.DrawString(tsuki2+"月",ftxt,Brushes.Black,gleft+(w*5.9f),gtop);
		            	}
			            break;
	            }
	            
	            g.DrawString("Sun",stxt,Brushes.Red,gleft,gtop+h+rh);
	            g.DrawString("Mon",stxt,Brushes.Black,gleft+w+rw,gtop+h+rh);
	            g.DrawString("Tue",stxt,Brushes.Black,gleft+w*2+rw*2,gtop+h+rh);
	            g.DrawString("Wed",stxt,Brushes.Black,gleft+w*3+rw*3,gtop+h+rh);
	            g.DrawString("Thu",stxt,Brushes.Black,gleft+w*4+rw*4,gtop+h+rh);
	            g.DrawString("Fri",stxt,Brushes.Black,gleft+w*5+rw*5,gtop+h+rh);
	            g.DrawString("Sat",stxt,Brushes.Blue,gleft+w*6+rw*6,gtop+h+rh);
	            
	            int count=0;
				float ttt=0;
				float yyy=h*(1.7f)+rh*2;
				for(int y2=0;y2<k;y2++)
				{
					for(int x2=0;x2<7;x2++,count++,ttt+=(w+rw))
					{
						if(count==hiduke.Count)
						{
							break;
						}
						byte 祝日=shukujituhantei(nen,tsuki2,hiduke[count]);
						// The match assumes the current culture writes the date as yyyy/MM/dd in
						// its first ten characters.
						if(checkBoxdesktop.Checked & todaysw)
						{
							string dt=Convert.ToString(System.DateTime.Today).Substring(0,10);
							if(dt==nen+"/"+nitiset(tsuki2)+"/"+nitiset(hiduke[count]))
							{
								SolidBrush myBrush = new SolidBrush(Color.FromArgb(97, Color.Magenta));
							    // The white square and then the translucent magenta one are drawn
							    // before the circle and digits, so they lie beneath them.
							    g.FillRectangle(Brushes.White,gleft+ttt-rw*0.5f+rw,gtop+yyy-rw*1.1f+rw,w*0.74f,w*0.74f);
							    g.FillRectangle(myBrush,gleft+ttt-rw*0.5f+rw,gtop+yyy-rw*1.1f+rw,w*0.74f,w*0.74f);
							    myBrush.Dispose();
							}
						}
						//日曜
						if(x2==0)
						{
							switch(祝日){
								case 0:
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 1:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 2:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 3:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
				
								case 11:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 12:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 13:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								default:
						            g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
						            break;
							}
						}
						//平日
						if(x2!=0 && x2!=6)
						{
							switch(祝日){
								case 0:
									g.FillEllipse(Brushes.Red,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Black,gleft+ttt,gtop+yyy);
									break;
								case 1:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Black,gleft+ttt,gtop+yyy);
									break;
								case 2:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Black,gleft+ttt,gtop+yyy);
									break;
								case 3:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Black,gleft+ttt,gtop+yyy);
									break;
								case 11:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 12:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 13:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
									g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								default:
						            g.DrawString(hiduke[count],ftxt,Brushes.Black,gleft+ttt,gtop+yyy);
						            break;
							}
						}
						//土曜
						if(x2==6)
						{
							switch(祝日){
								case 0:
									g.FillEllipse(Brushes.Red,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Blue,gleft+ttt,gtop+yyy);
									break;
								case 1:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Blue,gleft+ttt,gtop+yyy);
									break;
								case 2:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Blue,gleft+ttt,gtop+yyy);
									break;
								case 3:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Blue,gleft+ttt,gtop+yyy);
									break;
								case 11:
									g.FillEllipse(Brushes.Lime,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 12:
									g.FillEllipse(Brushes.Yellow,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								case 13:
									g.FillEllipse(Brushes.Aqua,gleft+ttt*1.0048f+rw,gtop+yyy*0.99f+rw,w*0.6f,w*0.6f);
						            g.DrawString(hiduke[count],ftxt,Brushes.Red,gleft+ttt,gtop+yyy);
									break;
								default:
						            g.DrawString(hiduke[count],ftxt,Brushes.Blue,gleft+ttt,gtop+yyy);
						            break;
							}
						}
					}
					yyy+=h+rh;
					ttt=0;
				}
				
				g.Dispose();
				stxt.Dispose();
				ftxt.Dispose();
				
				pictureBox1.Image=b;
			}
		}
		
		void radioButtonhidari_CheckedChanged(object sender, EventArgs e)
		{
			tukiset();
		}
		void radioButtonnaka_CheckedChanged(object sender, EventArgs e)
		{
			tukiset();
		}
		void radioButtonmigi_CheckedChanged(object sender, EventArgs e)
		{
			tukiset();
		}
		void checkBoxnen_CheckedChanged(object sender, EventArgs e)
		{
			tukiset();
		}
		
		/// <summary>
		/// The checkBoxnen state and the radio buttons map to tukiiti 0 to 5. When neither left nor
		/// centre is checked, the right-hand value is used.
		/// </summary>
		void tukiset()
		{
			if(checkBoxnen.Checked)
			{
				if(radioButtonhidari.Checked)
				{
		            tukiiti=3;
					
				}else if(radioButtonnaka.Checked){
		            tukiiti=4;
				}else{
		            tukiiti=5;
				}
			}else{
				if(radioButtonhidari.Checked)
				{
		            tukiiti=0;
				}else if(radioButtonnaka.Checked){
		            tukiiti=1;
				}else{
		            tukiiti=2;
				}
			}
			
			// The preview is redrawn only while it is shown, and the combo box handlers below
			// follow the same rule.
			if(panel1.Visible)
			{
				chyouji();
				chyouji();
			}
		}
		void comboBoxfont_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(panel1.Visible)
			{
				chyouji();
				chyouji();
			}
		}
		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(panel1.Visible)
			{
				chyouji();
				chyouji();
			}
		}
		void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(panel1.Visible)
			{
				chyouji();
				chyouji();
			}
		}
		void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(panel1.Visible)
			{
				chyouji();
				chyouji();
			}
		}
		/// <summary>
		/// Both the edit button and a double-click on the list hand the work to cedit.
		/// </summary>
		void buttonedit_Click(object sender, EventArgs e)
		{
			cedit();
		}
		
		void listBox1_DoubleClick(object sender, EventArgs e)
		{
			cedit();
		}
	}
}
