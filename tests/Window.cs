using System;
using System.Windows.Forms;
using MSR3100_Demo_CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSR3100_Demo_CSharp.Tests
{
    /// <summary>
    /// The program's Form1, shown as the program shows it, driven through its controls by name.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Window()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
            Application.DoEvents();
        }

        public void Tab(string text)
        {
            TabControl tabs = Get<TabControl>("tabCrl");
            foreach (TabPage page in tabs.TabPages)
                if (page.Text == text) tabs.SelectedTab = page;
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
