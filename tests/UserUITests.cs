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

            Assert.Contains(Ui.Run(() => Ui.Click(ui, "button11_Click")), m => m.Contains("not safe"));
            Ui.Run(() => Ui.Click(ui, "button12_Click"));

            Rule fixedRule = Constants.rules.Find(r => r.edit);
            Assert.NotNull(fixedRule);
            Assert.NotEqual(fixedRule.pre_value, fixedRule.trigger.TrimStart('>', '<', '='));
            ui.Dispose();
        }
    }
}
