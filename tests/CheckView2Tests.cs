using System.Windows.Forms;
using IFTTTUI.Model;
using Xunit;

namespace IFTTTUI.Tests
{
    public class CheckView2Tests
    {
        public CheckView2Tests()
        {
            Ui.Init();
        }

        [Fact]
        public void TheFirstQuestionIsBrokenAndAutoFixLowersRule1()
        {
            XMLWriter.init();
            CheckView2 view = new CheckView2(1);
            Ui.Run(view.Show);
            Assert.True(Ui.Field<Button>(view, "button11").Enabled);
            // A sensor rule with an empty threshold box is not added.
            int count = Constants.rules.Count;
            Ui.AddRule(view, "AC_Cooler_0007", "Sensor_temperature", "", "Window_0008", "open");
            Assert.Equal(count, Constants.rules.Count);

            Assert.Contains(Ui.Run(() => Ui.Click(view, "button11_Click")), m => m.Contains("not safe"));
            Ui.Run(() => Ui.Click(view, "button12_Click"));

            Rule rule1 = Constants.rules.Find(r => r.ID == "1");
            Assert.True(rule1.edit);
            Assert.Equal("28", rule1.pre_value);
            Assert.True(int.Parse(rule1.trigger.TrimStart('>')) < 28);
            // Rule 3 starts from a signal and has no threshold to edit; rule 1's is edited.
            Assert.False(Ui.SelectValue(view, 2));
            Assert.True(Ui.SelectValue(view, 0));
            // A threshold cleared in its cell stays as it was.
            string fixedTrigger = rule1.trigger;
            DataGridView grid = Ui.Field<DataGridView>(view, "dataGridView2");
            grid.EditingControl.Text = "";
            grid.EndEdit();
            Assert.Equal(fixedTrigger, rule1.trigger);
            view.Dispose();
        }

        [Fact]
        public void MergedAutoFixPutsEachParameterBackIntoItsOwnRule()
        {
            XMLWriter.init();
            CheckView2 view = new CheckView2(1);
            Ui.Run(view.Show);
            Ui.Field<RadioButton>(view, "radioButton3").Checked = true;
            // Rule 2's threshold set to 1, as an edit of its value cell does; rule 1's trigger holds
            // a 1 too once it names para_1.
            Constants.rules.Find(r => r.ID == "2").trigger = "<1";
            Ui.Run(() => Ui.Click(view, "button11_Click"));
            Ui.Run(() => Ui.Click(view, "button12_Click"));

            // para_1 is also the start of para_12 to para_18: those rules keep their thresholds.
            Assert.Equal(">15", Constants.rules.Find(r => r.ID == "12").trigger);
            Assert.Equal(">73", Constants.rules.Find(r => r.ID == "18").trigger);
            Assert.True(int.Parse(Constants.rules.Find(r => r.ID == "1").trigger.TrimStart('>')) < 28);
            Assert.Equal("28", Constants.rules.Find(r => r.ID == "1").pre_value);
            Assert.Matches("^<[0-9]+$", Constants.rules.Find(r => r.ID == "2").trigger);
            view.Dispose();
        }
    }
}
