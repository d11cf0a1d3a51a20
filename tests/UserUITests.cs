/*
 * Drives UserUI with the Ui helpers: a sample picked in comboBox1 loads into Constants and its
 * grids, the check button reports an unsafe policy, and the auto fix changes a rule's threshold.
 * Show and both buttons run inside Ui.Run, which answers each message box they open.
 */
using System.Windows.Forms;
using IFTTTUI.Model;
using Xunit;

namespace IFTTTUI.Tests
{
    public class UserUITests
    {
        public UserUITests()
        {
            Ui.Init();
        }

        [Fact]
        public void ASampleLoadsBreaksItsPolicyAndAutoFixLowersItsThreshold()
        {
            UserUI ui = new UserUI();
            Ui.Run(ui.Show);
            Ui.Field<ComboBox>(ui, "comboBox1").SelectedItem = "MS-3";
            Assert.Equal(Constants.devices.Count, Ui.Field<DataGridView>(ui, "dataGridView1").Rows.Count);
            Assert.Equal(Constants.rules.Count, Ui.Field<DataGridView>(ui, "dataGridView2").Rows.Count);
            Assert.Contains("AC_Cooler_0007", Constants.devices.ConvertAll(d => d.Name + "_" + d.SN));
            // A sensor rule with an empty threshold box is not added.
            int count = Constants.rules.Count;
            Ui.AddRule(ui, "AC_Cooler_0007", "Sensor_temperature", "", "AC_Cooler_0007", "turn_on");
            Assert.Equal(count, Constants.rules.Count);

            // button11 runs the check; one of its message boxes must say not safe.
            Assert.Contains(Ui.Run(() => Ui.Click(ui, "button11_Click")), m => m.Contains("not safe"));
            Ui.Run(() => Ui.Click(ui, "button12_Click"));

            Rule fixedRule = Constants.rules.Find(r => r.edit);
            Assert.NotNull(fixedRule);
            // pre_value keeps the threshold from before the fix, while the trigger keeps its
            // comparison signs, so ">28" is compared as "28".
            Assert.NotEqual(fixedRule.pre_value, fixedRule.trigger.TrimStart('>', '<', '='));
            ui.Dispose();
        }

        [Fact]
        public void InTheResultViewOnlyThresholdsAreEdited()
        {
            UserUI ui = new UserUI();
            Ui.Run(ui.Show);
            Ui.Field<ComboBox>(ui, "comboBox1").SelectedItem = "ISY";
            // The check runs first, so the grid shows the result view where the edits below are
            // tested.
            Assert.Contains(Ui.Run(() => Ui.Click(ui, "button11_Click")), m => m.Contains("not safe"));

            // Rule 2 starts from a signal and has no threshold; rule 1's is edited.
            Assert.False(Ui.SelectValue(ui, 1));
            Assert.True(Ui.SelectValue(ui, 0));
            // A threshold cleared in its cell stays as it was.
            DataGridView grid = Ui.Field<DataGridView>(ui, "dataGridView2");
            grid.EditingControl.Text = "";
            grid.EndEdit();
            Assert.Equal(">1200", Constants.rules[0].trigger);
            ui.Dispose();
        }
    }
}
