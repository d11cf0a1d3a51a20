/*
 * Builds a device model from a JSON object: a name, serial, image and lists of internal variables,
 * working modes, transitions and API calls. Variables and Paras are not filled here, so callers
 * add them before bind and translate are used. bind stores a value on the matching Variables,
 * translate then writes those values into "%name" placeholders in the working modes and
 * transitions, and getInit and IsSignal query the parsed data.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    public class Device
    {
        private List<InternalVariable> interVariables = new List<InternalVariable>();
        private List<WorkingMode> workModes = new List<WorkingMode>();
        private List<Transition> transtions = new List<Transition>();
        /// <summary>
        /// Holds the entries of the JSON "API" array, parsed in the same way as transitions.
        /// </summary>
        private List<Transition> attuators = new List<Transition>();
        private List<Variable> variables = new List<Variable>();
        private List<Para> paras = new List<Para>();

        public DeviceInfo deviceInfo;
        public Device(JObject jo)
        {
            img = "";
            // Spaces in the type become underscores, so "Smart Lamp" gives the name "Smart_Lamp".
            Name = jo["Type"].ToString().Replace(" ", "_");
            sn = jo["SN"].ToString();
            // A missing "IMG" key falls back to the "img/noPic.png" image path; "Type" and "SN"
            // must be present.
            if (jo["IMG"] != null)
                img = jo["IMG"].ToString();
            else
                img = "img/noPic.png";

            JArray jaInterVari = (JArray)jo["InternalVari"];
            if (jaInterVari != null)
            {
                for (int i = 0; i < jaInterVari.Count; i++)
                {
                    JObject j = (JObject)jaInterVari[i];
                    InternalVariable pro = new InternalVariable(j);
                    interVariables.Add(pro);
                }
            }

            JArray jaWorkMode = (JArray)jo["WorkingMode"];
            if (jaWorkMode != null)
            {
                for (int i = 0; i < jaWorkMode.Count; i++)
                {
                    // Each working mode's name is passed separately from its JSON object;
                    // WorkingMode reads the other fields itself.
                    string n = jaWorkMode[i]["Name"].ToString();
                    WorkingMode pro = new WorkingMode(n, (JObject)jaWorkMode[i]);
                    workModes.Add(pro);
                }
            }

            JArray jatrans = (JArray)jo["Transitions"];
            if (jatrans != null)
            {
                for (int i = 0; i < jatrans.Count; i++)
                {
                    JObject j = (JObject)jatrans[i];
                    Transition pro = new Transition(j);
                    transtions.Add(pro);
                }
            }

            JArray jaAttu = (JArray)jo["API"];
            if (jaAttu != null)
            {
                for (int i = 0; i < jaAttu.Count; i++)
                {
                    JObject j = (JObject)jaAttu[i];
                    Transition pro = new Transition(j);
                    attuators.Add(pro);
                }
            }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string img;
        public string Img
        {
            get { return img; }
            set { img = value; }
        }
        private string path;
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        private string sn;
        public string SN
        {
            get { return sn; }
            set { sn = value; }
        }
        public List<InternalVariable> InterVariables
        {
            get { return interVariables; }
            set { interVariables = value; }
        }
        public List<WorkingMode> WorkModes
        {
            get { return workModes; }
            set { workModes = value; }
        }
        public List<Transition> Transtions
        {
            get { return transtions; }
            set { transtions = value; }
        }
        public List<Transition> Attuators
        {
            get { return attuators; }
            set { attuators = value; }
        }
        public List<Variable> Variables
        {
            get { return variables; }
            set { variables = value; }
        }
        public List<Para> Paras
        {
            get { return paras; }
            set { paras = value; }
        }

        /// <summary>
        /// Sets the value on every variable whose name matches, so duplicates all get it; an
        /// unknown name changes nothing.
        /// </summary>
        public void bind(string var, string value)
        {
            for (int i = 0; i < Variables.Count; i++)
                if (Variables[i].Name == var)
                    Variables[i].Value = value;
        }
        /// <summary>
        /// For each variable, replaces "%name" with its value in every working mode (invariant and
        /// change rates) and every transition (trigger and assignment values). bind should have set
        /// the values first.
        /// </summary>
        public void translate()
        {
            if (variables.Count > 0)
            {
                foreach (Variable v in variables)
                {
                    foreach (WorkingMode wm in workModes)
                    {
                        wm.translate(v.Name, v.Value);
                    }
                    foreach (Transition t in transtions)
                    {
                        t.translate(v.Name, v.Value);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the name of the first working mode marked as initial, or an empty string when
        /// none is.
        /// </summary>
        public string getInit()
        {
            foreach (WorkingMode wm in workModes)
            {
                if (wm.IsInit)
                    return wm.Name;
            }
            return "";
        }
        /// <summary>
        /// True as soon as one internal variable has Access set, which comes from its JSON "public"
        /// flag.
        /// </summary>
        public bool hasPublicVari()
        {
            foreach(InternalVariable v in interVariables)
                if (v.Access)
                    return true;
            return false;
        }
        /// <summary>
        /// A device counts as a signal device when it has a public internal variable, or when any
        /// transition or API entry has Signal set.
        /// </summary>
        public bool IsSignal()
        {
            if (hasPublicVari())
                return true;
            else
            {
                foreach(Transition t in transtions)
                {
                    if (t.Signal)
                        return true;
                }
                foreach(Transition t in attuators)
                {
                    if (t.Signal)
                        return true;
                }
                return false;
            }
        }
    }
}
