using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EduLock
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form2 : Form
    {
        public Form2()
        {
            this.Load += this.Form2_Load;
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            TextBox1 = new TextBox();
            Label2 = new Label();
            TextBox2 = new TextBox();
            Label3 = new Label();
            TextBox3 = new TextBox();
            CheckBox1 = new CheckBox();
            Label4 = new Label();
            TextBox4 = new TextBox();
            Button1 = new Button();
            Button2 = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Location = new System.Drawing.Point(12, 15);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(140, 20);
            Label1.Text = "Teacher unlock password:";
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(160, 12);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(200, 20);
            TextBox1.TabIndex = 0;
            // 
            // Label2
            // 
            Label2.Location = new System.Drawing.Point(12, 41);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(140, 20);
            Label2.Text = "Admin unlock password:";
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(160, 38);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(200, 20);
            TextBox2.TabIndex = 1;
            // 
            // Label3
            // 
            Label3.Location = new System.Drawing.Point(12, 67);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(140, 20);
            Label3.Text = "Admin login password:";
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(160, 64);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(200, 20);
            TextBox3.TabIndex = 2;
            // 
            // CheckBox1
            // 
            CheckBox1.Location = new System.Drawing.Point(160, 90);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(200, 20);
            CheckBox1.TabIndex = 3;
            CheckBox1.Text = "Enable teacher unlock";
            // 
            // Label4
            // 
            Label4.Location = new System.Drawing.Point(12, 119);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(140, 20);
            Label4.Text = "Lock message:";
            // 
            // TextBox4
            // 
            TextBox4.AcceptsReturn = true;
            TextBox4.Location = new System.Drawing.Point(160, 116);
            TextBox4.Multiline = true;
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(200, 60);
            TextBox4.TabIndex = 4;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(160, 185);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(95, 25);
            Button1.TabIndex = 5;
            Button1.Text = "Apply";
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(265, 185);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(95, 25);
            Button2.TabIndex = 6;
            Button2.Text = "Exit EduLock";
            // 
            // Form2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(374, 222);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Controls.Add(Label2);
            Controls.Add(TextBox2);
            Controls.Add(Label3);
            Controls.Add(TextBox3);
            Controls.Add(CheckBox1);
            Controls.Add(Label4);
            Controls.Add(TextBox4);
            Controls.Add(Button1);
            Controls.Add(Button2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Form2";
            Text = "EduLock Admin";
            ResumeLayout(false);
            PerformLayout();
        }

        internal Label Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal Label Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal Label Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal Label Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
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
                _TextBox1 = value;
            }
        }

        internal TextBox TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal TextBox TextBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }

        internal TextBox TextBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox4 = value;
            }
        }

        internal CheckBox CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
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

        internal Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += handler;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;
    }
}
