/*
 * Plain record describing a device; copy returns a new instance with name, description, path and
 * type copied.
 */
using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    public class DeviceInfo
    {
        public string name;
        public string description;
        public string path;
        public string type;
        public string location;

        public DeviceInfo copy()
        {
            DeviceInfo d = new DeviceInfo();
            d.name = name;
            d.description = description;
            d.path = path;
            d.type = type;
            return d;
        }
    }
}
