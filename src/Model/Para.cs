using System;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    /// <summary>
    /// Name/type/value triple for a parameter, with extra lValue and rValue strings that neither
    /// constructor sets, so they stay null until assigned.
    /// </summary>
    public class Para
    {
        public Para(JObject jo)
        {
            name = jo["Name"].ToString();
            type = jo["Type"].ToString();
            // The JSON key for the value is lowercase "value", unlike "Name" and "Type".
            value = jo["value"].ToString();
        }

        public Para()
        {
            // The empty-parameter form starts Name, Type and Value as empty strings instead of
            // null.
            value = type = name = "";
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string value;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private string lvalue;
        public string lValue
        {
            get { return lvalue; }
            set { lvalue = value; }
        }

        private string rvalue;
        public string rValue
        {
            get { return rvalue; }
            set { rvalue = value; }
        }
    }
}
