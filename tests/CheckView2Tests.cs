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

            Assert.Contains(Ui.Run(() => Ui.Click(view, "button11_Click")), m => m.Contains("not safe"));
            Ui.Run(() => Ui.Click(view, "button12_Click"));

            Rule rule1 = Constants.rules.Find(r => r.ID == "1");
            Assert.True(rule1.edit);
            Assert.Equal("28", rule1.pre_value);
            Assert.True(int.Parse(rule1.trigger.TrimStart('>')) < 28);
            view.Dispose();
        }

        [Fact]
        public void MergedAutoFixPutsEachParameterBackIntoItsOwnRule()
        {
            XMLWriter.init();
            CheckView2 view = new CheckView2(1);
            Ui.Run(view.Show);
            Ui.Field<RadioButton>(view, "radioButton3").Checked = true;
            Ui.Run(() => Ui.Click(view, "button11_Click"));
            Ui.Run(() => Ui.Click(view, "button12_Click"));

            // para_1 is also the start of para_12 to para_18: those rules keep their thresholds.
            Assert.Equal(">15", Constants.rules.Find(r => r.ID == "12").trigger);
            Assert.Equal(">73", Constants.rules.Find(r => r.ID == "18").trigger);
            Assert.True(int.Parse(Constants.rules.Find(r => r.ID == "1").trigger.TrimStart('>')) < 28);
            view.Dispose();
        }
    }
}
