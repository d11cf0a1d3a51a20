using System;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    /// <summary>
    /// One device variable read from JSON. Value is not set by the constructor; Device.bind assigns
    /// it, and Device.translate substitutes it into "%Name" placeholders.
    /// </summary>
    public class Variable
    {
        public Variable(JObject jo)
        {
            name = jo["Name"].ToString();
            type = jo["Type"].ToString();
            text = jo["Text"].ToString();
            // Convert.ToBoolean returns false when the "input" key is missing (a null token), so a
            // missing flag means a non-input variable.
            input = Convert.ToBoolean(jo["input"]);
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
        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        private string value;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        private bool input;
        public bool Input
        {
            get { return input; }
            set { input = value; }
        }
    }
}
