using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cp
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button buttonopen;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonl10;
		private System.Windows.Forms.Button buttonl1;
		private System.Windows.Forms.Button buttons10;
		private System.Windows.Forms.Button buttons1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonle10;
		private System.Windows.Forms.Button buttonle1;
		private System.Windows.Forms.Button buttond10;
		private System.Windows.Forms.Button buttond1;
		private System.Windows.Forms.Button buttonr10;
		private System.Windows.Forms.Button buttonr1;
		private System.Windows.Forms.Button buttonu10;
		private System.Windows.Forms.Button buttonu1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxfont;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label labelp;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttongazouclear;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonhyouji;
		private System.Windows.Forms.Button buttonkakutei;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBoxnen;
		private System.Windows.Forms.RadioButton radioButtonmigi;
		private System.Windows.Forms.RadioButton radioButtonnaka;
		private System.Windows.Forms.RadioButton radioButtonhidari;
		private System.Windows.Forms.Button buttonedit;
		private System.Windows.Forms.Button buttoncancel;
		private System.Windows.Forms.Button buttondel;
		private System.Windows.Forms.TrackBar trackBarh;
		private System.Windows.Forms.TrackBar trackBarw;
		private System.Windows.Forms.Button buttonlf;
		private System.Windows.Forms.Button buttonbf;
		private System.Windows.Forms.Button buttonrf;
		private System.Windows.Forms.Button buttonuf;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button buttonreset;
		private System.Windows.Forms.Button buttontate;
		private System.Windows.Forms.Button buttonyoko;
		private System.Windows.Forms.Label labelyoko;
		private System.Windows.Forms.Label labeltate;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button buttonprint;
		private System.Windows.Forms.Button buttonprintset;
		private System.Windows.Forms.Button buttonend;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button buttontatec;
		private System.Windows.Forms.Button buttonyokoc;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.Button buttonsave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label labelfname;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label labelwidth;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label labelheight;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label labelkakudairitu;
        private System.Windows.Forms.TabPage tabPage3;
        private GroupBox groupBox6;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Image haikei;
        private Rectangle imgRect;
        private bool movesw;
        private int movx;
        private int movy;
        private Rectangle printRect;
        private Image haikeiprint;
        private CheckBox checkBoxfutinasi;
        private float imgw;
        private float imgh;
        private bool henshuutyuu;
        private Image cgazou;
        private string[] ddfname;
        private byte hozonkirikae;
        private bool futinasisw;
        private CheckBox checkBoxtukihaikei;
        private bool tukihaikeisw;
        private TrackBar trackBarhaikei;
        private int pst;
        public CheckBox checkBoxdesktop;
        private Timer timer1;
        private int psl;
        private int psw;
        public const string apname = "cp 2.3";
        public const string cpfname = "cp.jpg";
        const float bai = 1.89f;
        private int psh;
        private CheckBox checkBoxhaikeilisthyouji;
        private Image desktopimage;
        private Button buttondtcbakyomikomi;
        private Button buttonsinki;
        private CheckBox checkBoxtoumei;
        public CheckBox checkBoxtoday;
        private GroupBox groupBox7;
        private int f3t;
        private int f3l;
        private int f3w;
        private int f3h;
        public bool toumeisw;
        private bool gazouari;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.buttonopen = new System.Windows.Forms.Button();
			this.buttongazouclear = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.labelfname = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.labelwidth = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.labelheight = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.labelkakudairitu = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttons10 = new System.Windows.Forms.Button();
			this.buttons1 = new System.Windows.Forms.Button();
			this.buttonl1 = new System.Windows.Forms.Button();
			this.buttonl10 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonu10 = new System.Windows.Forms.Button();
			this.buttonu1 = new System.Windows.Forms.Button();
			this.buttonle10 = new System.Windows.Forms.Button();
			this.buttonle1 = new System.Windows.Forms.Button();
			this.buttonr1 = new System.Windows.Forms.Button();
			this.buttonr10 = new System.Windows.Forms.Button();
			this.buttond1 = new System.Windows.Forms.Button();
			this.buttond10 = new System.Windows.Forms.Button();
			this.checkBoxhaikeilisthyouji = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxfont = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.labelp = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonhidari = new System.Windows.Forms.RadioButton();
			this.radioButtonnaka = new System.Windows.Forms.RadioButton();
			this.radioButtonmigi = new System.Windows.Forms.RadioButton();
			this.checkBoxnen = new System.Windows.Forms.CheckBox();
			this.buttonhyouji = new System.Windows.Forms.Button();
			this.buttonkakutei = new System.Windows.Forms.Button();
			this.buttonedit = new System.Windows.Forms.Button();
			this.buttoncancel = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.buttondel = new System.Windows.Forms.Button();
			this.buttonreset = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonuf = new System.Windows.Forms.Button();
			this.buttonrf = new System.Windows.Forms.Button();
			this.buttonbf = new System.Windows.Forms.Button();
			this.buttonlf = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.trackBarw = new System.Windows.Forms.TrackBar();
			this.labelyoko = new System.Windows.Forms.Label();
			this.buttonyoko = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.trackBarh = new System.Windows.Forms.TrackBar();
			this.labeltate = new System.Windows.Forms.Label();
			this.buttontate = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.buttonyokoc = new System.Windows.Forms.Button();
			this.buttontatec = new System.Windows.Forms.Button();
			this.checkBoxtukihaikei = new System.Windows.Forms.CheckBox();
			this.trackBarhaikei = new System.Windows.Forms.TrackBar();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.checkBoxfutinasi = new System.Windows.Forms.CheckBox();
			this.buttonsave = new System.Windows.Forms.Button();
			this.buttonprint = new System.Windows.Forms.Button();
			this.buttonprintset = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.checkBoxdesktop = new System.Windows.Forms.CheckBox();
			this.checkBoxtoumei = new System.Windows.Forms.CheckBox();
			this.checkBoxtoday = new System.Windows.Forms.CheckBox();
			this.buttondtcbakyomikomi = new System.Windows.Forms.Button();
			this.buttonsinki = new System.Windows.Forms.Button();
			this.buttonend = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarw)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarhaikei)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(60, 60);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 150);
			this.panel1.TabIndex = 0;
			this.panel1.Visible = false;
			this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
			this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
			this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
			this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Location = new System.Drawing.Point(30, 30);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(360, 534);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(426, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(360, 591);
			this.tabControl1.TabIndex = 2;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(420, 594);
			this.label1.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.buttonopen);
			this.tabPage1.Controls.Add(this.buttongazouclear);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.labelfname);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.labelwidth);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.labelheight);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.labelkakudairitu);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.checkBoxhaikeilisthyouji);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(352, 565);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "背景画像";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.comboBox1);
			this.tabPage2.Controls.Add(this.comboBox2);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.comboBox3);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.comboBoxfont);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.trackBar2);
			this.tabPage2.Controls.Add(this.labelp);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.buttonhyouji);
			this.tabPage2.Controls.Add(this.buttonkakutei);
			this.tabPage2.Controls.Add(this.buttonedit);
			this.tabPage2.Controls.Add(this.buttoncancel);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.listBox1);
			this.tabPage2.Controls.Add(this.buttondel);
			this.tabPage2.Controls.Add(this.buttonreset);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.checkBoxtukihaikei);
			this.tabPage2.Controls.Add(this.trackBarhaikei);
			this.tabPage2.Controls.Add(this.button1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(352, 565);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "カレンダー";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.buttonsave);
			this.tabPage3.Controls.Add(this.buttonprint);
			this.tabPage3.Controls.Add(this.buttonprintset);
			this.tabPage3.Controls.Add(this.groupBox7);
			this.tabPage3.Controls.Add(this.buttonend);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(352, 565);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "保存・印刷";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// buttonopen
			// 
			this.buttonopen.Location = new System.Drawing.Point(10, 10);
			this.buttonopen.Name = "buttonopen";
			this.buttonopen.Size = new System.Drawing.Size(100, 30);
			this.buttonopen.TabIndex = 0;
			this.buttonopen.Text = "開く";
			this.buttonopen.UseVisualStyleBackColor = true;
			this.buttonopen.Click += new System.EventHandler(this.buttonopen_Click);
			// 
			// buttongazouclear
			// 
			this.buttongazouclear.Location = new System.Drawing.Point(120, 10);
			this.buttongazouclear.Name = "buttongazouclear";
			this.buttongazouclear.Size = new System.Drawing.Size(100, 30);
			this.buttongazouclear.TabIndex = 1;
			this.buttongazouclear.Text = "画像クリア";
			this.buttongazouclear.UseVisualStyleBackColor = true;
			this.buttongazouclear.Click += new System.EventHandler(this.buttongazouclear_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 55);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 12);
			this.label12.TabIndex = 2;
			this.label12.Text = "ファイル名:";
			// 
			// labelfname
			// 
			this.labelfname.Location = new System.Drawing.Point(90, 55);
			this.labelfname.Name = "labelfname";
			this.labelfname.Size = new System.Drawing.Size(250, 12);
			this.labelfname.TabIndex = 3;
			this.labelfname.Text = "";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 75);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(24, 12);
			this.label13.TabIndex = 4;
			this.label13.Text = "幅:";
			// 
			// labelwidth
			// 
			this.labelwidth.Location = new System.Drawing.Point(90, 75);
			this.labelwidth.Name = "labelwidth";
			this.labelwidth.Size = new System.Drawing.Size(100, 12);
			this.labelwidth.TabIndex = 5;
			this.labelwidth.Text = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 95);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(36, 12);
			this.label14.TabIndex = 6;
			this.label14.Text = "高さ:";
			// 
			// labelheight
			// 
			this.labelheight.Location = new System.Drawing.Point(90, 95);
			this.labelheight.Name = "labelheight";
			this.labelheight.Size = new System.Drawing.Size(100, 12);
			this.labelheight.TabIndex = 7;
			this.labelheight.Text = "";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 115);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 12);
			this.label15.TabIndex = 8;
			this.label15.Text = "拡大率:";
			// 
			// labelkakudairitu
			// 
			this.labelkakudairitu.Location = new System.Drawing.Point(90, 115);
			this.labelkakudairitu.Name = "labelkakudairitu";
			this.labelkakudairitu.Size = new System.Drawing.Size(100, 12);
			this.labelkakudairitu.TabIndex = 9;
			this.labelkakudairitu.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.trackBar1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.buttons10);
			this.groupBox1.Controls.Add(this.buttons1);
			this.groupBox1.Controls.Add(this.buttonl1);
			this.groupBox1.Controls.Add(this.buttonl10);
			this.groupBox1.Location = new System.Drawing.Point(10, 140);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 130);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.Text = "拡大・縮小";
			// 
			// trackBar1
			// 
			this.trackBar1.LargeChange = 10;
			this.trackBar1.Location = new System.Drawing.Point(10, 20);
			this.trackBar1.Maximum = 500;
			this.trackBar1.Minimum = 10;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(310, 45);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.Value = 100;
			this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 100);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "倍率(%):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(65, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "100";
			// 
			// buttons10
			// 
			this.buttons10.Location = new System.Drawing.Point(105, 95);
			this.buttons10.Name = "buttons10";
			this.buttons10.Size = new System.Drawing.Size(50, 25);
			this.buttons10.TabIndex = 3;
			this.buttons10.Text = "-10";
			this.buttons10.UseVisualStyleBackColor = true;
			this.buttons10.Click += new System.EventHandler(this.buttons10_Click);
			// 
			// buttons1
			// 
			this.buttons1.Location = new System.Drawing.Point(160, 95);
			this.buttons1.Name = "buttons1";
			this.buttons1.Size = new System.Drawing.Size(50, 25);
			this.buttons1.TabIndex = 4;
			this.buttons1.Text = "-1";
			this.buttons1.UseVisualStyleBackColor = true;
			this.buttons1.Click += new System.EventHandler(this.buttons1_Click);
			// 
			// buttonl1
			// 
			this.buttonl1.Location = new System.Drawing.Point(215, 95);
			this.buttonl1.Name = "buttonl1";
			this.buttonl1.Size = new System.Drawing.Size(50, 25);
			this.buttonl1.TabIndex = 5;
			this.buttonl1.Text = "+1";
			this.buttonl1.UseVisualStyleBackColor = true;
			this.buttonl1.Click += new System.EventHandler(this.buttonl1_Click);
			// 
			// buttonl10
			// 
			this.buttonl10.Location = new System.Drawing.Point(270, 95);
			this.buttonl10.Name = "buttonl10";
			this.buttonl10.Size = new System.Drawing.Size(50, 25);
			this.buttonl10.TabIndex = 6;
			this.buttonl10.Text = "+10";
			this.buttonl10.UseVisualStyleBackColor = true;
			this.buttonl10.Click += new System.EventHandler(this.buttonl10_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonu10);
			this.groupBox2.Controls.Add(this.buttonu1);
			this.groupBox2.Controls.Add(this.buttonle10);
			this.groupBox2.Controls.Add(this.buttonle1);
			this.groupBox2.Controls.Add(this.buttonr1);
			this.groupBox2.Controls.Add(this.buttonr10);
			this.groupBox2.Controls.Add(this.buttond1);
			this.groupBox2.Controls.Add(this.buttond10);
			this.groupBox2.Location = new System.Drawing.Point(10, 280);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(330, 200);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.Text = "移動";
			// 
			// buttonu10
			// 
			this.buttonu10.Location = new System.Drawing.Point(135, 20);
			this.buttonu10.Name = "buttonu10";
			this.buttonu10.Size = new System.Drawing.Size(60, 25);
			this.buttonu10.TabIndex = 0;
			this.buttonu10.Text = "↑10";
			this.buttonu10.UseVisualStyleBackColor = true;
			this.buttonu10.Click += new System.EventHandler(this.buttonu10_Click);
			// 
			// buttonu1
			// 
			this.buttonu1.Location = new System.Drawing.Point(135, 50);
			this.buttonu1.Name = "buttonu1";
			this.buttonu1.Size = new System.Drawing.Size(60, 25);
			this.buttonu1.TabIndex = 1;
			this.buttonu1.Text = "↑1";
			this.buttonu1.UseVisualStyleBackColor = true;
			this.buttonu1.Click += new System.EventHandler(this.buttonu1_Click);
			// 
			// buttonle10
			// 
			this.buttonle10.Location = new System.Drawing.Point(10, 90);
			this.buttonle10.Name = "buttonle10";
			this.buttonle10.Size = new System.Drawing.Size(60, 25);
			this.buttonle10.TabIndex = 2;
			this.buttonle10.Text = "←10";
			this.buttonle10.UseVisualStyleBackColor = true;
			this.buttonle10.Click += new System.EventHandler(this.buttonle10_Click);
			// 
			// buttonle1
			// 
			this.buttonle1.Location = new System.Drawing.Point(75, 90);
			this.buttonle1.Name = "buttonle1";
			this.buttonle1.Size = new System.Drawing.Size(55, 25);
			this.buttonle1.TabIndex = 3;
			this.buttonle1.Text = "←1";
			this.buttonle1.UseVisualStyleBackColor = true;
			this.buttonle1.Click += new System.EventHandler(this.buttonle1_Click);
			// 
			// buttonr1
			// 
			this.buttonr1.Location = new System.Drawing.Point(200, 90);
			this.buttonr1.Name = "buttonr1";
			this.buttonr1.Size = new System.Drawing.Size(55, 25);
			this.buttonr1.TabIndex = 4;
			this.buttonr1.Text = "1→";
			this.buttonr1.UseVisualStyleBackColor = true;
			this.buttonr1.Click += new System.EventHandler(this.buttonr1_Click);
			// 
			// buttonr10
			// 
			this.buttonr10.Location = new System.Drawing.Point(260, 90);
			this.buttonr10.Name = "buttonr10";
			this.buttonr10.Size = new System.Drawing.Size(60, 25);
			this.buttonr10.TabIndex = 5;
			this.buttonr10.Text = "10→";
			this.buttonr10.UseVisualStyleBackColor = true;
			this.buttonr10.Click += new System.EventHandler(this.buttonr10_Click);
			// 
			// buttond1
			// 
			this.buttond1.Location = new System.Drawing.Point(135, 130);
			this.buttond1.Name = "buttond1";
			this.buttond1.Size = new System.Drawing.Size(60, 25);
			this.buttond1.TabIndex = 6;
			this.buttond1.Text = "↓1";
			this.buttond1.UseVisualStyleBackColor = true;
			this.buttond1.Click += new System.EventHandler(this.buttond1_Click);
			// 
			// buttond10
			// 
			this.buttond10.Location = new System.Drawing.Point(135, 160);
			this.buttond10.Name = "buttond10";
			this.buttond10.Size = new System.Drawing.Size(60, 25);
			this.buttond10.TabIndex = 7;
			this.buttond10.Text = "↓10";
			this.buttond10.UseVisualStyleBackColor = true;
			this.buttond10.Click += new System.EventHandler(this.buttond10_Click);
			// 
			// checkBoxhaikeilisthyouji
			// 
			this.checkBoxhaikeilisthyouji.AutoSize = true;
			this.checkBoxhaikeilisthyouji.Checked = true;
			this.checkBoxhaikeilisthyouji.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxhaikeilisthyouji.Location = new System.Drawing.Point(10, 490);
			this.checkBoxhaikeilisthyouji.Name = "checkBoxhaikeilisthyouji";
			this.checkBoxhaikeilisthyouji.Size = new System.Drawing.Size(120, 12);
			this.checkBoxhaikeilisthyouji.TabIndex = 12;
			this.checkBoxhaikeilisthyouji.Text = "カレンダーも表示する";
			this.checkBoxhaikeilisthyouji.UseVisualStyleBackColor = true;
			this.checkBoxhaikeilisthyouji.CheckedChanged += new System.EventHandler(this.checkBoxhaikeilisthyouji_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "20";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9"});
			this.comboBox1.Location = new System.Drawing.Point(30, 10);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(40, 20);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9"});
			this.comboBox2.Location = new System.Drawing.Point(75, 10);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(40, 20);
			this.comboBox2.TabIndex = 2;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(120, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(12, 12);
			this.label5.TabIndex = 3;
			this.label5.Text = "年";
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
			" 1",
			" 2",
			" 3",
			" 4",
			" 5",
			" 6",
			" 7",
			" 8",
			" 9",
			"10",
			"11",
			"12"});
			this.comboBox3.Location = new System.Drawing.Point(140, 10);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(45, 20);
			this.comboBox3.TabIndex = 4;
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(190, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(12, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "月";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 43);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "フォント";
			// 
			// comboBoxfont
			// 
			this.comboBoxfont.FormattingEnabled = true;
			this.comboBoxfont.Location = new System.Drawing.Point(70, 40);
			this.comboBoxfont.Name = "comboBoxfont";
			this.comboBoxfont.Size = new System.Drawing.Size(270, 20);
			this.comboBoxfont.TabIndex = 7;
			this.comboBoxfont.SelectedIndexChanged += new System.EventHandler(this.comboBoxfont_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 73);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 12);
			this.label11.TabIndex = 8;
			this.label11.Text = "文字の大きさ";
			// 
			// trackBar2
			// 
			this.trackBar2.Location = new System.Drawing.Point(80, 65);
			this.trackBar2.Maximum = 60;
			this.trackBar2.Minimum = 10;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(220, 45);
			this.trackBar2.TabIndex = 9;
			this.trackBar2.TickFrequency = 5;
			this.trackBar2.Value = 30;
			this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
			// 
			// labelp
			// 
			this.labelp.AutoSize = true;
			this.labelp.Location = new System.Drawing.Point(305, 73);
			this.labelp.Name = "labelp";
			this.labelp.Size = new System.Drawing.Size(24, 12);
			this.labelp.TabIndex = 10;
			this.labelp.Text = "30";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonhidari);
			this.groupBox3.Controls.Add(this.radioButtonnaka);
			this.groupBox3.Controls.Add(this.radioButtonmigi);
			this.groupBox3.Controls.Add(this.checkBoxnen);
			this.groupBox3.Location = new System.Drawing.Point(10, 105);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(330, 45);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.Text = "月の表示位置";
			// 
			// radioButtonhidari
			// 
			this.radioButtonhidari.AutoSize = true;
			this.radioButtonhidari.Location = new System.Drawing.Point(10, 18);
			this.radioButtonhidari.Name = "radioButtonhidari";
			this.radioButtonhidari.Size = new System.Drawing.Size(12, 12);
			this.radioButtonhidari.TabIndex = 0;
			this.radioButtonhidari.Text = "左";
			this.radioButtonhidari.UseVisualStyleBackColor = true;
			this.radioButtonhidari.CheckedChanged += new System.EventHandler(this.radioButtonhidari_CheckedChanged);
			// 
			// radioButtonnaka
			// 
			this.radioButtonnaka.AutoSize = true;
			this.radioButtonnaka.Checked = true;
			this.radioButtonnaka.Location = new System.Drawing.Point(70, 18);
			this.radioButtonnaka.Name = "radioButtonnaka";
			this.radioButtonnaka.Size = new System.Drawing.Size(24, 12);
			this.radioButtonnaka.TabIndex = 1;
			this.radioButtonnaka.Text = "中央";
			this.radioButtonnaka.UseVisualStyleBackColor = true;
			this.radioButtonnaka.CheckedChanged += new System.EventHandler(this.radioButtonnaka_CheckedChanged);
			// 
			// radioButtonmigi
			// 
			this.radioButtonmigi.AutoSize = true;
			this.radioButtonmigi.Location = new System.Drawing.Point(140, 18);
			this.radioButtonmigi.Name = "radioButtonmigi";
			this.radioButtonmigi.Size = new System.Drawing.Size(12, 12);
			this.radioButtonmigi.TabIndex = 2;
			this.radioButtonmigi.Text = "右";
			this.radioButtonmigi.UseVisualStyleBackColor = true;
			this.radioButtonmigi.CheckedChanged += new System.EventHandler(this.radioButtonmigi_CheckedChanged);
			// 
			// checkBoxnen
			// 
			this.checkBoxnen.AutoSize = true;
			this.checkBoxnen.Checked = true;
			this.checkBoxnen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxnen.Location = new System.Drawing.Point(210, 18);
			this.checkBoxnen.Name = "checkBoxnen";
			this.checkBoxnen.Size = new System.Drawing.Size(48, 12);
			this.checkBoxnen.TabIndex = 3;
			this.checkBoxnen.Text = "年も表示";
			this.checkBoxnen.UseVisualStyleBackColor = true;
			this.checkBoxnen.CheckedChanged += new System.EventHandler(this.checkBoxnen_CheckedChanged);
			// 
			// buttonhyouji
			// 
			this.buttonhyouji.Location = new System.Drawing.Point(10, 158);
			this.buttonhyouji.Name = "buttonhyouji";
			this.buttonhyouji.Size = new System.Drawing.Size(75, 25);
			this.buttonhyouji.TabIndex = 12;
			this.buttonhyouji.Text = "表示";
			this.buttonhyouji.UseVisualStyleBackColor = true;
			this.buttonhyouji.Click += new System.EventHandler(this.buttonhyouji_Click);
			// 
			// buttonkakutei
			// 
			this.buttonkakutei.Enabled = false;
			this.buttonkakutei.Location = new System.Drawing.Point(90, 158);
			this.buttonkakutei.Name = "buttonkakutei";
			this.buttonkakutei.Size = new System.Drawing.Size(75, 25);
			this.buttonkakutei.TabIndex = 13;
			this.buttonkakutei.Text = "確定";
			this.buttonkakutei.UseVisualStyleBackColor = true;
			this.buttonkakutei.Click += new System.EventHandler(this.buttonkakutei_Click);
			// 
			// buttonedit
			// 
			this.buttonedit.Location = new System.Drawing.Point(170, 158);
			this.buttonedit.Name = "buttonedit";
			this.buttonedit.Size = new System.Drawing.Size(75, 25);
			this.buttonedit.TabIndex = 14;
			this.buttonedit.Text = "編集";
			this.buttonedit.UseVisualStyleBackColor = true;
			this.buttonedit.Click += new System.EventHandler(this.buttonedit_Click);
			// 
			// buttoncancel
			// 
			this.buttoncancel.Location = new System.Drawing.Point(250, 158);
			this.buttoncancel.Name = "buttoncancel";
			this.buttoncancel.Size = new System.Drawing.Size(75, 25);
			this.buttoncancel.TabIndex = 15;
			this.buttoncancel.Text = "キャンセル";
			this.buttoncancel.UseVisualStyleBackColor = true;
			this.buttoncancel.Click += new System.EventHandler(this.buttoncancel_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 190);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 12);
			this.label8.TabIndex = 16;
			this.label8.Text = "設定済みリスト";
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(10, 205);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(250, 100);
			this.listBox1.TabIndex = 17;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			// 
			// buttondel
			// 
			this.buttondel.Location = new System.Drawing.Point(265, 205);
			this.buttondel.Name = "buttondel";
			this.buttondel.Size = new System.Drawing.Size(75, 25);
			this.buttondel.TabIndex = 18;
			this.buttondel.Text = "削除";
			this.buttondel.UseVisualStyleBackColor = true;
			this.buttondel.Click += new System.EventHandler(this.buttondel_Click);
			// 
			// buttonreset
			// 
			this.buttonreset.Location = new System.Drawing.Point(265, 235);
			this.buttonreset.Name = "buttonreset";
			this.buttonreset.Size = new System.Drawing.Size(75, 25);
			this.buttonreset.TabIndex = 19;
			this.buttonreset.Text = "リセット";
			this.buttonreset.UseVisualStyleBackColor = true;
			this.buttonreset.Click += new System.EventHandler(this.buttonreset_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonuf);
			this.groupBox4.Controls.Add(this.buttonrf);
			this.groupBox4.Controls.Add(this.buttonbf);
			this.groupBox4.Controls.Add(this.buttonlf);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.trackBarw);
			this.groupBox4.Controls.Add(this.labelyoko);
			this.groupBox4.Controls.Add(this.buttonyoko);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.trackBarh);
			this.groupBox4.Controls.Add(this.labeltate);
			this.groupBox4.Controls.Add(this.buttontate);
			this.groupBox4.Location = new System.Drawing.Point(10, 310);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(330, 135);
			this.groupBox4.TabIndex = 20;
			this.groupBox4.Text = "配置";
			// 
			// buttonuf
			// 
			this.buttonuf.Location = new System.Drawing.Point(10, 18);
			this.buttonuf.Name = "buttonuf";
			this.buttonuf.Size = new System.Drawing.Size(55, 25);
			this.buttonuf.TabIndex = 0;
			this.buttonuf.Text = "上へ";
			this.buttonuf.UseVisualStyleBackColor = true;
			this.buttonuf.Click += new System.EventHandler(this.buttonuf_Click);
			// 
			// buttonrf
			// 
			this.buttonrf.Location = new System.Drawing.Point(70, 18);
			this.buttonrf.Name = "buttonrf";
			this.buttonrf.Size = new System.Drawing.Size(55, 25);
			this.buttonrf.TabIndex = 1;
			this.buttonrf.Text = "右へ";
			this.buttonrf.UseVisualStyleBackColor = true;
			this.buttonrf.Click += new System.EventHandler(this.buttonrf_Click);
			// 
			// buttonbf
			// 
			this.buttonbf.Location = new System.Drawing.Point(130, 18);
			this.buttonbf.Name = "buttonbf";
			this.buttonbf.Size = new System.Drawing.Size(55, 25);
			this.buttonbf.TabIndex = 2;
			this.buttonbf.Text = "下へ";
			this.buttonbf.UseVisualStyleBackColor = true;
			this.buttonbf.Click += new System.EventHandler(this.buttonbf_Click);
			// 
			// buttonlf
			// 
			this.buttonlf.Location = new System.Drawing.Point(190, 18);
			this.buttonlf.Name = "buttonlf";
			this.buttonlf.Size = new System.Drawing.Size(55, 25);
			this.buttonlf.TabIndex = 3;
			this.buttonlf.Text = "左へ";
			this.buttonlf.UseVisualStyleBackColor = true;
			this.buttonlf.Click += new System.EventHandler(this.buttonlf_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 58);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 12);
			this.label9.TabIndex = 4;
			this.label9.Text = "横の間隔";
			// 
			// trackBarw
			// 
			this.trackBarw.Location = new System.Drawing.Point(65, 50);
			this.trackBarw.Maximum = 100;
			this.trackBarw.Minimum = -20;
			this.trackBarw.Name = "trackBarw";
			this.trackBarw.Size = new System.Drawing.Size(180, 45);
			this.trackBarw.TabIndex = 5;
			this.trackBarw.TickFrequency = 10;
			this.trackBarw.Value = 0;
			this.trackBarw.ValueChanged += new System.EventHandler(this.trackBarw_ValueChanged);
			// 
			// labelyoko
			// 
			this.labelyoko.AutoSize = true;
			this.labelyoko.Location = new System.Drawing.Point(250, 58);
			this.labelyoko.Name = "labelyoko";
			this.labelyoko.Size = new System.Drawing.Size(12, 12);
			this.labelyoko.TabIndex = 6;
			this.labelyoko.Text = "0";
			// 
			// buttonyoko
			// 
			this.buttonyoko.Location = new System.Drawing.Point(280, 52);
			this.buttonyoko.Name = "buttonyoko";
			this.buttonyoko.Size = new System.Drawing.Size(45, 25);
			this.buttonyoko.TabIndex = 7;
			this.buttonyoko.Text = "現在";
			this.buttonyoko.UseVisualStyleBackColor = true;
			this.buttonyoko.Click += new System.EventHandler(this.buttonyoko_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 98);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 12);
			this.label10.TabIndex = 8;
			this.label10.Text = "縦の間隔";
			// 
			// trackBarh
			// 
			this.trackBarh.Location = new System.Drawing.Point(65, 90);
			this.trackBarh.Maximum = 100;
			this.trackBarh.Minimum = -20;
			this.trackBarh.Name = "trackBarh";
			this.trackBarh.Size = new System.Drawing.Size(180, 45);
			this.trackBarh.TabIndex = 9;
			this.trackBarh.TickFrequency = 10;
			this.trackBarh.Value = 0;
			this.trackBarh.ValueChanged += new System.EventHandler(this.trackBarh_ValueChanged);
			// 
			// labeltate
			// 
			this.labeltate.AutoSize = true;
			this.labeltate.Location = new System.Drawing.Point(250, 98);
			this.labeltate.Name = "labeltate";
			this.labeltate.Size = new System.Drawing.Size(12, 12);
			this.labeltate.TabIndex = 10;
			this.labeltate.Text = "0";
			// 
			// buttontate
			// 
			this.buttontate.Location = new System.Drawing.Point(280, 92);
			this.buttontate.Name = "buttontate";
			this.buttontate.Size = new System.Drawing.Size(45, 25);
			this.buttontate.TabIndex = 11;
			this.buttontate.Text = "現在";
			this.buttontate.UseVisualStyleBackColor = true;
			this.buttontate.Click += new System.EventHandler(this.buttontate_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.buttonyokoc);
			this.groupBox5.Controls.Add(this.buttontatec);
			this.groupBox5.Location = new System.Drawing.Point(10, 450);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(330, 50);
			this.groupBox5.TabIndex = 21;
			this.groupBox5.Text = "中央に配置";
			// 
			// buttonyokoc
			// 
			this.buttonyokoc.Location = new System.Drawing.Point(10, 18);
			this.buttonyokoc.Name = "buttonyokoc";
			this.buttonyokoc.Size = new System.Drawing.Size(100, 25);
			this.buttonyokoc.TabIndex = 0;
			this.buttonyokoc.Text = "横の中央";
			this.buttonyokoc.UseVisualStyleBackColor = true;
			this.buttonyokoc.Click += new System.EventHandler(this.buttonyokoc_Click);
			// 
			// buttontatec
			// 
			this.buttontatec.Location = new System.Drawing.Point(120, 18);
			this.buttontatec.Name = "buttontatec";
			this.buttontatec.Size = new System.Drawing.Size(100, 25);
			this.buttontatec.TabIndex = 1;
			this.buttontatec.Text = "縦の中央";
			this.buttontatec.UseVisualStyleBackColor = true;
			this.buttontatec.Click += new System.EventHandler(this.buttontatec_Click);
			// 
			// checkBoxtukihaikei
			// 
			this.checkBoxtukihaikei.AutoSize = true;
			this.checkBoxtukihaikei.Location = new System.Drawing.Point(10, 510);
			this.checkBoxtukihaikei.Name = "checkBoxtukihaikei";
			this.checkBoxtukihaikei.Size = new System.Drawing.Size(84, 12);
			this.checkBoxtukihaikei.TabIndex = 22;
			this.checkBoxtukihaikei.Text = "背景を白くする";
			this.checkBoxtukihaikei.UseVisualStyleBackColor = true;
			this.checkBoxtukihaikei.CheckedChanged += new System.EventHandler(this.checkBoxtukihaikei_CheckedChanged);
			// 
			// trackBarhaikei
			// 
			this.trackBarhaikei.Enabled = false;
			this.trackBarhaikei.LargeChange = 16;
			this.trackBarhaikei.Location = new System.Drawing.Point(130, 505);
			this.trackBarhaikei.Maximum = 255;
			this.trackBarhaikei.Minimum = 0;
			this.trackBarhaikei.Name = "trackBarhaikei";
			this.trackBarhaikei.Size = new System.Drawing.Size(210, 45);
			this.trackBarhaikei.TabIndex = 23;
			this.trackBarhaikei.TickFrequency = 16;
			this.trackBarhaikei.Value = 128;
			this.trackBarhaikei.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarhaikei_MouseDown);
			this.trackBarhaikei.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarhaikei_MouseUp);
			this.trackBarhaikei.ValueChanged += new System.EventHandler(this.trackBarhaikei_ValueChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(10, 535);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(160, 25);
			this.button1.TabIndex = 24;
			this.button1.Text = "祝日・六曜の設定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButton1);
			this.groupBox6.Controls.Add(this.radioButton2);
			this.groupBox6.Controls.Add(this.radioButton3);
			this.groupBox6.Controls.Add(this.radioButton4);
			this.groupBox6.Controls.Add(this.checkBoxfutinasi);
			this.groupBox6.Location = new System.Drawing.Point(10, 10);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(330, 165);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.Text = "保存の形式";
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(10, 20);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(108, 12);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "そのまま(枠あり)";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(10, 42);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(300, 30);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "そのままで縁なし";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(10, 77);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(96, 12);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "A4(余白あり)";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(10, 100);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(72, 12);
			this.radioButton4.TabIndex = 3;
			this.radioButton4.Text = "A4で縁なし";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// checkBoxfutinasi
			// 
			this.checkBoxfutinasi.AutoSize = true;
			this.checkBoxfutinasi.Enabled = false;
			this.checkBoxfutinasi.Location = new System.Drawing.Point(10, 135);
			this.checkBoxfutinasi.Name = "checkBoxfutinasi";
			this.checkBoxfutinasi.Size = new System.Drawing.Size(36, 12);
			this.checkBoxfutinasi.TabIndex = 4;
			this.checkBoxfutinasi.Text = "縁なし";
			this.checkBoxfutinasi.UseVisualStyleBackColor = true;
			this.checkBoxfutinasi.CheckedChanged += new System.EventHandler(this.checkBoxfutinasi_CheckedChanged);
			// 
			// buttonsave
			// 
			this.buttonsave.Location = new System.Drawing.Point(10, 185);
			this.buttonsave.Name = "buttonsave";
			this.buttonsave.Size = new System.Drawing.Size(100, 30);
			this.buttonsave.TabIndex = 1;
			this.buttonsave.Text = "保存";
			this.buttonsave.UseVisualStyleBackColor = true;
			this.buttonsave.Click += new System.EventHandler(this.buttonsave_Click);
			// 
			// buttonprint
			// 
			this.buttonprint.Location = new System.Drawing.Point(120, 185);
			this.buttonprint.Name = "buttonprint";
			this.buttonprint.Size = new System.Drawing.Size(100, 30);
			this.buttonprint.TabIndex = 2;
			this.buttonprint.Text = "印刷";
			this.buttonprint.UseVisualStyleBackColor = true;
			this.buttonprint.Click += new System.EventHandler(this.buttonprint_Click);
			// 
			// buttonprintset
			// 
			this.buttonprintset.Location = new System.Drawing.Point(230, 185);
			this.buttonprintset.Name = "buttonprintset";
			this.buttonprintset.Size = new System.Drawing.Size(100, 30);
			this.buttonprintset.TabIndex = 3;
			this.buttonprintset.Text = "印刷設定";
			this.buttonprintset.UseVisualStyleBackColor = true;
			this.buttonprintset.Click += new System.EventHandler(this.buttonprintset_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.checkBoxdesktop);
			this.groupBox7.Controls.Add(this.checkBoxtoumei);
			this.groupBox7.Controls.Add(this.checkBoxtoday);
			this.groupBox7.Controls.Add(this.buttondtcbakyomikomi);
			this.groupBox7.Controls.Add(this.buttonsinki);
			this.groupBox7.Location = new System.Drawing.Point(10, 230);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(330, 150);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.Text = "デスクトップカレンダー";
			// 
			// checkBoxdesktop
			// 
			this.checkBoxdesktop.AutoSize = true;
			this.checkBoxdesktop.Location = new System.Drawing.Point(10, 20);
			this.checkBoxdesktop.Name = "checkBoxdesktop";
			this.checkBoxdesktop.Size = new System.Drawing.Size(132, 12);
			this.checkBoxdesktop.TabIndex = 0;
			this.checkBoxdesktop.Text = "デスクトップに表示する";
			this.checkBoxdesktop.UseVisualStyleBackColor = true;
			this.checkBoxdesktop.CheckedChanged += new System.EventHandler(this.checkBoxdesktop_CheckedChanged);
			// 
			// checkBoxtoumei
			// 
			this.checkBoxtoumei.AutoSize = true;
			this.checkBoxtoumei.Location = new System.Drawing.Point(10, 45);
			this.checkBoxtoumei.Name = "checkBoxtoumei";
			this.checkBoxtoumei.Size = new System.Drawing.Size(120, 12);
			this.checkBoxtoumei.TabIndex = 1;
			this.checkBoxtoumei.Text = "白い部分を透明にする";
			this.checkBoxtoumei.UseVisualStyleBackColor = true;
			this.checkBoxtoumei.CheckedChanged += new System.EventHandler(this.checkBoxtoumei_CheckedChanged);
			// 
			// checkBoxtoday
			// 
			this.checkBoxtoday.AutoSize = true;
			this.checkBoxtoday.Checked = true;
			this.checkBoxtoday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxtoday.Location = new System.Drawing.Point(10, 70);
			this.checkBoxtoday.Name = "checkBoxtoday";
			this.checkBoxtoday.Size = new System.Drawing.Size(96, 12);
			this.checkBoxtoday.TabIndex = 2;
			this.checkBoxtoday.Text = "今日の日付を表示";
			this.checkBoxtoday.UseVisualStyleBackColor = true;
			this.checkBoxtoday.CheckedChanged += new System.EventHandler(this.checkBoxtoday_CheckedChanged);
			// 
			// buttondtcbakyomikomi
			// 
			this.buttondtcbakyomikomi.Location = new System.Drawing.Point(10, 105);
			this.buttondtcbakyomikomi.Name = "buttondtcbakyomikomi";
			this.buttondtcbakyomikomi.Size = new System.Drawing.Size(150, 30);
			this.buttondtcbakyomikomi.TabIndex = 3;
			this.buttondtcbakyomikomi.Text = "前回のデータ";
			this.buttondtcbakyomikomi.UseVisualStyleBackColor = true;
			this.buttondtcbakyomikomi.Click += new System.EventHandler(this.buttondtcbakyomikomi_Click);
			// 
			// buttonsinki
			// 
			this.buttonsinki.Location = new System.Drawing.Point(170, 105);
			this.buttonsinki.Name = "buttonsinki";
			this.buttonsinki.Size = new System.Drawing.Size(150, 30);
			this.buttonsinki.TabIndex = 4;
			this.buttonsinki.Text = "新規作成";
			this.buttonsinki.UseVisualStyleBackColor = true;
			this.buttonsinki.Click += new System.EventHandler(this.buttonsinki_Click);
			// 
			// buttonend
			// 
			this.buttonend.Location = new System.Drawing.Point(240, 520);
			this.buttonend.Name = "buttonend";
			this.buttonend.Size = new System.Drawing.Size(100, 30);
			this.buttonend.TabIndex = 5;
			this.buttonend.Text = "終了";
			this.buttonend.UseVisualStyleBackColor = true;
			this.buttonend.Click += new System.EventHandler(this.buttonend_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "画像ファイル(*.jpg;*.jpeg;*.bmp;*.gif;*.png;*.tif;*.tiff)|*.jpg;*.jpeg;*.bmp;*.gif;*.png;*.tif;*.tiff";
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 597);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "cp 2.3";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarhaikei)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

    }
}
