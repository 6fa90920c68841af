using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EduLock
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        public static bool enableteacherul = true;
        public static bool enableautounlock = true;
        public static bool shownotifyicon = true;
        public static string adminunlockpass = ConfigurationManager.AppSettings["adminunlockpass"];
        public static string adminloginpass = ConfigurationManager.AppSettings["adminloginpass"];
        public static string teacherunlockpass = ConfigurationManager.AppSettings["teacherunlockpass"];

        //Any object declared as Public or Shared is not compatible with edit and continue
        public Form1()
        {
            this.Load += this.Form1_Load;
            this.FormClosing += this.Form1_FormClosing;
            this.Closing += this.Form1_Closing;
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));

            allowclose = false;
            passwordattempts = 0;
            timesincelock = 0;
            timeoflock = "";
            seconds = 0;
            minutes = 0;
            hours = 0;
            blend = new ColorBlend();
            // This call is required by the designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            TextBox1 = new TextBox();
            Timer1 = new Timer(components);
            Timer2 = new Timer(components);
            Button1 = new Button();
            Timer3 = new Timer(components);
            Timer4 = new Timer(components);
            Timer5 = new Timer(components);
            NotifyIcon1 = new NotifyIcon(components);
            ContextMenuStrip1 = new ContextMenuStrip(components);
            ToolStripTextBox1 = new ToolStripTextBox();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.BackColor = System.Drawing.Color.Black;
            TextBox1.BorderStyle = BorderStyle.FixedSingle;
            TextBox1.ForeColor = System.Drawing.Color.White;
            TextBox1.Location = new System.Drawing.Point(361, 182);
            TextBox1.Name = "TextBox1";
            TextBox1.PasswordChar = '*';
            TextBox1.Size = new System.Drawing.Size(108, 20);
            TextBox1.TabIndex = 1;
            TextBox1.TabStop = false;
            TextBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // Timer2
            // 
            Timer2.Interval = 1000;
            // 
            // Button1
            // 
            Button1.BackColor = System.Drawing.Color.Red;
            Button1.FlatStyle = FlatStyle.Flat;
            Button1.ForeColor = System.Drawing.Color.Black;
            Button1.Location = new System.Drawing.Point(720, 195);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(81, 41);
            Button1.TabIndex = 12;
            Button1.Text = "Debug Kill Switch!";
            Button1.UseVisualStyleBackColor = false;
            // 
            // Timer3
            // 
            Timer3.Interval = 5000;
            // 
            // Timer4
            // 
            Timer4.Interval = 5000;
            // 
            // Timer5
            // 
            Timer5.Interval = 1000;
            // 
            // NotifyIcon1
            // 
            NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
            NotifyIcon1.Text = "EduLock";
            NotifyIcon1.Visible = true;
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { ToolStripTextBox1 });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new System.Drawing.Size(161, 29);
            // 
            // ToolStripTextBox1
            // 
            ToolStripTextBox1.ForeColor = System.Drawing.Color.White;
            ToolStripTextBox1.Name = "ToolStripTextBox1";
            ToolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            ToolStripTextBox1.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(922, 566);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "Form1";
            Opacity = 0D;
            ShowInTaskbar = false;
            WindowState =FormWindowState.Minimized;
            ContextMenuStrip1.ResumeLayout(false);
            ContextMenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal TextBox TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler handler = this.TextBox1_KeyDown;
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyDown -= handler;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyDown += handler;
                }
            }
        }
        internal Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= handler;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += handler;
                }
            }
        }
        internal Timer Timer2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer2 = value;
            }
        }

        internal Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }
        internal Timer Timer3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Timer3_Tick;
                if (_Timer3 != null)
                {
                    _Timer3.Tick -= handler;
                }

                _Timer3 = value;
                if (_Timer3 != null)
                {
                    _Timer3.Tick += handler;
                }
            }
        }
        internal Timer Timer4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Timer4_Tick;
                if (_Timer4 != null)
                {
                    _Timer4.Tick -= handler;
                }

                _Timer4 = value;
                if (_Timer4 != null)
                {
                    _Timer4.Tick += handler;
                }
            }
        }
        internal Timer Timer5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Timer5_Tick;
                if (_Timer5 != null)
                {
                    _Timer5.Tick -= handler;
                }

                _Timer5 = value;
                if (_Timer5 != null)
                {
                    _Timer5.Tick += handler;
                }
            }
        }

        internal NotifyIcon NotifyIcon1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _NotifyIcon1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NotifyIcon1 = value;
            }
        }

        internal ContextMenuStrip ContextMenuStrip1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ContextMenuStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        internal ToolStripTextBox ToolStripTextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ToolStripTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler handler = this.ToolStripTextBox1_KeyDown;
                if (_ToolStripTextBox1 != null)
                {
                    _ToolStripTextBox1.KeyDown -= handler;
                }

                _ToolStripTextBox1 = value;
                if (_ToolStripTextBox1 != null)
                {
                    _ToolStripTextBox1.KeyDown += handler;
                }
            }
        }

        [DllImport("Userenv.dll", EntryPoint = "RefreshPolicyEx", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool RefreshPolicyEx(bool bMachine, uint dwOptions);

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Timer3")]
        private Timer _Timer3;

        [AccessedThroughProperty("Timer4")]
        private Timer _Timer4;

        [AccessedThroughProperty("Timer5")]
        private Timer _Timer5;

        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;

        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        [AccessedThroughProperty("ToolStripTextBox1")]
        private ToolStripTextBox _ToolStripTextBox1;
    }
}
