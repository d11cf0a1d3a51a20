using IFTTTUI.Model;
using Xunit;

namespace IFTTTUI.Tests
{
    public class CheckerTests
    {
        public CheckerTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// The model of the test's scenario as a check writes it, with the threshold of rule 1 made
        /// the parameter para when there is one, the way Auto Fix does.
        /// </summary>
        static string Model(int policy, Para para)
        {
            ConstantsTests.Load("data/Home.xml");
            Constants.loadPolicyById(policy);
            foreach (Automata.Automata a in Constants.automatas)
                if (a.Name.StartsWith("Trigger"))
                    a.target = "Ready";
            if (para != null)
            {
                Constants.Paras.Add(para);
                Automata.Automata cooler = Constants.automatas.Find(a => a.Name == "Cooler_0001");
                cooler.clear();
                cooler.addPara("sensor_Cooler_0001_temperature_GT28_1", para.Name, para.Value);
                cooler.process();
            }
            return Translation.generate("");
        }

        static Para Threshold(string low, string high)
        {
            Para p = new Para();
            p.Name = "para_1";
            p.Value = "28";
            p.lValue = low;
            p.rValue = high;
            return p;
        }

        [Fact]
        public void TheToolsFindTheBreakAndANewThreshold()
        {
            Checker c = new Checker();
            Assert.True(c.CheckEnv());
            Assert.Equal("reachable", c.doCheck(Model(1, null)));

            c = new Checker();
            Assert.Equal("fine", c.doCheck(Model(1, Threshold("0", "40"))));
            string[] found = Assert.Single(c.getPara()).Split('\t');
            Assert.Equal("para_1", found[0]);
            // Rising at most 1 a time unit for up to 3 units, then cooling for at least 1 unit
            // until rule 2 is Ready again, the cooler must start by 25.
            Assert.Equal("25", found[1]);

            // A rule whose id holds "in" and "or" names its parameter the same way.
            Para named = Threshold("0", "40");
            named.Name = "para_indoor";
            c = new Checker();
            Assert.Equal("fine", c.doCheck(Model(1, named)));
            Assert.Equal("para_indoor\t25", Assert.Single(c.getPara()));
        }

        [Fact]
        public void ASafeModelIsOkAndABreakNoThresholdInRangeMendsIsAnError()
        {
            Assert.Equal("ok", new Checker().doCheck(Model(2, null)));
            Assert.Equal("ok", new Checker().doCheck(Model(2, Threshold("0", "40"))));
            Assert.Equal("error", new Checker().doCheck(Model(1, Threshold("26", "40"))));
        }
    }
}
