/*
 * Checks the XFile tab with a field whose extra store line names a store folder under the test
 * folder. Send copies a local file into that folder, and Receive copies the stored file into a
 * chosen folder. Each direction's progress bar ends at the byte count.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class XFileTests
    {
        [Fact]
        public void SendPutsTheFileInTheReadersStore()
        {
            using (Window w = new Window(Window.Field + "store store\n"))
            {
                // 2500 bytes that cycle through 0 to 255, so any reordering or truncation fails
                // the byte comparison.
                byte[] data = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
                Directory.CreateDirectory(Path.Combine(w.Dir, "store"));
                File.WriteAllBytes(Path.Combine(w.Dir, "sample.bin"), data);
                w.Connect();
                w.Tab("XFile");
                w.Get<TextBox>("txtSendFilePath").Text = Path.Combine(w.Dir, "sample.bin");
                w.Click("btnSend");
                Assert.Equal("Send Success", w.Text("lblXfileMsg"));
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(w.Dir, "store", "sample.bin")));
                // The send bar ends at the file length in bytes.
                Assert.Equal(2500, w.Get<ProgressBar>("Send_Bar").Value);

                // A path with no file reports Send Fail followed by an error code.
                w.Get<TextBox>("txtSendFilePath").Text = Path.Combine(w.Dir, "missing.bin");
                w.Click("btnSend");
                Assert.StartsWith("Send Fail, Error Code= ", w.Text("lblXfileMsg"));
            }
        }

        [Fact]
        public void ReceiveCopiesTheStoresNewestFileIntoTheFolder()
        {
            using (Window w = new Window(Window.Field + "store store\n"))
            {
                Directory.CreateDirectory(Path.Combine(w.Dir, "store"));
                Directory.CreateDirectory(Path.Combine(w.Dir, "in"));
                // 3000 zero bytes; only the copied length is checked.
                File.WriteAllBytes(Path.Combine(w.Dir, "store", "photo.jpg"), new byte[3000]);
                w.Connect();
                w.Tab("XFile");
                w.Get<TextBox>("txtRecv").Text = Path.Combine(w.Dir, "in");
                w.Click("btnRecv");
                Assert.Equal("Receive Success", w.Text("lblXfileMsg"));
                Assert.Equal(3000, File.ReadAllBytes(Path.Combine(w.Dir, "in", "photo.jpg")).Length);
                // The name box can carry trailing NUL characters, so they are trimmed before
                // comparing.
                Assert.Equal("photo.jpg", w.Text("txtRecvFileName").TrimEnd('\0'));
                ProgressBar bar = w.Get<ProgressBar>("Recv_Bar");
                // The receive bar is full and its maximum equals the 3000-byte length.
                Assert.Equal(bar.Maximum, bar.Value);
                Assert.Equal(3000, bar.Value);
            }
        }
    }
}
