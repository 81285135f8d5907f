/*
 * Checks the Read Tag tab, where each search appends a header and then one UID line per answering
 * tag to txtTagList, filtered by the protocol check boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class ReadTagTests
    {
        [Fact]
        public void ReadListsEveryTagOfTheCheckedKinds()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Tab("Read Tag");
                w.Click("btnRead");
                // The Atmel tag is listed as 14443B(Atmel), and the 01 from its field line is not
                // part of the printed UID.
                Assert.Equal("/-----------Search-----------/\r\n" +
                             "UID: E004010012345678, Type=15693\r\n" +
                             "UID: 04A1B2C3, Type=14443A\r\n" +
                             "UID: 04112233445566, Type=14443A\r\n" +
                             "UID: 5001020304050607, Type=14443B\r\n" +
                             "UID: A1B2C3D4, Type=14443B(Atmel)\r\n" +
                             "UID: 0123456789ABCDEF, Type=FeliCa\r\n", w.Text("txtTagList"));

                // Unchecking chk693 and chk43B drops the ISO15693, ISO14443B and Atmel lines, and
                // the rest keep their order.
                w.Click("btnClear");
                w.Get<CheckBox>("chk693").Checked = false;
                w.Get<CheckBox>("chk43B").Checked = false;
                w.Click("btnRead");
                Assert.Equal("/-----------Search-----------/\r\n" +
                             "UID: 04A1B2C3, Type=14443A\r\n" +
                             "UID: 04112233445566, Type=14443A\r\n" +
                             "UID: 0123456789ABCDEF, Type=FeliCa\r\n", w.Text("txtTagList"));
            }
        }

        [Fact]
        public void ReadSaysNoTagWhenNoneAnswers()
        {
            // A field with a reader line but no tags makes the search print No Tag.
            using (Window w = new Window("reader USB 0\n"))
            {
                w.Connect();
                w.Tab("Read Tag");
                w.Click("btnRead");
                Assert.Equal("/-----------Search-----------/\r\nNo Tag\r\n", w.Text("txtTagList"));
            }
        }
    }
}
