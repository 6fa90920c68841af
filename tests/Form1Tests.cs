using EduLock.My;
using HarmonyLib;
using System;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EduLock.Tests
{
    public class Form1Tests : IDisposable
    {
        // The network's state as the tests set it, answered through a patch of the call that IsAvailable makes.
        private static bool network = true;
        private static bool Answer(ref bool __result) { __result = network; return false; }

        static Form1Tests()
        {
            new Harmony("tests").Patch(typeof(NetworkInterface).GetMethod("GetIsNetworkAvailable"), new HarmonyMethod(typeof(Form1Tests), nameof(Answer)));
        }

        [DllImport("user32.dll")]
        private static extern bool PressKey(Keys vk, bool alt);

        public void Dispose()
        {
            MyProject.Forms.Form1.Dispose();
            MyProject.Forms.Form2.Dispose();
            network = true;
            Form1.teacherunlockpass = "test";
            Form1.enableteacherul = true;
        }

        private static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        private static void Enter(object box, string text)
        {
            box.GetType().GetProperty("Text").SetValue(box, text);
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        private static Form1 Start(bool available)
        {
            network = available;
            Form1 form = MyProject.Forms.Form1;
            form.Show();
            return form;
        }

        private static object Field(Form1 form, string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartShowsTrayIconStaysUnlockedAndDebugKillSwitchEndsIt()
        {
            Form1 form = MyProject.Forms.Form1;
            Thread main = new Thread(MyApplication.Main);
            main.Start();
            Assert.True(SpinWait.SpinUntil(() => form.IsHandleCreated, 5000));
            form.Invoke(new Action(() => { })); // returns once Main's message loop runs, the load done
            Assert.True(form.NotifyIcon1.Visible);
            Assert.Same(form.ContextMenuStrip1, form.NotifyIcon1.ContextMenuStrip);
            Assert.Equal(0, form.Opacity);
            Assert.False(form.Timer1.Enabled);
            form.Invoke(new Action(form.Button1.PerformClick));
            Assert.True(main.Join(5000));
        }

        [Fact]
        public void CloseIsRefusedUntilAllowed()
        {
            Form1 form = Start(true);
            form.Close();
            Assert.False(form.IsDisposed);
            form.allowclose = true;
            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void NoNetworkAtLoadLocksAndHookSwallowsEscapeKeys()
        {
            Form1 form = Start(false);
            Assert.True(form.Visible && form.TopMost);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.Equal(0.5, form.Opacity);
            Assert.NotEqual("", Field(form, "timeoflock"));
            Assert.True(form.Timer1.Enabled && form.Timer4.Enabled && form.Timer5.Enabled);
            Assert.True(PressKey(Keys.Tab, true));
            Assert.True(PressKey(Keys.LWin, false));
            Assert.False(PressKey(Keys.A, false));
        }

        [Fact]
        public void LockScreenUpkeep()
        {
            Form1 form = Start(false);
            Form1.lockmessage = null;
            form.WindowState = FormWindowState.Normal;
            Raise(form.Timer1, "OnTick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Raise(form.Timer5, "OnTick", EventArgs.Empty);
            Assert.False(form.Timer5.Enabled);
            Assert.Equal(3, form.blend.Colors.Length);
            Assert.All(form.blend.Colors, c => Assert.Equal(255, c.A));
            Assert.StartsWith("You've been locked", Form1.lockmessage);
        }

        [Fact]
        public void TeacherUnlockRelocksWhileNetworkIsDown()
        {
            Form1 form = Start(false);
            Enter(form.TextBox1, "test");
            Assert.False(form.Visible);
            Assert.False(PressKey(Keys.Tab, true));
            Assert.True(form.Timer3.Enabled);
            Raise(form.Timer3, "OnTick", EventArgs.Empty);
            Assert.True(form.Visible && form.Timer1.Enabled);
            Enter(form.TextBox1, "test");
            network = true;
            Raise(form.Timer3, "OnTick", EventArgs.Empty);
            Assert.False(form.Visible || form.Timer3.Enabled);
        }

        [Fact]
        public void AdminUnlockLeavesTimer3Off()
        {
            Form1 form = Start(false);
            Enter(form.TextBox1, "test2");
            Assert.False(form.Visible || form.Timer3.Enabled);
        }

        [Fact]
        public void WrongPasswordIsClearedAndEmptyEnterChangesNothing()
        {
            Form1 form = Start(false);
            Enter(form.TextBox1, "wrong");
            Assert.Equal("", form.TextBox1.Text);
            Assert.Equal(1, Field(form, "passwordattempts"));
            Enter(form.TextBox1, "");
            Assert.Equal(1, Field(form, "passwordattempts"));
            Assert.True(form.Visible && form.Timer1.Enabled);
        }

        private static Form2 AdminLogin(Form1 form, string password)
        {
            Enter(form.ToolStripTextBox1, password);
            Assert.Equal("", form.ToolStripTextBox1.Text);
            return MyProject.Forms.Form2;
        }

        [Fact]
        public void AdminLoginPasswordInTrayShowsForm2()
        {
            Form1 form = Start(true);
            Assert.False(AdminLogin(form, "wrong").Visible);
            Assert.True(AdminLogin(form, "admin").Visible);
        }

        [Fact]
        public void TeacherPasswordChangedInForm2Unlocks()
        {
            Form1 form = Start(false);
            Form2 admin = AdminLogin(form, "admin");
            Assert.Equal("test", admin.TextBox1.Text);
            admin.TextBox1.Text = "new";
            admin.Button1.PerformClick();
            Assert.False(admin.Visible);
            Enter(form.TextBox1, "test");
            Assert.True(form.Visible);
            Enter(form.TextBox1, "new");
            Assert.False(form.Visible);
        }

        [Fact]
        public void TeacherUnlockSwitchedOffInForm2()
        {
            Form1 form = Start(false);
            Form2 admin = AdminLogin(form, "admin");
            admin.CheckBox1.Checked = false;
            admin.Button1.PerformClick();
            Enter(form.TextBox1, "test");
            Assert.True(form.Visible);
        }

        [Fact]
        public void ExitInForm2ClosesForm1()
        {
            Form1 form = Start(true);
            AdminLogin(form, "admin").Button2.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
