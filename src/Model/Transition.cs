/*
 * Parses one transition or API entry of a device from JSON: its name, trigger, start and end
 * modes, signal flag, visibility and assignments. translate fills "%name" placeholders with
 * variable values, and getReset renders the assignments as one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    public class Transition
    {
        public Transition(JObject jo)
        {
            // Visibility defaults to true and is overridden only when the JSON has a "public" key.
            visible = true;
            name = jo["Name"].ToString();
            if (jo["Description"] != null)
                description = jo["Description"].ToString();
            else
                description = "";
            // "Trigger", "StartMode", "EndMode" and "Signal" are required. Signal's text goes
            // through Convert.ToBoolean, which accepts only "true" or "false" in any letter case.
            trigger = jo["Trigger"].ToString();
            startMode = jo["StartMode"].ToString();
            endMode = jo["EndMode"].ToString();
            signal = Convert.ToBoolean(jo["Signal"].ToString());
            if (jo["public"] != null)
                visible = Convert.ToBoolean(jo["public"].ToString());
            JArray jaAss = (JArray)jo["Assignments"];
            if (jaAss != null)
            {
                for (int i = 0; i < jaAss.Count; i++)
                {
                    Assignment ass = new Assignment((JObject)jaAss[i]);
                    assignments.Add(ass);
                }
            }
        }
        private string name;
        private string description;
        private string startMode;
        private string endMode;
        private string trigger;
        private List<Assignment> assignments = new List<Assignment>();
        private bool signal;
        private bool visible;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string StartMode
        {
            get { return startMode; }
            set { startMode = value; }
        }
        public string EndMode
        {
            get { return endMode; }
            set { endMode = value; }
        }
        public string Trigger
        {
            get { return trigger; }
            set { trigger = value; }
        }
        public List<Assignment> Assignments
        {
            get { return assignments; }
            set { assignments = value;}
        }
        public bool Signal
        {
            get { return signal; }
            set { signal = value; }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Replaces every "%var" occurrence with value in the trigger and in each assignment's
        /// Value; assignment Items are left unchanged.
        /// </summary>
        public void translate(string var, string value)
        {
            if(trigger.Contains("%"+var))
                trigger = trigger.Replace("%"+var, value);
            for (int i = 0; i < assignments.Count; i++)
                if (assignments[i].Value.Contains("%" + var))
                    assignments[i].Value = assignments[i].Value.Replace("%" + var, value);
        }
        /// <summary>
        /// Joins the assignments as Item:=Value with "&amp;&amp;" between them: items x and y with
        /// values 0 and 1 give "x:=0&amp;&amp;y:=1", and no assignments give "".
        /// </summary>
        public string getReset()
        {
            //格式：var:=value
            string clocks = "";
            foreach (Assignment ass in assignments)
            {
                string x = ass.Item + ":="+ass.Value;
                if (clocks == "")
                    clocks = x;
                else
                    clocks = clocks + "&&" + x;
            }
            return clocks;
        }
    }
}
