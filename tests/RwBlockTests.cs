/*
 * Checks the R/W Block tab. Get UID puts one tag's UID into txtTag, and single blocks are then
 * read and written by number as eight hex digits. Most outcomes are shown in lbMsg, while the
 * missing connect and the bad write data are asserted through message boxes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class RwBlockTests
    {
        private static void GetUid(Window w)
        {
            w.Connect();
            w.Tab("R/W Block");
            w.Click("btnInventory");
        }

        [Fact]
        public void GetUidAsksForAConnectFirst()
        {
            using (Window w = new Window())
            {
                w.Tab("R/W Block");
                w.Click("btnInventory");
                Assert.Equal(new[] { "Please connect reader first" }, w.Boxes);
            }
        }

        [Fact]
        public void GetUidThenReadAndWriteABlockWithTwoTagsInTheField()
        {
            // A second ISO15693 tag follows the default field, yet txtTag takes the first one.
            using (Window w = new Window(Window.Field + "ISO15693 E0040100ABCDEF01 4 01020304\n"))
            {
                GetUid(w);
                Assert.Equal("E004010012345678", w.Text("txtTag"));

                w.Get<TextBox>("txtBlkID").Text = "1";
                w.Click("btnReadBlk");
                Assert.Equal("Read Block Success", w.Text("lbMsg"));
                Assert.Equal("44556677", w.Text("txtReadData"));

                // Mixed-case input is stored in block 1 as upper case, and the other tag's line is
                // untouched.
                w.Get<TextBox>("txtWriData").Text = "a1B2c3D4";
                w.Click("btnWriBlk");
                Assert.Equal("Write Block Success", w.Text("lbMsg"));
                Assert.Contains("E004010012345678 4 00112233 A1B2C3D4 8899AABB ", File.ReadAllText(w.FieldPath));
                Assert.Contains("E0040100ABCDEF01 4 01020304", File.ReadAllText(w.FieldPath));
                w.Click("btnReadBlk");
                Assert.Equal("A1B2C3D4", w.Text("txtReadData"));
            }
        }

        [Fact]
        public void ReadAndWriteRefuseWithoutUidShortOrNonHexDataOrAMissingBlock()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Tab("R/W Block");
                w.Click("btnReadBlk");
                Assert.Equal("Please get UID first", w.Text("lbMsg"));

                w.Click("btnInventory");
                w.Get<TextBox>("txtWriData").Text = "A1B2C3";
                w.Click("btnWriBlk");
                Assert.Equal("Warning! Please Insert Write Data", w.Text("lbMsg"));
                w.Get<TextBox>("txtWriData").Text = "A1B2C3G4";
                w.Click("btnWriBlk");
                // Exactly one box is raised across the short and the non-hex write, and lbMsg
                // shows the same warning for both.
                Assert.Single(w.Boxes);
                Assert.Equal("Warning! Please Insert Write Data", w.Text("lbMsg"));

                // The default tag has three blocks, so block 3 fails for both the read and the
                // write with code 10.
                w.Get<TextBox>("txtBlkID").Text = "3";
                w.Click("btnReadBlk");
                Assert.Equal("Read Block Fail, Error Code=10", w.Text("lbMsg"));
                w.Get<TextBox>("txtWriData").Text = "A1B2C3D4";
                w.Click("btnWriBlk");
                Assert.Equal("Write Block Fail, Error Code=10", w.Text("lbMsg"));
            }
        }
    }
}
