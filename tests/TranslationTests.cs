using System.IO;
using System.Linq;
using Xunit;

namespace IFTTTUI.Tests
{
    public class TranslationTests
    {
        public TranslationTests()
        {
            Ui.Init();
        }

        [Fact]
        public void ActionRulesSyncWithTheEdgesTheyNameAndResetOnlyTheirOwn()
        {
            ConstantsTests.Load("data/Heater.xml");
            string[] model = File.ReadAllLines(Translation.generate(""));

            // "heated" is one of the heater's own transitions, and no signal.
            Assert.Contains(model, l => l.Contains("sync Water_Heater_1679_heated goto Hot;"));
            Assert.Contains(model, l => l.Contains("sync Water_Heater_1679_heated do {Trigger0_timer':=0} goto Waiting;"));
            // Both rules close the window, and each of its edges resets signal_t once.
            string[] close = model.Where(l => l.Contains("goto Signal_close;")).ToArray();
            Assert.Equal(2, close.Length);
            foreach (string l in close)
                Assert.EndsWith("do {signal_t':=0} goto Signal_close;", l);
        }
    }
}
