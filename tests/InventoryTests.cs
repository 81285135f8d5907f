/*
 * Runs the Inventory loop on the default field and checks the dgInv grid, which has one row per
 * tag in field order with UID, protocol and a count that keeps rising while the loop runs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSR3100_Demo_CSharp.Tests
{
    public class InventoryTests
    {
        [Fact]
        public void ReadCountsEachTagUntilStopAndClearEmpties()
        {
            using (Window w = new Window())
            {
                w.Connect();
                w.Tab("Inventory");
                DataGridView grid = w.Get<DataGridView>("dgInv");
                w.Click("btnInvLoop");
                Assert.False(w.Get<Button>("btnInvLoop").Enabled);
                // Waits up to five seconds for all six rows and for the first tag to be counted at
                // least three times; the count cell holds a long.
                Assert.True(w.Until(() => grid.Rows.Count == 6 && (long)grid.Rows[0].Cells["count"].Value >= 3, 5000));
                Assert.Equal("E004010012345678", grid.Rows[0].Cells["UID"].Value);
                Assert.Equal("ISO15693", grid.Rows[0].Cells["protocol"].Value);
                Assert.Equal(new[] { "ISO15693", "ISO14443A", "ISO14443A", "ISO14443B", "Atmel", "Felica" },
                             new[] { 0, 1, 2, 3, 4, 5 }.Select(i => (string)grid.Rows[i].Cells["protocol"].Value));
                // The Atmel row keeps the 01- prefix in its UID.
                Assert.Equal("01-A1B2C3D4", grid.Rows[4].Cells["UID"].Value);

                w.Click("btnInvStop");
                Assert.True(w.Get<Button>("btnInvLoop").Enabled);
                // Takes a snapshot and then pumps for 400 ms; an unchanged count shows that Stop
                // halted the loop.
                object count = grid.Rows[0].Cells["count"].Value;
                w.Until(() => false, 400);
                Assert.Equal(count, grid.Rows[0].Cells["count"].Value);

                // Clear empties both the grid and the first table of dsUID.
                w.Click("btnInvClear");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, w.Form.dsUID.Tables[0].Rows.Count);
            }
        }
    }
}
