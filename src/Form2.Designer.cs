namespace WindowsApplication1
{
	
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form2 : 
		global::System.Windows.Forms.Form
	{

		private global::System.ComponentModel.IContainer components;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private global::System.Windows.Forms.Button _Button1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private global::System.Windows.Forms.Label _Label1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private global::System.Windows.Forms.Label _Label2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private global::System.Windows.Forms.Label _Label3;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
		private global::System.Windows.Forms.TextBox _TextBox1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox2")]
		private global::System.Windows.Forms.TextBox _TextBox2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox3")]
		private global::System.Windows.Forms.TextBox _TextBox3;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox4")]
		private global::System.Windows.Forms.TextBox _TextBox4;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
		private global::System.Windows.Forms.Label _Label4;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
		private global::System.Windows.Forms.Label _Label5;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("RichTextBox1")]
		private global::System.Windows.Forms.RichTextBox _RichTextBox1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox5")]
		private global::System.Windows.Forms.TextBox _TextBox5;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
		private global::System.Windows.Forms.Label _Label6;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
		private global::System.Windows.Forms.Label _Label7;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label8")]
		private global::System.Windows.Forms.Label _Label8;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox6")]
		private global::System.Windows.Forms.TextBox _TextBox6;

		[global::System.Diagnostics.DebuggerNonUserCode()]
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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::WindowsApplication1.Form2));
			Button1 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			TextBox1 = new System.Windows.Forms.TextBox();
			TextBox2 = new System.Windows.Forms.TextBox();
			TextBox3 = new System.Windows.Forms.TextBox();
			TextBox4 = new System.Windows.Forms.TextBox();
			Label4 = new System.Windows.Forms.Label();
			Label5 = new System.Windows.Forms.Label();
			RichTextBox1 = new System.Windows.Forms.RichTextBox();
			TextBox5 = new System.Windows.Forms.TextBox();
			Label6 = new System.Windows.Forms.Label();
			Label7 = new System.Windows.Forms.Label();
			Label8 = new System.Windows.Forms.Label();
			TextBox6 = new System.Windows.Forms.TextBox();
			SuspendLayout();
			// 
			// Button1
			// 
			Button1.Location = new System.Drawing.Point(211, 281);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(75, 23);
			Button1.TabIndex = 0;
			Button1.Text = "Add Info";
			Button1.UseVisualStyleBackColor = true;
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(14, 38);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(56, 13);
			Label1.TabIndex = 1;
			Label1.Text = "Name/Url:";
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(14, 64);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(58, 13);
			Label2.TabIndex = 2;
			Label2.Text = "Username:";
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(14, 90);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(56, 13);
			Label3.TabIndex = 3;
			Label3.Text = "Password:";
			// 
			// TextBox1
			// 
			TextBox1.Location = new System.Drawing.Point(86, 35);
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new System.Drawing.Size(200, 20);
			TextBox1.TabIndex = 4;
			// 
			// TextBox2
			// 
			TextBox2.Location = new System.Drawing.Point(86, 61);
			TextBox2.Name = "TextBox2";
			TextBox2.Size = new System.Drawing.Size(200, 20);
			TextBox2.TabIndex = 5;
			// 
			// TextBox3
			// 
			TextBox3.Location = new System.Drawing.Point(86, 87);
			TextBox3.Name = "TextBox3";
			TextBox3.Size = new System.Drawing.Size(200, 20);
			TextBox3.TabIndex = 6;
			// 
			// TextBox4
			// 
			TextBox4.Location = new System.Drawing.Point(86, 167);
			TextBox4.Name = "TextBox4";
			TextBox4.Size = new System.Drawing.Size(200, 20);
			TextBox4.TabIndex = 7;
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Location = new System.Drawing.Point(14, 170);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(36, 13);
			Label4.TabIndex = 9;
			Label4.Text = "Other:";
			// 
			// Label5
			// 
			Label5.AutoSize = true;
			Label5.Location = new System.Drawing.Point(14, 196);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(38, 13);
			Label5.TabIndex = 10;
			Label5.Text = "Notes:";
			// 
			// RichTextBox1
			// 
			RichTextBox1.Location = new System.Drawing.Point(86, 193);
			RichTextBox1.Name = "RichTextBox1";
			RichTextBox1.Size = new System.Drawing.Size(200, 82);
			RichTextBox1.TabIndex = 11;
			RichTextBox1.Text = "";
			// 
			// TextBox5
			// 
			TextBox5.Location = new System.Drawing.Point(86, 114);
			TextBox5.Name = "TextBox5";
			TextBox5.Size = new System.Drawing.Size(200, 20);
			TextBox5.TabIndex = 12;
			// 
			// Label6
			// 
			Label6.AutoSize = true;
			Label6.Location = new System.Drawing.Point(14, 117);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(60, 13);
			Label6.TabIndex = 13;
			Label6.Text = "Account #:";
			// 
			// Label7
			// 
			Label7.AutoSize = true;
			Label7.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Label7.Location = new System.Drawing.Point(1, 9);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(297, 23);
			Label7.TabIndex = 14;
			Label7.Text = "Only Enter Relevant Fields";
			// 
			// Label8
			// 
			Label8.AutoSize = true;
			Label8.Location = new System.Drawing.Point(14, 143);
			Label8.Name = "Label8";
			Label8.Size = new System.Drawing.Size(43, 13);
			Label8.TabIndex = 15;
			Label8.Text = "Serial#:";
			// 
			// TextBox6
			// 
			TextBox6.Location = new System.Drawing.Point(86, 141);
			TextBox6.Name = "TextBox6";
			TextBox6.Size = new System.Drawing.Size(200, 20);
			TextBox6.TabIndex = 16;
			// 
			// Form2
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(298, 322);
			Controls.Add(TextBox6);
			Controls.Add(Label8);
			Controls.Add(Label7);
			Controls.Add(Label6);
			Controls.Add(TextBox5);
			Controls.Add(RichTextBox1);
			Controls.Add(Label5);
			Controls.Add(Label4);
			Controls.Add(TextBox4);
			Controls.Add(TextBox3);
			Controls.Add(TextBox2);
			Controls.Add(TextBox1);
			Controls.Add(Label3);
			Controls.Add(Label2);
			Controls.Add(Label1);
			Controls.Add(Button1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "Form2";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Add New";
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual global::System.Windows.Forms.Button Button1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = Button1_Click;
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

		internal virtual global::System.Windows.Forms.Label Label1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox2;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox3;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox4
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox4;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox4 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label4
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label5
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual global::System.Windows.Forms.RichTextBox RichTextBox1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _RichTextBox1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RichTextBox1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox5
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox5;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox5 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label6
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label7
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label7;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label8
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label8;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox TextBox6
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox6;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBox6 = value;
			}
		}
	}
}
