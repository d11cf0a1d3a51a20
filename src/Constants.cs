using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using IFTTTUI.Model;
using Newtonsoft.Json.Linq;

namespace IFTTTUI
{
    /// <summary>
    /// The shared state of every window, and the loader of a scenario file:
    /// &lt;scenario&gt;
    ///   &lt;device name="AC_COOLER_0007" description="..." path="Resources/Devices/AC_Cooler.json" type="AC_Cooler" location="bedroom"&gt;
    ///     &lt;var name="max" value="40"/&gt;                 value of a "%max" in the model
    ///   &lt;/device&gt;
    ///   &lt;rule id="1" device="AC_Cooler_0007" vname="temperature" trigger="&gt;28" targetDevice="AC_Cooler_0007" targetAPI="turn_on"/&gt;
    ///   &lt;rule id="3" device="Rain_Detector_0201" api="rain" targetDevice="Window_0008" targetAPI="open"&gt;
    ///     &lt;para value="1"/&gt;                              action argument
    ///   &lt;/rule&gt;
    ///   &lt;policy id="1"&gt;
    ///     &lt;clause automaton="AC_Cooler_0007" location="Working" condition="temperature&gt;27"/&gt;
    ///   &lt;/policy&gt;
    /// &lt;/scenario&gt;
    /// A rule with a vname is a sensor rule, one with an api a signal rule. Devices are named
    /// Name_SN (the model's Type with "_" for spaces, then its SN) everywhere but in name.
    /// </summary>
    public static class Constants
    {
        public static List<Rule> rules = new List<Rule>();
        public static List<Automata.Automata> automatas = new List<Automata.Automata>();
        public static List<Device> devices = new List<Device>();
        public static List<Para> Paras = new List<Para>();
        public static List<Sensor> sensors = new List<Sensor>();
        public static XmlDocument xdoc = new XmlDocument();

        public static string relation = "";
        public static string path = "";
        public static string redlog = "";

        public static bool min = false;
        public static bool merge = false;
        public static bool more = false;

        // 规则触发到执行之间的延迟范围
        public static int delay_min = 1;
        public static int delay_max = 3;

        public static void processScript(string path)
        {
            xdoc = new XmlDocument();
            xdoc.Load(path);
            devices.Clear();
            foreach (XmlElement e in xdoc.DocumentElement.GetElementsByTagName("device"))
            {
                DeviceInfo info = new DeviceInfo();
                info.name = e.GetAttribute("name");
                info.description = e.GetAttribute("description");
                info.path = e.GetAttribute("path");
                info.type = e.GetAttribute("type");
                info.location = e.GetAttribute("location");

                JObject jo = JObject.Parse(File.ReadAllText(info.path));
                Device d = new Device(jo);
                d.deviceInfo = info;
                JArray jaVari = (JArray)jo["Variables"];
                if (jaVari != null)
                {
                    for (int i = 0; i < jaVari.Count; i++)
                        d.Variables.Add(new Variable((JObject)jaVari[i]));
                }
                devices.Add(d);
            }
        }

        public static List<DeviceInfo> getDevices()
        {
            List<DeviceInfo> list = new List<DeviceInfo>();
            foreach (Device d in devices)
                list.Add(d.deviceInfo);
            return list;
        }

        /// <summary>
        /// The var elements of the i-th device element belong to devices[i].
        /// </summary>
        public static void bindVars()
        {
            XmlNodeList list = xdoc.DocumentElement.GetElementsByTagName("device");
            for (int i = 0; i < list.Count && i < devices.Count; i++)
            {
                foreach (XmlElement v in ((XmlElement)list[i]).GetElementsByTagName("var"))
                    devices[i].bind(v.GetAttribute("name"), v.GetAttribute("value"));
            }
        }

        public static void bindSensors()
        {
            foreach (Device d in devices)
            {
                foreach (InternalVariable v in d.InterVariables)
                {
                    if (v.Access)
                    {
                        Sensor s = new Sensor();
                        s.device = d;
                        s.vname = v.Name;
                        s.count = 0;
                        sensors.Add(s);
                    }
                }
            }
        }

        public static void addRules()
        {
            foreach (XmlElement e in xdoc.DocumentElement.GetElementsByTagName("rule"))
            {
                Rule r = new Rule();
                r.ID = e.GetAttribute("id");
                r.iftype = e.HasAttribute("vname");
                if (!r.iftype)
                {
                    r.device = e.GetAttribute("device");
                    r.api = e.GetAttribute("api");
                }
                else
                {
                    // The same as a rule added in the window: the shared sensor counts its rules,
                    // and the rule keeps a copy with its own number.
                    foreach (Sensor s in sensors)
                    {
                        if (s.device.Name + "_" + s.device.SN == e.GetAttribute("device") && s.vname == e.GetAttribute("vname"))
                        {
                            s.count++;
                            r.sensor = new Sensor();
                            r.sensor.device = s.device;
                            r.sensor.vname = s.vname;
                            r.sensor.count = s.count;
                            break;
                        }
                    }
                    r.trigger = e.GetAttribute("trigger");
                }
                r.targetDevice = e.GetAttribute("targetDevice");
                r.taretAPI = e.GetAttribute("targetAPI");
                foreach (XmlElement p in e.GetElementsByTagName("para"))
                    r.para.Add(p.GetAttribute("value"));
                rules.Add(r);
            }
        }

        /// <summary>
        /// The scenario's first policy.
        /// </summary>
        public static void loadPolicy()
        {
            XmlNodeList list = xdoc.DocumentElement.GetElementsByTagName("policy");
            setPolicy(list.Count > 0 ? (XmlElement)list[0] : null);
        }

        public static void loadPolicyById(int id)
        {
            XmlElement policy = null;
            foreach (XmlElement e in xdoc.DocumentElement.GetElementsByTagName("policy"))
            {
                if (e.GetAttribute("id") == id.ToString())
                {
                    policy = e;
                    break;
                }
            }
            setPolicy(policy);
        }

        static void setPolicy(XmlElement policy)
        {
            foreach (Automata.Automata a in automatas)
            {
                a.target = "";
                a.condition = "";
            }
            if (policy == null)
                return;
            foreach (XmlElement c in policy.GetElementsByTagName("clause"))
            {
                foreach (Automata.Automata a in automatas)
                {
                    if (a.Name == c.GetAttribute("automaton"))
                    {
                        a.target = c.GetAttribute("location");
                        a.condition = c.GetAttribute("condition");
                        break;
                    }
                }
            }
        }
    }
}
