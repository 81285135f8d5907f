using System.IO;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class RwBlockTests
    {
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
        public void GetUidThenReadAndWriteABlock()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Tab("R/W Block");
                w.Click("btnInventory");
                Assert.Equal("E004010012345678", w.Text("txtTag"));

                w.Get<System.Windows.Forms.TextBox>("txtBlkID").Text = "1";
                w.Click("btnReadBlk");
                Assert.Equal("Read Block Success", w.Text("lbMsg"));
                Assert.Equal("44556677", w.Text("txtReadData"));

                w.Get<System.Windows.Forms.TextBox>("txtWriData").Text = "a1B2c3D4";
                w.Click("btnWriBlk");
                Assert.Equal("Write Block Success", w.Text("lbMsg"));
                Assert.Contains(" 00112233 A1B2C3D4 8899AABB ", File.ReadAllText(w.FieldPath));
                w.Click("btnReadBlk");
                Assert.Equal("A1B2C3D4", w.Text("txtReadData"));
            }
        }

        [Fact]
        public void GetUidReadAndWriteWithTwoTagsInTheField()
        {
            using (Window w = new Window(Window.Field + "ISO15693 E0040100ABCDEF01 4 01020304\n"))
            {
                w.Connect();
                w.Tab("R/W Block");
                w.Click("btnInventory");
                Assert.Equal("E004010012345678", w.Text("txtTag"));
                w.Get<System.Windows.Forms.TextBox>("txtWriData").Text = "CAFEBABE";
                w.Click("btnWriBlk");
                Assert.Equal("Write Block Success", w.Text("lbMsg"));
                w.Click("btnReadBlk");
                Assert.Equal("CAFEBABE", w.Text("txtReadData"));
                Assert.Contains("E004010012345678 4 CAFEBABE ", File.ReadAllText(w.FieldPath));
                Assert.Contains("E0040100ABCDEF01 4 01020304", File.ReadAllText(w.FieldPath));
            }
        }

        [Fact]
        public void ReadAndWriteRefuseWithoutUidShortDataOrAMissingBlock()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Tab("R/W Block");
                w.Click("btnReadBlk");
                Assert.Equal("Please get UID first", w.Text("lbMsg"));

                w.Click("btnInventory");
                w.Get<System.Windows.Forms.TextBox>("txtWriData").Text = "A1B2C3";
                w.Click("btnWriBlk");
                Assert.Equal("Warning! Please Insert Write Data", w.Text("lbMsg"));

                w.Get<System.Windows.Forms.TextBox>("txtBlkID").Text = "3";
                w.Click("btnReadBlk");
                Assert.Equal("Read Block Fail, Error Code=10", w.Text("lbMsg"));
                w.Get<System.Windows.Forms.TextBox>("txtWriData").Text = "A1B2C3D4";
                w.Click("btnWriBlk");
                Assert.Equal("Write Block Fail, Error Code=10", w.Text("lbMsg"));
            }
        }
    }
}
