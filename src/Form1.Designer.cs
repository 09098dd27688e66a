using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace FilesRename
{
	[DesignerGenerated()]
	public partial class Form1 : Form
	{
		private System.ComponentModel.IContainer components;

		//Form 重写释放以清理组件列表。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Windows 窗体设计器所必需的
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.Label2 = new System.Windows.Forms.Label();
			this.Button3 = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button4 = new System.Windows.Forms.Button();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Button5 = new System.Windows.Forms.Button();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.Enabled = false;
			this.Button1.Location = new System.Drawing.Point(151, 302);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(55, 27);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "执行";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Button2.Location = new System.Drawing.Point(227, 303);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(59, 26);
			this.Button2.TabIndex = 1;
			this.Button2.Text = "退出";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//FolderBrowserDialog1
			//
			this.FolderBrowserDialog1.ShowNewFolderButton = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)134));
			this.Label2.Location = new System.Drawing.Point(9, 29);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(161, 12);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "选择批量改名文件夹位置：";
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(244, 44);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(32, 21);
			this.Button3.TabIndex = 6;
			this.Button3.Text = "...";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.Button4);
			this.GroupBox1.Controls.Add(this.ComboBox1);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.TextBox2);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.Button3);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Location = new System.Drawing.Point(5, 7);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(282, 112);
			this.GroupBox1.TabIndex = 7;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "选择目标";
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(244, 70);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(32, 21);
			this.Button4.TabIndex = 25;
			this.Button4.Text = "刷";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//ComboBox1
			//
			this.ComboBox1.DisplayMember = "0";
			this.ComboBox1.FormattingEnabled = true;
			this.ComboBox1.Items.AddRange(new object[] {
				"所有文件",
				"jpg、jpeg",
				"bmp",
				"gif",
				"psd",
				"ico",
				"tif"
			});
			this.ComboBox1.Location = new System.Drawing.Point(166, 71);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(73, 20);
			this.ComboBox1.TabIndex = 23;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(89, 78);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(77, 12);
			this.Label3.TabIndex = 24;
			this.Label3.Text = "文件的后缀：";
			//
			//TextBox2
			//
			this.TextBox2.BackColor = System.Drawing.SystemColors.Window;
			this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextBox2.Location = new System.Drawing.Point(6, 44);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.ReadOnly = true;
			this.TextBox2.Size = new System.Drawing.Size(233, 21);
			this.TextBox2.TabIndex = 9;
			this.TextBox2.TabStop = false;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(6, 78);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(65, 12);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "一共：文件";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.Button5);
			this.GroupBox2.Controls.Add(this.TextBox3);
			this.GroupBox2.Controls.Add(this.TextBox1);
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Controls.Add(this.RadioButton2);
			this.GroupBox2.Controls.Add(this.RadioButton1);
			this.GroupBox2.Controls.Add(this.Label6);
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Location = new System.Drawing.Point(5, 125);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(282, 131);
			this.GroupBox2.TabIndex = 8;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "操作方式";
			//
			//Button5
			//
			this.Button5.Enabled = false;
			this.Button5.Location = new System.Drawing.Point(237, 68);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(39, 20);
			this.Button5.TabIndex = 23;
			this.Button5.Text = "日期";
			this.Button5.UseVisualStyleBackColor = true;
			//
			//TextBox3
			//
			this.TextBox3.Enabled = false;
			this.TextBox3.Location = new System.Drawing.Point(124, 68);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(115, 21);
			this.TextBox3.TabIndex = 22;
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(124, 96);
			this.TextBox1.MaxLength = 3;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(151, 21);
			this.TextBox1.TabIndex = 15;
			this.TextBox1.Text = "0";
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)134));
			this.Label7.Location = new System.Drawing.Point(9, 71);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(109, 12);
			this.Label7.TabIndex = 21;
			this.Label7.Text = "修改文件重定名：";
			//
			//RadioButton2
			//
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Location = new System.Drawing.Point(156, 36);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(83, 16);
			this.RadioButton2.TabIndex = 20;
			this.RadioButton2.Text = "文件名修改";
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//RadioButton1
			//
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(31, 36);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(95, 16);
			this.RadioButton1.TabIndex = 19;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "保持原文件名";
			this.RadioButton1.UseVisualStyleBackColor = true;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)134));
			this.Label6.Location = new System.Drawing.Point(9, 17);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(96, 12);
			this.Label6.TabIndex = 18;
			this.Label6.Text = "改文件名方式：";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)134));
			this.Label1.Location = new System.Drawing.Point(9, 99);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(109, 12);
			this.Label1.TabIndex = 16;
			this.Label1.Text = "修改文件起始号：";
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.Add(this.ProgressBar1);
			this.GroupBox3.Location = new System.Drawing.Point(6, 262);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(280, 35);
			this.GroupBox3.TabIndex = 9;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "执行过程";
			//
			//ProgressBar1
			//
			this.ProgressBar1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ProgressBar1.Location = new System.Drawing.Point(7, 18);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(267, 11);
			this.ProgressBar1.TabIndex = 18;
			//
			//WebBrowser1
			//
			this.WebBrowser1.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.WebBrowser1.Location = new System.Drawing.Point(-2, 335);
			this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser1.Name = "WebBrowser1";
			this.WebBrowser1.Size = new System.Drawing.Size(295, 120);
			this.WebBrowser1.TabIndex = 10;
			this.WebBrowser1.Url = new System.Uri("http://homepage.example/", System.UriKind.Absolute);
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(291, 454);
			this.Controls.Add(this.WebBrowser1);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "批量改名HB1.0";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		public Form1()
		{
			this.Load += this.Form1_Load;
			lock (__ENCList) {
				__ENCList.Add(new WeakReference(this));
			}
			//注意：以下过程是 Windows 窗体设计器所必需的
			//您可以使用 Windows 窗体设计器修改此过程。
			//不要使用代码编辑器修改它。
			searchString = "*.*";
			fileCount = 0;
			filedirString = "";
			InitializeComponent();
		}
		private Button _Button1;

		internal virtual Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= obj;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += obj;
				}
			}
		}

		private Button _Button2;

		internal virtual Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= obj;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += obj;
				}
			}
		}

		private FolderBrowserDialog _FolderBrowserDialog1;

		internal virtual FolderBrowserDialog FolderBrowserDialog1 {
			[DebuggerNonUserCode()]
			get { return _FolderBrowserDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _FolderBrowserDialog1 = value; }
		}

		private Label _Label2;

		internal virtual Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label2 = value; }
		}

		private Button _Button3;

		internal virtual Button Button3 {
			[DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= obj;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += obj;
				}
			}
		}

		private GroupBox _GroupBox1;

		internal virtual GroupBox GroupBox1 {
			[DebuggerNonUserCode()]
			get { return _GroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _GroupBox1 = value; }
		}

		private Label _Label4;

		internal virtual Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label4 = value; }
		}

		private TextBox _TextBox2;

		internal virtual TextBox TextBox2 {
			[DebuggerNonUserCode()]
			get { return _TextBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TextBox2 = value; }
		}

		private GroupBox _GroupBox2;

		internal virtual GroupBox GroupBox2 {
			[DebuggerNonUserCode()]
			get { return _GroupBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _GroupBox2 = value; }
		}

		private Label _Label7;

		internal virtual Label Label7 {
			[DebuggerNonUserCode()]
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label7 = value; }
		}

		private RadioButton _RadioButton2;

		internal virtual RadioButton RadioButton2 {
			[DebuggerNonUserCode()]
			get { return _RadioButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = RadioButton2_CheckedChanged;
				if (_RadioButton2 != null) {
					_RadioButton2.CheckedChanged -= obj;
				}
				_RadioButton2 = value;
				if (_RadioButton2 != null) {
					_RadioButton2.CheckedChanged += obj;
				}
			}
		}

		private RadioButton _RadioButton1;

		internal virtual RadioButton RadioButton1 {
			[DebuggerNonUserCode()]
			get { return _RadioButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = RadioButton1_CheckedChanged;
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged -= obj;
				}
				_RadioButton1 = value;
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged += obj;
				}
			}
		}

		private Label _Label6;

		internal virtual Label Label6 {
			[DebuggerNonUserCode()]
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label6 = value; }
		}

		private Label _Label1;

		internal virtual Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label1 = value; }
		}

		private TextBox _TextBox1;

		internal virtual TextBox TextBox1 {
			[DebuggerNonUserCode()]
			get { return _TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TextBox1 = value; }
		}

		private Label _Label3;

		internal virtual Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label3 = value; }
		}

		private ComboBox _ComboBox1;

		internal virtual ComboBox ComboBox1 {
			[DebuggerNonUserCode()]
			get { return _ComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				KeyEventHandler obj = ComboBox1_KeyDown;
				if (_ComboBox1 != null) {
					_ComboBox1.KeyDown -= obj;
				}
				_ComboBox1 = value;
				if (_ComboBox1 != null) {
					_ComboBox1.KeyDown += obj;
				}
			}
		}

		private GroupBox _GroupBox3;

		internal virtual GroupBox GroupBox3 {
			[DebuggerNonUserCode()]
			get { return _GroupBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _GroupBox3 = value; }
		}

		private ProgressBar _ProgressBar1;

		internal virtual ProgressBar ProgressBar1 {
			[DebuggerNonUserCode()]
			get { return _ProgressBar1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ProgressBar1 = value; }
		}

		private TextBox _TextBox3;

		internal virtual TextBox TextBox3 {
			[DebuggerNonUserCode()]
			get { return _TextBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TextBox3 = value; }
		}

		private Button _Button4;

		internal virtual Button Button4 {
			[DebuggerNonUserCode()]
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button4_Click;
				if (_Button4 != null) {
					_Button4.Click -= obj;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += obj;
				}
			}
		}

		private Button _Button5;

		internal virtual Button Button5 {
			[DebuggerNonUserCode()]
			get { return _Button5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button5_Click;
				if (_Button5 != null) {
					_Button5.Click -= obj;
				}
				_Button5 = value;
				if (_Button5 != null) {
					_Button5.Click += obj;
				}
			}
		}

		private WebBrowser _WebBrowser1;

		internal virtual WebBrowser WebBrowser1 {
			[DebuggerNonUserCode()]
			get { return _WebBrowser1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _WebBrowser1 = value; }
		}
	}
}
