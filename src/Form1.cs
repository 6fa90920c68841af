using EduLock.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EduLock
{
    public partial class Form1
    {
        public object allowclose;
        private int passwordattempts;
        private object timesincelock;
        private string timeoflock;
        private int seconds;
        private int minutes;
        private int hours;
        public static string lockmessage;
        public ColorBlend blend;

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                this.allowclose = true;
                e.Cancel = false;
            }
        }
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(allowclose, true, false)) return;
            e.Cancel = true;
        }
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
                this.WindowState = FormWindowState.Maximized;
        }
        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (StringType.StrCmp(TextBox1.Text, "", false) == 0) { }
                else
                {
                    passwordattempts = checked(passwordattempts + 1);
                    if (StringType.StrCmp(TextBox1.Text, teacherunlockpass, false) == 0 & enableteacherul)
                    {
                        TextBox1.Text = "";
                        unlock();
                    }
                    else if (StringType.StrCmp(TextBox1.Text, adminunlockpass, false) == 0)
                    {
                        TextBox1.Text = "";
                        unlock();
                        Timer3.Enabled = false;
                    }
                    else TextBox1.Text = "";
                }
            }
        }
        private void timesincelock2() { }

        public void timelocked() { timeoflock = Conversions.ToString(DateTime.Now); }

        public void unlock()
        {
            Visible = false;
            TopMost = false;
            WindowState = FormWindowState.Minimized;
            Opacity = 0;
            Timer1.Enabled = false;
            Keyboard.UnhookKeyboard();
            timesincelock = 0;
            passwordattempts = 0;
            Timer3.Enabled = true;
            seconds = 0;
            minutes = 0;
            hours = 0;
            Timer4.Enabled = false;
            Timer5.Enabled = false;
            refreshPolicy();
        }
        public void startLock()
        {
            Visible = true;
            TopMost = true;
            WindowState = FormWindowState.Maximized;
            Opacity = 0.5;
            TextBox1.Focus();
            Timer1.Enabled = true;
            Keyboard.HookKeyboard();
            timelocked();
            Timer4.Enabled = true;
            Timer5.Enabled = true;
            TextBox1.Left = checked((int)Math.Round(this.Width / 2.0 - TextBox1.Width / 2.0));
            TextBox1.Top = checked((int)Math.Round(this.Height / 2.0 + 200 - TextBox1.Height / 2.0));
            Button1.Left = checked((int)Math.Round(this.Width / 2.0 - Button1.Width / 2.0));
            Button1.Top = checked(Top + 200);
        }
        private void Button1_Click(object sender, EventArgs e)
        {
#if DEBUG
            allowclose = true;
            Close();
#endif
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                if (!DesignMode) createParams.ExStyle |= 0x80; //ToolWindow
                return createParams;
            }
        }
        private void Timer3_Tick(object sender, EventArgs e)
        {
            if (!MyProject.Computer.Network.IsAvailable) startLock();
            Timer3.Enabled = false;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            NotifyIcon1.Visible = true;
            NotifyIcon1.ContextMenuStrip = ContextMenuStrip1;
#if !DEBUG
            Button1.Visible = false;
#endif
            if (!MyProject.Computer.Network.IsAvailable) startLock();
        }
        public void Draw(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(ClientRectangle, Color.Empty, Color.Empty, 45f);
            blend.Positions =
                new float[3] { 0, 0.5f, 1 };
            linearGradientBrush.InterpolationColors = blend;
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 24, FontStyle.Bold);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            if (StringType.StrCmp(lockmessage, "", false) == 0)
                lockmessage = "You've been locked due to network cable disconnection!" + Environment.NewLine + "Please get a teacher/admin to unlock!";
            else { }
            g.DrawString(lockmessage, font, linearGradientBrush, Convert.ToSingle(Width / 2.0), Convert.ToSingle(Height / 2.0 - 20.0), format);
            Font font2 = new Font(fontFamily, 14, FontStyle.Bold);
            checked
            {
                g.DrawString("Developed by: Calsatia", font2, linearGradientBrush, Width - 120, Height - 75, format);
            }
            checked
            {
                g.DrawString("Copyright: Calsatia", font2, linearGradientBrush, Width - 120, Height - 50, format);
            }
            checked
            {
                g.DrawString("Time of lock: " + timeoflock, font2, linearGradientBrush, Left + 200, Top + 40, format);
            }
            linearGradientBrush.Dispose();
            fontFamily.Dispose();
            font.Dispose();
            font2.Dispose();
            format.Dispose();
        }
        private void Timer4_Tick(object sender, EventArgs e) { redraw(); }
        private void Timer5_Tick(object sender, EventArgs e)
        {
            Timer5.Enabled = false;
            redraw();
        }
        private void redraw()
        {
            VBMath.Randomize();
            Conversion.Int(254f * VBMath.Rnd() + 0f);
            VBMath.Randomize();
            int red = checked((int)Math.Round(Conversion.Int(254f * VBMath.Rnd() + 0f)));
            VBMath.Randomize();
            int green = checked((int)Math.Round(Conversion.Int(254f * VBMath.Rnd() + 0f)));
            VBMath.Randomize();
            int blue = checked((int)Math.Round(Conversion.Int(254f * VBMath.Rnd() + 0f)));
            Color color = Color.FromArgb(255, red, green, blue);
            Color color2 = Color.FromArgb(255, blue, red, green);
            Color color3 = Color.FromArgb(255, green, blue, red);
            Graphics g = CreateGraphics();
            g.Clear(Color.Black);
            blend.Colors = new Color[3]
            {
                color,
                color2,
                color3
            };
            Draw(g);
            g.Dispose();
        }
        private void refreshPolicy()
        {
            RefreshPolicyEx(true, RP_FORCE);
            RefreshPolicyEx(false, RP_FORCE);
        }
        private const uint RP_FORCE = 1;
        private void ToolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (StringType.StrCmp(ToolStripTextBox1.Text, adminloginpass, false) == 0) EduLock.My.MyProject.Forms.Form2.Visible = true;
                else { }
                ToolStripTextBox1.Text = "";
            }
        }
    }
}
