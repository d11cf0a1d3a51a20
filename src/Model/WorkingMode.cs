using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    /// <summary>
    /// One working mode of a device: a name, an invariant, an initial-mode flag and per-variable
    /// change rates. translate replaces "%name" placeholders, and getFlow renders the rates as one
    /// flow expression.
    /// </summary>
    public class WorkingMode
    {
        /// <summary>
        /// waitVar and waitValue are parallel lists: the entry at index i in both comes from the
        /// same "Dynamic" item, so they must grow and shrink together.
        /// </summary>
        public List<string> waitVar = new List<string>();
        public List<string> waitValue = new List<string>();
        public WorkingMode(string n, JObject jo)
        {
            name = n;
            // "Invariant" and "init" are required; "Description" and "Dynamic" may be missing.
            invariance = jo["Invariant"].ToString();
            if (jo["Description"] != null)
                description = jo["Description"].ToString();
            else
                description = "";
            JArray jadyn = (JArray)jo["Dynamic"];
            if (jadyn != null)
            {
                for (int i = 0; i < jadyn.Count; i++)
                {
                    string v = jadyn[i]["VariableName"].ToString();
                    string r = jadyn[i]["ChangeRate"].ToString();
                    waitVar.Add(v);
                    waitValue.Add(r);
                }
            }
            // The token's text is compared with "true" exactly, so any other text leaves the mode
            // non-initial.
            if (jo["init"].ToString() == "true")
            {
                isInit = true;
            }
            else
                isInit = false;
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private bool isInit;
        public bool IsInit
        {
            get { return isInit; }
            set { isInit = value; }
        }
        private string invariance;
        public string Invariance
        {
            get { return invariance; }
            set { invariance = value; }
        }

        /// <summary>
        /// Substitutes "%var" in the invariant and in each change rate; the variable names in
        /// waitVar are left unchanged.
        /// </summary>
        public void translate(string var, string value)
        {
            if(invariance.Contains("%"+var))
                invariance = invariance.Replace("%"+var, value);
            for (int i = 0; i < waitVar.Count; i++)
                if (waitValue[i].Contains("%" + var))
                    waitValue[i] = waitValue[i].Replace("%" + var, value);
        }
        /// <summary>
        /// Writes each variable's rate as name'==rate, joined with a single "&amp;": waitVar [x, t]
        /// with rates [2, 1] gives "x'==2&amp;t'==1", and no dynamics give "".
        /// </summary>
        public string getFlow()
        {
            string flows = "";
            for (int i = 0; i < waitVar.Count; i++)
            {
                if (i < waitVar.Count - 1)
                    flows = flows + waitVar[i] + "'==" + waitValue[i] + "&";
                else
                    flows = flows + waitVar[i] + "'==" + waitValue[i];
            }
            return flows;
        }
    }
}
