using System.Windows.Forms;
using IFTTTUI.Model;

namespace IFTTTUI
{
    /// <summary>
    /// 设备详情：shows what a device model holds. Without a Device it opens empty.
    /// </summary>
    public partial class DeviceDetail : Form
    {
        private Device device;

        public DeviceDetail()
        {
            InitializeComponent();
        }

        public Device Device
        {
            get { return device; }
            set
            {
                device = value;
                if (device.deviceInfo != null)
                    label1.Text = device.deviceInfo.name + "  (SN " + device.SN + ")\n" + device.deviceInfo.description;
                else
                    label1.Text = device.Name + "_" + device.SN;
                dataGridView1.Rows.Clear();
                dataGridView2.Rows.Clear();
                dataGridView3.Rows.Clear();
                foreach (InternalVariable v in device.InterVariables)
                    dataGridView1.Rows.Add(v.Name, v.Type, v.De_fault, v.Access);
                foreach (WorkingMode wm in device.WorkModes)
                    dataGridView2.Rows.Add(wm.Name, wm.Invariance, wm.getFlow(), wm.IsInit);
                foreach (Transition t in device.Transtions)
                    dataGridView3.Rows.Add("Transition", t.Name, t.StartMode, t.EndMode, t.Trigger, t.getReset(), t.Signal);
                foreach (Transition t in device.Attuators)
                    dataGridView3.Rows.Add("API", t.Name, t.StartMode, t.EndMode, t.Trigger, t.getReset(), t.Signal);
            }
        }
    }
}
