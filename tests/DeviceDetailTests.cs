/*
 * Checks that clicking the AC label on the CaseIntroduction floor plan opens a DeviceDetail window
 * for that device, listing its sensor, a working mode and an API in three grids.
 */
using System.Windows.Forms;
using Xunit;

namespace IFTTTUI.Tests
{
    public class DeviceDetailTests
    {
        public DeviceDetailTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// True when any cell of any row shows text; empty cells are compared as null and never
        /// match.
        /// </summary>
        static bool Shows(DataGridView grid, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    if (text.Equals(c.Value == null ? null : c.Value.ToString()))
                        return true;
            return false;
        }

        [Fact]
        public void AClickOnTheFloorPlanShowsThatDevice()
        {
            CaseIntroduction house = new CaseIntroduction();
            house.Show();
            Ui.Click(house, "AC_label_Click");

            DeviceDetail detail = Ui.Open<DeviceDetail>();
            Assert.Equal("AC_COOLER_0007", detail.Device.deviceInfo.name);
            Assert.Contains("AC_COOLER_0007", Ui.Field<Label>(detail, "label1").Text);
            Assert.True(Shows(Ui.Field<DataGridView>(detail, "dataGridView1"), "temperature"));
            Assert.True(Shows(Ui.Field<DataGridView>(detail, "dataGridView2"), "Working"));
            Assert.True(Shows(Ui.Field<DataGridView>(detail, "dataGridView3"), "turn_on"));
            // Both windows are disposed because Ui.Open returns the first open form of a type,
            // which a later test could otherwise pick up.
            detail.Dispose();
            house.Dispose();
        }
    }
}
