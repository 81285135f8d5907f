/*
 * Opens Form1 and checks that it is visible with its six tabs in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensWithItsSixTabs()
        {
            using (Window w = new Window())
            {
                Assert.True(w.Form.Visible);
                string[] tabs = w.Get<TabControl>("tabCrl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                Assert.Equal(new[] { "Config", "Read Tag", "R/W Block", "Inventory", "Blk Data View", "XFile" }, tabs);
            }
        }
    }
}
