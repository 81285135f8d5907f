/*
 * Checks the Config tab. Connecting and disconnecting over USB swaps which of the two buttons is
 * enabled, and a port or baud rate that does not match the field's reader line gives Connect Fail.
 * Selecting the Uart type enables the baud box, and Get Version prints the version bytes.
 */
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ConnectOverUsbThenDisconnect()
        {
            using (Window w = new Window())
            {
                w.Connect();
                Assert.True(w.Get<Button>("btnDisCon").Enabled);
                Assert.False(w.Get<Button>("btnConn").Enabled);

                w.Click("btnDisCon");
                Assert.Equal("Disconnect", w.Text("lblConMsg"));
                Assert.False(w.Get<Button>("btnDisCon").Enabled);
                Assert.True(w.Get<Button>("btnConn").Enabled);
            }
        }

        [Fact]
        public void ConnectFailsOnAPortWithNoReader()
        {
            using (Window w = new Window())
            {
                // The default field declares a USB reader on port 0, so port 3 fails and Connect
                // stays enabled.
                w.Get<ComboBox>("cboPort").Text = "3";
                w.Click("btnConn");
                Assert.Equal("Connect Fail", w.Text("lblConMsg"));
                Assert.True(w.Get<Button>("btnConn").Enabled);
            }
        }

        [Fact]
        public void UartEnablesBaudrateAndConnectsAtTheReadersBaud()
        {
            // This field declares a Uart reader on port 2 at 38400, so only that baud rate
            // connects.
            using (Window w = new Window("reader Uart 2 38400\n"))
            {
                ComboBox type = w.Get<ComboBox>("cboConType"), baud = w.Get<ComboBox>("cboBaud");
                type.SelectedItem = "Uart";
                Assert.True(baud.Enabled);
                w.Get<ComboBox>("cboPort").Text = "2";

                // 9600 differs from the field's rate, so the first attempt fails.
                baud.Text = "9600";
                w.Click("btnConn");
                Assert.Equal("Connect Fail", w.Text("lblConMsg"));

                baud.Text = "38400";
                w.Click("btnConn");
                Assert.Equal("Connect Success", w.Text("lblConMsg"));

                type.SelectedItem = "USB";
                Assert.False(baud.Enabled);
            }
        }

        [Fact]
        public void GetVersionShowsTheVersionBytesInHex()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Click("btnGetVer");
                // The field's version bytes 01 02 0A 13 appear as uppercase hex with no
                // separators.
                Assert.Equal("01020A13", w.Text("lbVer"));
            }
        }
    }
}
