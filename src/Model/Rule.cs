using System.Collections.Generic;

namespace IFTTTUI.Model
{
    /// <summary>
    /// One IF/THEN rule: a sensor and trigger on one side, a target device and API call with string
    /// parameters on the other. FixConfigure lists rules with iftype set and writes the Fix flag
    /// (user_para) and the lv/rv range back by ID.
    /// </summary>
    public class Rule
    {
        public bool edit = false;
        public string pre_value = "";

        public bool user_para = false;
        public string lv;
        public string rv;

        public bool iftype;
        public string device;
        public string api;

        public string ID;

        public Sensor sensor;
        public string trigger;

        public string targetDevice;
        public string taretAPI;

        public List<string> para = new List<string>();

        public Rule()
        {
            lv = rv = "";
        }

        /// <summary>
        /// Joins the parameters with commas and no spaces: ["3","on"] gives "3,on", and an empty
        /// list gives "".
        /// </summary>
        public string getPara()
        {
            string ps = "";
            for (int i = 0; i < para.Count; i++)
            {
                if (i < para.Count - 1)
                    ps = ps + para[i] + ",";
                else
                    ps = ps + para[i];
            }
            return ps;
        }
    }
}
