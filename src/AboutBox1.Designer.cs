using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    [DesignerGenerated]
    public partial class AboutBox1 : System.Windows.Forms.Form
    {
        private IContainer components;

        [AccessedThroughProperty("LabelProductName")]
        private Label _LabelProductName;
        [AccessedThroughProperty("LabelVersion")]
        private Label _LabelVersion;
        [AccessedThroughProperty("LabelDescription")]
        private Label _LabelDescription;
        [AccessedThroughProperty("OKButton")]
        private Button _OKButton;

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
            LabelProductName = new Label();
            LabelVersion = new Label();
            LabelDescription = new Label();
            OKButton = new Button();
            SuspendLayout();
            // 
            // LabelProductName
            // 
            LabelProductName.AutoSize = true;
            LabelProductName.Location = new System.Drawing.Point(12, 12);
            LabelProductName.Name = "LabelProductName";
            LabelProductName.TabIndex = 0;
            // 
            // LabelVersion
            // 
            LabelVersion.AutoSize = true;
            LabelVersion.Location = new System.Drawing.Point(12, 34);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.TabIndex = 1;
            // 
            // LabelDescription
            // 
            LabelDescription.AutoSize = true;
            LabelDescription.Location = new System.Drawing.Point(12, 56);
            LabelDescription.Name = "LabelDescription";
            LabelDescription.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(306, 84);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 3;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(393, 119);
            Controls.Add(OKButton);
            Controls.Add(LabelDescription);
            Controls.Add(LabelVersion);
            Controls.Add(LabelProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label LabelProductName
        {
            [DebuggerNonUserCode]
            get { return _LabelProductName; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _LabelProductName = value; }
        }

        internal virtual Label LabelVersion
        {
            [DebuggerNonUserCode]
            get { return _LabelVersion; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _LabelVersion = value; }
        }

        internal virtual Label LabelDescription
        {
            [DebuggerNonUserCode]
            get { return _LabelDescription; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _LabelDescription = value; }
        }

        internal virtual Button OKButton
        {
            [DebuggerNonUserCode]
            get { return _OKButton; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = OKButton_Click;
                if (_OKButton != null)
                {
                    _OKButton.Click -= eventHandler;
                }
                _OKButton = value;
                if (_OKButton != null)
                {
                    _OKButton.Click += eventHandler;
                }
            }
        }
    }
}
