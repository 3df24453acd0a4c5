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

    }
}
