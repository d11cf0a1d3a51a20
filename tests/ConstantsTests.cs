/*
 * Checks that a scenario file loaded through Constants and Translation yields the expected
 * devices, sensor, rules and automata. It also checks that policies chosen by id set and reset the
 * automata's targets and conditions. Load works on the static lists of Constants, which all tests
 * share, so it empties them first, and the tests run one at a time. Each test starts through
 * Ui.Init in the build output directory with the mode flags off.
 */
using IFTTTUI.Model;
using Xunit;

namespace IFTTTUI.Tests
{
    public class ConstantsTests
    {
        public ConstantsTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// The windows' call order on the test's scenario, up to the built automata.
        /// </summary>
        internal static void Load(string path)
        {
            // Emptied first so that no entries from a previous test's scenario remain in the
            // shared lists.
            Constants.rules.Clear();
            Constants.automatas.Clear();
            Constants.devices.Clear();
            Constants.Paras.Clear();
            Constants.sensors.Clear();
            Constants.processScript(path);
            Constants.getDevices();
            Constants.bindVars();
            foreach (Device d in Constants.devices)
                d.translate();
            Constants.bindSensors();
            Constants.addRules();
            Translation.translateToAuto();
            Translation.translateSensor();
            Translation.translateRule();
            // Automata are processed last, after all three translation steps.
            foreach (Automata.Automata a in Constants.automatas)
                a.process();
        }

        [Fact]
        public void LoadsDevicesRulesSensorsAndPolicy()
        {
            Load("data/Home.xml");

            Assert.Equal(new[] { "Cooler_0001", "Window_0002" }, Constants.getDevices().ConvertAll(i => i.name));
            Assert.Equal("A cooler", Constants.devices[0].deviceInfo.description);
            // The scenario's value of %min reaches the working mode.
            Assert.Equal("temperature>=16", Constants.devices[0].WorkModes[1].Invariance);

            Sensor sensor = Assert.Single(Constants.sensors);
            Assert.Equal("temperature", sensor.vname);
            Assert.Equal(1, sensor.count);

            Rule r1 = Constants.rules[0];
            // Rule 1 starts from a sensor reading: its trigger is a comparison, and its sensor is
            // bound to the cooler, the first device.
            Assert.True(r1.iftype);
            Assert.Equal("1", r1.ID);
            Assert.Equal(">28", r1.trigger);
            Assert.Same(Constants.devices[0], r1.sensor.device);
            Assert.Equal(1, r1.sensor.count);
            Assert.Equal("turn_on", r1.taretAPI);

            Rule r2 = Constants.rules[1];
            // Rule 2 starts from the cooler's turn_on call, so it is checked by device and API.
            Assert.False(r2.iftype);
            Assert.Equal("Cooler_0001", r2.device);
            Assert.Equal("turn_on", r2.api);
            Assert.Equal("Window_0002", r2.targetDevice);
            Assert.Equal("close", r2.taretAPI);
            Assert.Equal("1", r2.getPara());

            Constants.loadPolicyById(1);
            Automata.Automata cooler = Constants.automatas.Find(a => a.Name == "Cooler_0001");
            Assert.Equal("Working", cooler.target);
            Assert.Equal("temperature>27", cooler.condition);
            // target + condition is "" only when both are empty or null, so one check covers both
            // fields of every other automaton.
            foreach (Automata.Automata a in Constants.automatas)
                if (a != cooler)
                    Assert.Equal("", a.target + a.condition);
        }

        [Fact]
        public void AnotherPolicyReplacesTheTargetsAndAnUnknownOneClearsThem()
        {
            Load("data/Home.xml");
            Constants.loadPolicyById(1);
            // loadPolicy between the two calls leaves policy 1's target in place.
            Constants.loadPolicy();
            Automata.Automata cooler = Constants.automatas.Find(a => a.Name == "Cooler_0001");
            Assert.Equal("Working", cooler.target);

            Constants.loadPolicyById(2);
            Assert.Equal("Off", cooler.target);
            Assert.Equal("temperature<10", cooler.condition);

            // An id that matches no policy sets both fields to empty strings.
            Constants.loadPolicyById(7);
            Assert.Equal("", cooler.target);
            Assert.Equal("", cooler.condition);
        }
    }
}
