/*
 * Each test gets a fresh temporary folder with its own field file, and READER_FIELD points at that
 * file. A 50 ms timer closes every other open form and records its text. Click, Tab and Until pump
 * the message loop so that handlers and timers run on the test thread before asserts. Parallel
 * runs are disabled because all tests share that environment variable and the WinForms message
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MSR3100_Demo_CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSR3100_Demo_CSharp.Tests
{
    /// <summary>
    /// The program's Form1, shown as the program shows it and driven through its controls by
    /// name, on a reader field file of the test's own (the format is in README.md). Each message
    /// box it shows is closed at once and its text kept in Boxes.
    /// </summary>
    public sealed class Window : IDisposable
    {
        /// <summary>
        /// The default field is a USB reader on port 0, a version line and six tags whose UIDs and
        /// blocks the other tests assert.
        /// </summary>
        public const string Field =
            "reader USB 0\n" +
            "version 01 02 0A 13\n" +
            "ISO15693 E004010012345678 4 00112233 44556677 8899AABB pwd=11223344\n" +
            "ISO14443A 04A1B2C3\n" +
            "ISO14443A 04112233445566\n" +
            "ISO14443B 5001020304050607 11111111 22222222 sys=AABBCCDD\n" +
            "ATMEL 01 A1B2C3D4\n" +
            "FELICA 0123456789ABCDEF\n";

        public readonly Form1 Form = new Form1();
        /// <summary>
        /// A GUID-named folder keeps each window's files apart, and Dispose deletes it again.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// This WinForms timer ticks only while the message loop is pumped.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        public Window(string field = Field)
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(FieldPath, field);
            // Set before the form is shown, for this window's field file.
            Environment.SetEnvironmentVariable("READER_FIELD", FieldPath);
            closer.Tick += CloseBoxes;
            closer.Start();
            Form.Show();
            Application.DoEvents();
        }

        public string FieldPath { get { return Path.Combine(Dir, "field.txt"); } }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested controls too and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            // PerformClick runs the handler, and DoEvents then lets queued messages and the box
            // closer run before the caller asserts.
            Get<Button>(name).PerformClick();
            Application.DoEvents();
        }

        public void Tab(string text)
        {
            TabControl tabs = Get<TabControl>("tabCrl");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == text);
            Application.DoEvents();
        }

        public void Connect()
        {
            Tab("Config");
            Click("btnConn");
            Assert.Equal("Connect Success", Text("lblConMsg"));
        }

        /// <summary>Lets the window's timers run until done() holds or the time is up.</summary>
        public bool Until(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps every 10 ms and checks done once more after the time is up, so a change that
            // lands on the last pump still counts.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        private void CloseBoxes(object sender, EventArgs e)
        {
            // Copied to a list first, because closing a form changes Application.OpenForms while
            // the loop runs; the text comes from each box's private msgbox_text field.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Boxes.Add((string)text.GetValue(box));
                box.Close();
            }
        }

        public void Dispose()
        {
            // Disconnects from the Config tab before closing, then stops the box closer.
            Tab("Config");
            Click("btnDisCon");
            closer.Dispose();
            Form.Close();
            Form.Dispose();
            // Deleted last, recursively, so that the form no longer uses the field file.
            Directory.Delete(Dir, true);
        }
    }
}
