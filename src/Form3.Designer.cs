using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    [DesignerGenerated]
    public partial class Form3 : System.Windows.Forms.Form
    {
        private IContainer components;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            TextBox1 = new TextBox();
            Button1 = new Button();
            CheckBox1 = new CheckBox();
            TextBox2 = new TextBox();
            Button2 = new Button();
            OpenFileDialog1 = new OpenFileDialog();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 14);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(236, 20);
            TextBox1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(254, 12);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 23);
            Button1.TabIndex = 1;
            Button1.Text = "Browse...";
            Button1.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(12, 44);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(160, 17);
            CheckBox1.TabIndex = 2;
            CheckBox1.Text = "Ask for a password at start:";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(178, 42);
            TextBox2.Name = "TextBox2";
            TextBox2.PasswordChar = '*';
            TextBox2.Size = new System.Drawing.Size(151, 20);
            TextBox2.TabIndex = 3;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(254, 72);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 23);
            Button2.TabIndex = 4;
            Button2.Text = "Save";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(341, 107);
            Controls.Add(Button2);
            Controls.Add(TextBox2);
            Controls.Add(CheckBox1);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form3";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get { return _TextBox1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBox1 = value; }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get { return _Button1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode]
            get { return _CheckBox1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox1 = value; }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get { return _TextBox2; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBox2 = value; }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get { return _Button2; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            [DebuggerNonUserCode]
            get { return _OpenFileDialog1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _OpenFileDialog1 = value; }
        }
    }
}
