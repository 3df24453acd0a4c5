/*
 * Creates the tray icon, its context menu, the picture box and six timers, and sets up the
 * borderless white form that hosts them. The menu is shared by the tray icon and pictureBox1,
 * which fills the form. Only timer4 starts enabled; timer1 to timer5 tick every 300, 50, 20, 60000
 * and 5000 ms, and timer6 keeps the default interval.
 */
namespace cp
{
    partial class Form3
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tray icon, the menu and the timers, so they are disposed
            // together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.a4カレンダーへ戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.今日の日付を表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.固定するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.消えるモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a4カレンダーへ戻るToolStripMenuItem,
            this.今日の日付を表示ToolStripMenuItem,
            this.固定するToolStripMenuItem,
            this.消えるモードToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(188, 114);
            // 
            // a4カレンダーへ戻るToolStripMenuItem
            // 
            this.a4カレンダーへ戻るToolStripMenuItem.Name = "a4カレンダーへ戻るToolStripMenuItem";
            this.a4カレンダーへ戻るToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.a4カレンダーへ戻るToolStripMenuItem.Text = "A4カレンダーへ戻る";
            this.a4カレンダーへ戻るToolStripMenuItem.Click += new System.EventHandler(this.a4カレンダーへ戻るToolStripMenuItem_Click);
            // 
            // 今日の日付を表示ToolStripMenuItem
            // 
            this.今日の日付を表示ToolStripMenuItem.CheckOnClick = true;
            this.今日の日付を表示ToolStripMenuItem.Name = "今日の日付を表示ToolStripMenuItem";
            this.今日の日付を表示ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.今日の日付を表示ToolStripMenuItem.Text = "今日の日付を表示";
            this.今日の日付を表示ToolStripMenuItem.Click += new System.EventHandler(this.今日の日付を表示ToolStripMenuItem_Click);
            // 
            // 固定するToolStripMenuItem
            // 
            this.固定するToolStripMenuItem.CheckOnClick = true;
            this.固定するToolStripMenuItem.Name = "固定するToolStripMenuItem";
            this.固定するToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.固定するToolStripMenuItem.Text = "固定する";
            this.固定するToolStripMenuItem.Click += new System.EventHandler(this.固定するToolStripMenuItem_Click);
            // 
            // 消えるモードToolStripMenuItem
            // 
            this.消えるモードToolStripMenuItem.CheckOnClick = true;
            this.消えるモードToolStripMenuItem.Name = "消えるモードToolStripMenuItem";
            this.消えるモードToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.消えるモードToolStripMenuItem.Text = "消えるモード";
            this.消えるモードToolStripMenuItem.Click += new System.EventHandler(this.消えるモードToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(284, 263);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 50;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 20;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 60000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 5000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 263);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.Text = "Form3";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem a4カレンダーへ戻るToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 消えるモードToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem 固定するToolStripMenuItem;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// timer4 and the today menu item are public, so code outside this class can reach them.
        /// </summary>
        public System.Windows.Forms.Timer timer4;
        public System.Windows.Forms.ToolStripMenuItem 今日の日付を表示ToolStripMenuItem;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
    }
}
