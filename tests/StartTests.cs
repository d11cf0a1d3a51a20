/*
 * Checks that the start window shows the IF-THEN introduction, and that its button hides it and
 * opens a visible RuleList.
 */
using System.Windows.Forms;
using Xunit;

namespace IFTTTUI.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Ui.Init();
        }

        [Fact]
        public void StartShowsTheIntroductionAndStartOpensTheRuleList()
        {
            start s = new start();
            s.Show();
            Assert.Contains("IF-THEN", Ui.Field<Label>(s, "label1").Text);

            Ui.Click(s, "button1_Click");

            RuleList list = Ui.Open<RuleList>();
            Assert.NotNull(list);
            Assert.True(list.Visible);
            Assert.False(s.Visible);
            // Disposed so that Ui.Open in later tests does not find these windows.
            list.Dispose();
            s.Dispose();
        }
    }
}
