/*
 * Holds one item/value pair from a transition's "Assignments" JSON array; Transition.getReset
 * renders each pair as Item:=Value, and translate substitutes variables in Value.
 */
using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    public class Assignment
    {
        public Assignment(JObject jo)
        {
            // Both "Item" and "Value" keys must be present, because their tokens are read without
            // a null check.
            item = jo["Item"].ToString();
            value = jo["Value"].ToString();
        }
        public Assignment()
        {
        }
        public Assignment(string name, string v)
        {
            item = name;
            value = v;
        }
        private string item;//格式：var:=value
        public string Item
        {
            get { return item; }
            set { item = value; }
        }
        private string value;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
