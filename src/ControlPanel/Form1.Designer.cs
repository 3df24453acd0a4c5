namespace CP {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form {

        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Button3 = new global::System.Windows.Forms.Button();
            this.Button4 = new global::System.Windows.Forms.Button();
            this.Button5 = new global::System.Windows.Forms.Button();
            this.Button6 = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(12, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(91, 25);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Steam";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new global::System.Drawing.Point(257, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(91, 25);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Chrome";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Location = new global::System.Drawing.Point(484, 12);
            this.Button3.Name = "Button3";
            this.Button3.Size = new global::System.Drawing.Size(91, 25);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "Overwatch";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.Button4.Location = new global::System.Drawing.Point(12, 71);
            this.Button4.Name = "Button4";
            this.Button4.Size = new global::System.Drawing.Size(91, 25);
            this.Button4.TabIndex = 3;
            this.Button4.Text = "Paint.Net";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Location = new global::System.Drawing.Point(257, 71);
            this.Button5.Name = "Button5";
            this.Button5.Size = new global::System.Drawing.Size(91, 25);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "Notepad++";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            this.Button6.Location = new global::System.Drawing.Point(484, 71);
            this.Button6.Name = "Button6";
            this.Button6.Size = new global::System.Drawing.Size(91, 25);
            this.Button6.TabIndex = 5;
            this.Button6.Text = "Spotify";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(588, 127);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Name = "Form1";
            this.Text = "Control Panel";
            this.ResumeLayout(false);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;

        internal virtual global::System.Windows.Forms.Button Button1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button1_Click);
                global::System.Windows.Forms.Button tmp = _Button1;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button1 = value;
                tmp = _Button1;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private global::System.Windows.Forms.Button _Button2;

        internal virtual global::System.Windows.Forms.Button Button2 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button2_Click);
                global::System.Windows.Forms.Button tmp = _Button2;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button2 = value;
                tmp = _Button2;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private global::System.Windows.Forms.Button _Button3;

        internal virtual global::System.Windows.Forms.Button Button3 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button3_Click);
                global::System.Windows.Forms.Button tmp = _Button3;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button3 = value;
                tmp = _Button3;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button4")]
        private global::System.Windows.Forms.Button _Button4;

        internal virtual global::System.Windows.Forms.Button Button4 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button4;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button4_Click);
                global::System.Windows.Forms.Button tmp = _Button4;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button4 = value;
                tmp = _Button4;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button5")]
        private global::System.Windows.Forms.Button _Button5;

        internal virtual global::System.Windows.Forms.Button Button5 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button5;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button5_Click);
                global::System.Windows.Forms.Button tmp = _Button5;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button5 = value;
                tmp = _Button5;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button6")]
        private global::System.Windows.Forms.Button _Button6;

        internal virtual global::System.Windows.Forms.Button Button6 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button6;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                global::System.EventHandler EventHandler = new global::System.EventHandler(Button6_Click);
                global::System.Windows.Forms.Button tmp = _Button6;
                if (tmp != null) {
                    tmp.Click -= EventHandler;
                }
                _Button6 = value;
                tmp = _Button6;
                if (tmp != null) {
                    tmp.Click += EventHandler;
                }
            }
        }
    }
}
