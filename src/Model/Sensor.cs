/*
 * Links a rule to its trigger Device; FixConfigure shows device.Name.
 */
namespace IFTTTUI.Model
{
    public class Sensor
    {
        public Device device;
        public string vname;
        public int count=0;
    }
}
