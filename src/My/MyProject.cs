// The VB My namespace that Form1 uses: MyProject.Computer, the forms' default instances and the start.
using Microsoft.VisualBasic.Devices;
using System;
using System.Windows.Forms;

namespace EduLock.My
{
    internal class MyComputer : Computer { }

    internal static class MyProject
    {
        internal static readonly MyComputer Computer = new MyComputer();
        internal static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private Form1 _Form1;
            private Form2 _Form2;

            public Form1 Form1 { get { return Create__Instance__(ref _Form1); } }
            public Form2 Form2 { get { return Create__Instance__(ref _Form2); } }

            private static T Create__Instance__<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed) instance = new T();
                return instance;
            }
        }
    }

    internal static class MyApplication
    {
        [STAThread]
        internal static void Main() { Application.Run(MyProject.Forms.Form1); }
    }
}
