using System;

using Newtonsoft.Json.Linq;

namespace IFTTTUI.Model
{
    /// <summary>
    /// One entry of a device's "InternalVari" array; Device.hasPublicVari reads Access when
    /// deciding whether the device is a signal device.
    /// </summary>
    public class InternalVariable
    {
        public InternalVariable(JObject jo)
        {
            // The "Name", "Type", "Default" and "public" keys must all be present. "public" is
            // cast directly to bool, so it must be a JSON boolean token.
            name = jo["Name"].ToString();
            type = jo["Type"].ToString();
            de_fault = jo["Default"].ToString();
            access = (bool)jo["public"];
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
        private string de_fault;
        public string De_fault
        {
            get { return de_fault; }
            set { de_fault = value; }
        }
        private bool access;
        public bool Access
        {
            get { return access; }
            set { access = value; }
        }
    }
}
