/*
 * Drives the Blk Data View tab of Form1 through the Window helper. Each test connects, lists tag
 * UIDs into cboUID, reads every block of a chosen tag into the dgBlk grid, and writes edited cells
 * back. It then checks the grid and the field file. Refusals are asserted as the message-box texts
 * that Window.Boxes collects. GetUid must run before ReadAll, because ReadAll selects an entry in
 * the list that GetUid fills.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class BlkDataViewTests
    {
        /// <summary>
        /// Connects first, because the tab only shows a message box when no reader is connected.
        /// </summary>
        private static void GetUid(Window w)
        {
            w.Connect();
            w.Tab("Blk Data View");
            w.Click("btnGetUID");
        }

        /// <summary>
        /// entry indexes the cboUID items, which follow the order of the tag lines in the field
        /// file.
        /// </summary>
        private static void ReadAll(Window w, int entry)
        {
            w.Get<ComboBox>("cboUID").SelectedIndex = entry;
            w.Click("btnBlkRead");
        }

        /// <summary>
        /// Flattens each grid row into its cell values joined by single spaces, so the first cell
        /// leads each string, as in "0 0 11 22 33 0".
        /// </summary>
        private static string[] Rows(Window w)
        {
            return w.Get<DataGridView>("dgBlk").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()))).ToArray();
        }

        [Fact]
        public void GetUidListsEveryTagAfterAConnect()
        {
            using (Window w = new Window())
            {
                w.Tab("Blk Data View");
                w.Click("btnGetUID");
                // Before a connect, the button raises only the prompt box.
                Assert.Equal(new[] { "Please connect reader first" }, w.Boxes);

                GetUid(w);
                ComboBox uids = w.Get<ComboBox>("cboUID");
                // The combo text reports the count, and there is one item per tag line of the
                // default field, each shown as a protocol label and a UID.
                Assert.Equal("Found 6 Tags", uids.Text);
                Assert.Equal(new[] { "ISO15693 : E004010012345678", "ISO14443A: 04A1B2C3", "ISO14443A: 04112233445566",
                                     "ISO14443B: 5001020304050607", "Atmel    : 01-A1B2C3D4", "Felica   : 0123456789ABCDEF" },
                             uids.Items.Cast<string>());

                // Clicking again after a seventh tag line is appended to the field file still
                // leaves six items.
                File.AppendAllText(w.FieldPath, "ISO15693 E004010012345678 4 00112233\n");
                w.Click("btnGetUID");
                Assert.Equal(6, uids.Items.Count);
            }
        }

        [Fact]
        public void ReadAllShowsTheBlocksOfTheSelectedTag()
        {
            using (Window w = new Window())
            {
                GetUid(w);
                ReadAll(w, 0);
                // For the ISO15693 tag, each row holds its four data bytes between two extra
                // cells, and the size and count boxes are filled with 4 and 3.
                Assert.Equal(new[] { "0 0 11 22 33 0", "1 44 55 66 77 0", "2 88 99 AA BB 0" }, Rows(w));
                Assert.Equal("4", w.Text("txtBlkByte"));
                Assert.Equal("3", w.Text("txtBlkNum"));

                // The ISO14443B tag gives rows without the extra cells, plus a row numbered 255
                // that holds the sys= bytes.
                ReadAll(w, 3);
                Assert.Equal(new[] { "0 11 11 11 11", "1 22 22 22 22", "255 AA BB CC DD" }, Rows(w));

                // Choosing an ISO14443A entry raises no box and leaves the previous grid in place,
                // and the read button is enabled again.
                ReadAll(w, 1);
                Assert.Empty(w.Boxes);
                Assert.Equal(new[] { "0 11 11 11 11", "1 22 22 22 22", "255 AA BB CC DD" }, Rows(w));
                Assert.True(w.Get<Button>("btnBlkRead").Enabled);

                // The Atmel entry is refused with a prompt to select a UID.
                ReadAll(w, 4);
                Assert.Equal(new[] { "Please select UID first" }, w.Boxes);
            }
        }

        [Fact]
        public void ReadAllTakesBlockNumberAndSizeWhereTheTagDoesNotTellThem()
        {
            // This tag line ends in nosysinfo, so the first read stops with a prompt asking for
            // block information.
            using (Window w = new Window("reader USB 0\nISO15693 E0040100ABCDEF01 8 0011223344556677 8899AABBCCDDEEFF nosysinfo\n"))
            {
                GetUid(w);
                ReadAll(w, 0);
                Assert.Equal(new[] { "No Tag Found or Not Support Get System Info. Please Input Block Information" }, w.Boxes);

                // After the UIDs are listed again, two blocks of eight bytes are typed in by hand,
                // and the grid then shows both blocks.
                w.Click("btnGetUID");
                w.Get<TextBox>("txtBlkNum").Text = "2";
                w.Get<TextBox>("txtBlkByte").Text = "8";
                ReadAll(w, 0);
                Assert.Equal(new[] { "0 0 11 22 33 44 55 66 77 0", "1 88 99 AA BB CC DD EE FF 0" }, Rows(w));
            }
        }

        /// <summary>
        /// Runs one write per write option. The secure option is tried with both the 32-bit and the
        /// 64-bit length, and the tag's pwd= value always equals the typed password, so every case
        /// must succeed.
        /// </summary>
        [Theory]
        [InlineData("rdoNormal", null, "11223344")]
        [InlineData("rdoOpt", null, "11223344")]
        [InlineData("rdoFuji", null, "11223344")]
        [InlineData("rdoSecure", "rdo32", "11223344")]
        [InlineData("rdoSecure", "rdo64", "1122334455667788")]
        public void WriteStoresTheEditedRowsInEachOption(string option, string length, string pwd)
        {
            using (Window w = new Window("reader USB 0\nISO15693 E004010012345678 4 00112233 44556677 8899AABB pwd=" + pwd + "\n"))
            {
                GetUid(w);
                ReadAll(w, 0);
                // Cells[1] is the first data byte of block 1, so the stored blocks must read
                // 00112233 AB556677 8899AABB.
                w.Get<DataGridView>("dgBlk").Rows[1].Cells[1].Value = "AB";
                w.Get<RadioButton>(option).Checked = true;
                if (length != null) w.Get<RadioButton>(length).Checked = true;
                w.Get<TextBox>("txtPWD").Text = pwd;
                w.Click("btnBlkWri");
                Assert.Empty(w.Boxes);
                Assert.Contains(" 00112233 AB556677 8899AABB ", File.ReadAllText(w.FieldPath));
            }
        }

        [Fact]
        public void WriteKeepsToFromToAndStopsAtAWrongPassword()
        {
            using (Window w = new Window())
            {
                GetUid(w);
                ReadAll(w, 0);
                DataGridView grid = w.Get<DataGridView>("dgBlk");
                // Two rows are edited, but From and To are both 2, so only block 2 is stored: the
                // file shows A299AABB while block 0 keeps 00112233.
                grid.Rows[0].Cells[1].Value = "A0";
                grid.Rows[2].Cells[1].Value = "A2";
                w.Get<TextBox>("txtBlkStart").Text = "2";
                w.Get<TextBox>("txtBlkEnd").Text = "2";
                w.Click("btnBlkWri");
                Assert.Contains(" 00112233 44556677 A299AABB ", File.ReadAllText(w.FieldPath));

                // With From cleared, the write reaches block 0 first, and a secure password that
                // differs from the tag's pwd= fails there, leaving the file unchanged.
                w.Get<TextBox>("txtBlkStart").Text = "";
                w.Get<RadioButton>("rdoSecure").Checked = true;
                w.Get<RadioButton>("rdo32").Checked = true;
                w.Get<TextBox>("txtPWD").Text = "11223355";
                w.Click("btnBlkWri");
                Assert.Equal(new[] { "Write Block 0 Fail" }, w.Boxes);
                Assert.Contains(" 00112233 44556677 A299AABB ", File.ReadAllText(w.FieldPath));
            }
        }

        [Fact]
        public void WriteStoresTheEditedIso14443BGridAndItsSysBlock()
        {
            using (Window w = new Window())
            {
                // A write before any UID or read leaves the write button enabled.
                w.Tab("Blk Data View");
                w.Click("btnBlkWri");
                Assert.True(w.Get<Button>("btnBlkWri").Enabled);

                GetUid(w);
                ReadAll(w, 3);
                DataGridView grid = w.Get<DataGridView>("dgBlk");
                // Cells[1] of row 1 is the first byte of block 1, and Cells[4] of row 2 is the
                // last byte of the row numbered 255, so the stored line reads B1222222 and
                // sys=AABBCCFF.
                grid.Rows[1].Cells[1].Value = "B1";
                grid.Rows[2].Cells[4].Value = "FF";
                w.Click("btnBlkWri");
                Assert.Empty(w.Boxes);
                Assert.Contains("ISO14443B 5001020304050607 11111111 B1222222 sys=AABBCCFF", File.ReadAllText(w.FieldPath));
            }
        }

        [Fact]
        public void KeepAliveSendsReadGVarAfterTenIdleSecondsUntilATabChange()
        {
            using (Window w = new Window())
            {
                // Points READER_LOG at a file in the test folder and watches for that file to
                // appear.
                string log = Path.Combine(w.Dir, "reader.log");
                Environment.SetEnvironmentVariable("READER_LOG", log);
                try
                {
                    GetUid(w);
                    ReadAll(w, 3);
                    // No file within 9 s, but one within a further 2.5 s, brackets a ten-second
                    // idle period after the last read; exactly one ReadGVar line is logged.
                    Assert.False(w.Until(() => File.Exists(log), 9000));
                    Assert.True(w.Until(() => File.Exists(log), 2500));
                    Assert.Equal(new[] { "ReadGVar" }, File.ReadAllLines(log));

                    // After switching tabs, another 10.5 s of pumping adds no further line.
                    w.Tab("Inventory");
                    w.Until(() => false, 10500);
                    Assert.Equal(new[] { "ReadGVar" }, File.ReadAllLines(log));
                }
                finally
                {
                    // Cleared in finally so that later tests do not inherit the log variable.
                    Environment.SetEnvironmentVariable("READER_LOG", null);
                }
            }
        }
    }
}
