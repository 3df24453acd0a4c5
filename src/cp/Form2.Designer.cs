namespace lenda
{
    partial class Form2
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonsenshou = new System.Windows.Forms.RadioButton();
            this.radioButtonshakkou = new System.Windows.Forms.RadioButton();
            this.radioButtontaian = new System.Windows.Forms.RadioButton();
            this.radioButtonshukujitu = new System.Windows.Forms.RadioButton();
            this.buttontuika = new System.Windows.Forms.Button();
            this.buttondel = new System.Windows.Forms.Button();
            this.buttonclose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(150, 196);
            this.listBox1.TabIndex = 0;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(175, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 19);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonsenshou);
            this.groupBox1.Controls.Add(this.radioButtonshakkou);
            this.groupBox1.Controls.Add(this.radioButtontaian);
            this.groupBox1.Controls.Add(this.radioButtonshukujitu);
            this.groupBox1.Location = new System.Drawing.Point(175, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 120);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "種類";
            // 
            // radioButtonsenshou
            // 
            this.radioButtonsenshou.AutoSize = true;
            this.radioButtonsenshou.Location = new System.Drawing.Point(10, 93);
            this.radioButtonsenshou.Name = "radioButtonsenshou";
            this.radioButtonsenshou.Size = new System.Drawing.Size(47, 16);
            this.radioButtonsenshou.TabIndex = 3;
            this.radioButtonsenshou.Text = "先勝";
            this.radioButtonsenshou.UseVisualStyleBackColor = true;
            // 
            // radioButtonshakkou
            // 
            this.radioButtonshakkou.AutoSize = true;
            this.radioButtonshakkou.Location = new System.Drawing.Point(10, 69);
            this.radioButtonshakkou.Name = "radioButtonshakkou";
            this.radioButtonshakkou.Size = new System.Drawing.Size(47, 16);
            this.radioButtonshakkou.TabIndex = 2;
            this.radioButtonshakkou.Text = "赤口";
            this.radioButtonshakkou.UseVisualStyleBackColor = true;
            // 
            // radioButtontaian
            // 
            this.radioButtontaian.AutoSize = true;
            this.radioButtontaian.Location = new System.Drawing.Point(10, 45);
            this.radioButtontaian.Name = "radioButtontaian";
            this.radioButtontaian.Size = new System.Drawing.Size(47, 16);
            this.radioButtontaian.TabIndex = 1;
            this.radioButtontaian.Text = "大安";
            this.radioButtontaian.UseVisualStyleBackColor = true;
            // 
            // radioButtonshukujitu
            // 
            this.radioButtonshukujitu.AutoSize = true;
            this.radioButtonshukujitu.Checked = true;
            this.radioButtonshukujitu.Location = new System.Drawing.Point(10, 21);
            this.radioButtonshukujitu.Name = "radioButtonshukujitu";
            this.radioButtonshukujitu.Size = new System.Drawing.Size(47, 16);
            this.radioButtonshukujitu.TabIndex = 0;
            this.radioButtonshukujitu.TabStop = true;
            this.radioButtonshukujitu.Text = "祝日";
            this.radioButtonshukujitu.UseVisualStyleBackColor = true;
            // 
            // buttontuika
            // 
            this.buttontuika.Location = new System.Drawing.Point(175, 170);
            this.buttontuika.Name = "buttontuika";
            this.buttontuika.Size = new System.Drawing.Size(75, 25);
            this.buttontuika.TabIndex = 3;
            this.buttontuika.Text = "追加";
            this.buttontuika.UseVisualStyleBackColor = true;
            this.buttontuika.Click += new System.EventHandler(this.buttontuika_Click);
            // 
            // buttondel
            // 
            this.buttondel.Location = new System.Drawing.Point(260, 170);
            this.buttondel.Name = "buttondel";
            this.buttondel.Size = new System.Drawing.Size(75, 25);
            this.buttondel.TabIndex = 4;
            this.buttondel.Text = "削除";
            this.buttondel.UseVisualStyleBackColor = true;
            this.buttondel.Click += new System.EventHandler(this.buttondel_Click);
            // 
            // buttonclose
            // 
            this.buttonclose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonclose.Location = new System.Drawing.Point(260, 215);
            this.buttonclose.Name = "buttonclose";
            this.buttonclose.Size = new System.Drawing.Size(75, 25);
            this.buttonclose.TabIndex = 5;
            this.buttonclose.Text = "閉じる";
            this.buttonclose.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonclose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonclose;
            this.ClientSize = new System.Drawing.Size(347, 252);
            this.Controls.Add(this.buttonclose);
            this.Controls.Add(this.buttondel);
            this.Controls.Add(this.buttontuika);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cp 2.3 祝日・六曜の設定";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonsenshou;
        private System.Windows.Forms.RadioButton radioButtonshakkou;
        private System.Windows.Forms.RadioButton radioButtontaian;
        private System.Windows.Forms.RadioButton radioButtonshukujitu;
        private System.Windows.Forms.Button buttontuika;
        private System.Windows.Forms.Button buttondel;
        private System.Windows.Forms.Button buttonclose;
    }
}
