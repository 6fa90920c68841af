using EduLock.My;
using System;

namespace EduLock
{
    public partial class Form2
    {
        private void Form2_Load(object sender, EventArgs e)
        {
            TextBox1.Text = Form1.teacherunlockpass;
            TextBox2.Text = Form1.adminunlockpass;
            TextBox3.Text = Form1.adminloginpass;
            CheckBox1.Checked = Form1.enableteacherul;
            TextBox4.Text = Form1.lockmessage;
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            Form1.teacherunlockpass = TextBox1.Text;
            Form1.adminunlockpass = TextBox2.Text;
            Form1.adminloginpass = TextBox3.Text;
            Form1.enableteacherul = CheckBox1.Checked;
            Form1.lockmessage = TextBox4.Text;
            Hide();
        }
        private void Button2_Click(object sender, EventArgs e)
        {
            MyProject.Forms.Form1.allowclose = true;
            MyProject.Forms.Form1.Close();
        }
    }
}
