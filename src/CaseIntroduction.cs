/*
 * Shows a floor plan overlaid with numbered device and sensor buttons, alongside a legend of
 * matching labels. Each button and its legend label share one Click handler, so either one opens
 * the same device. That handler calls showDevice with a fixed name and number. showDevice looks
 * the device up in Constants.devices and opens it in a new DeviceDetail window. Hovering over a
 * button or label shows a balloon tooltip set up by tip. The constructor processes a script file
 * before reading the device list, so the devices exist by the time a click looks them up.
 */
using IFTTTUI.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IFTTTUI
{
    /// <summary>
    /// 用例演示
    /// </summary>
    public partial class CaseIntroduction : Form
    {
        /// <summary>
        /// One ToolTip instance serves every button and label on the form; tip configures it and
        /// assigns all texts.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Filled from Constants.getDevices() in the constructor; showDevice searches
        /// Constants.devices instead of this list.
        /// </summary>
        private List<DeviceInfo> list = new List<DeviceInfo>();
        public CaseIntroduction()
        {
            // Must run first: tip passes the buttons and labels created here to SetToolTip.
            InitializeComponent();
            //添加提示
            tip();
            //Started Code
            string filename = @"Resources/Test/User.xml";
            // The path is relative, so it is resolved against the process's current working
            // directory rather than the executable's folder.
            Constants.processScript(filename);
            // Read only after processScript, so it reflects whatever devices the script produced.
            list = Constants.getDevices();
        }

        /// <summary>
        /// 通过设备名和设备号显示界面
        /// </summary>
        /// <param name="name">设备名</param>
        /// <param name="sn">设备号</param>
        private void showDevice(String name, String sn)
        {
            // The window is created before the search, so it is shown even when no device matches.
            DeviceDetail deviceDetail = new DeviceDetail();
            // Linear scan over Constants.devices; the first device whose name matches wins, and
            // any later duplicates are ignored because of the break.
            for (int i = 0; i < Constants.devices.Count; i++)
            {
                // The key is the name and the number joined by an underscore, e.g. "AC_COOLER" and
                // "0007" give "AC_COOLER_0007". The comparison is exact and case-sensitive.
                if (Constants.devices[i].deviceInfo.name == name+"_"+sn)
                {
                    // If nothing matches, this assignment never happens and Device keeps whatever
                    // value DeviceDetail starts with.
                    deviceDetail.Device = Constants.devices[i];
                    break;
                }
            }
            // Show is modeless, so every click opens another independent DeviceDetail window
            // rather than reusing an existing one.
            deviceDetail.Show();
        }


        /// <summary>
        /// 添加提示框
        /// </summary>
        public void tip()
        {
            // Clears every existing association first, so calling tip again rebuilds the tooltips
            // from scratch.
            toolTip.RemoveAll();
            // Delays are in milliseconds: a tip stays visible for 5 seconds and appears after a
            // 0.5 second hover. Moving between controls also waits 0.5 seconds before the next tip
            // appears.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            // Lets tips appear even while this form is not the active window.
            toolTip.ShowAlways = true;
            toolTip.IsBalloon = true;

            // Several texts are identical (the three occupancy sensors, the three lights, the
            // three window controllers). They are kept as separate variables, one per device.
            String ac_Cooler = "AC: An AC can sense the temperature in room. You can control the Air Condition as a cooler , assume the cooler can drop temperature to very low";
            String bedRoom_Light = "light bulb: You can control the light on or off in a room";
            String bedRoom_Human_Detector = "Occupancy Sensor: If someone in the room, it will be TRUE.Otherwise it will be FALSE";
            String bedRoom_Window = "Window Controller: You can open the window or close it";
            String outSide_Rain_Detector = "Outside Rain Sensor: This sensor can monitor if it's rain outside";
            String living_Window = "Window Controller: You can open the window or close it";
            String airPurifier = "Air Purifier: An Air purifier can sense the level of PM2.5 in room. You can control the air purifier to get better air quality in the room";
            String bathRoom_Human_Detector = "Occupancy Sensor: If someone in the room, it will be TRUE.Otherwise it will be FALSE";
            String bathRoom_Light = "light bulb: You can control the light on or off in a room";
            String kitchen_Human_Detector = "Occupancy Sensor: If someone in the room, it will be TRUE.Otherwise it will be FALSE";
            String kitchen_Light = "light bulb: You can control the light on or off in a room";
            String kitchen_Window = "Window Controller: You can open the window or close it";
            String ventilator = "Ventilator：You can open this when smoke level is high or gas level is high,it will be useful ro keep your room safe";
            String alarm = "Audible Alarm: You can turn on the alarm to let the alarm ring in order to notice someone in the house";
            String gas_Detector = "Gas Sensor: This sensor can monitor gas in the room, if it's level is high, there might be a gas leak in room";
            String smoke_Detector = "Smoke Sensor: This sensor can monitor smoke in the room, if it's level is high, the room might on fire";
            String outside_Light_Sensor = "OutSide Brightness Sensor: This sensor can monitor brightness outside";
            String outside_Temperature_Sensor = "OutSide Temperature Sensor: This sensor can monitor temperature outside";
            // Each text is attached to both the button on the plan and its legend label, so
            // hovering over either gives the same tip.
            toolTip.SetToolTip(this.AC_cooler, ac_Cooler);
            toolTip.SetToolTip(this.AC_label, ac_Cooler);
            toolTip.SetToolTip(this.Light_BedRoom_label, bedRoom_Light);
            toolTip.SetToolTip(this.BedRoom_Light, bedRoom_Light);
            toolTip.SetToolTip(this.Door_BedRoom_label, bedRoom_Human_Detector);
            toolTip.SetToolTip(this.BedRoom_Door_Detector, bedRoom_Human_Detector);
            toolTip.SetToolTip(this.Window_Bedroom_label, bedRoom_Window);
            toolTip.SetToolTip(this.BedRoom_Window, bedRoom_Window);
            toolTip.SetToolTip(this.rain_label, outSide_Rain_Detector);
            toolTip.SetToolTip(this.outdoor_rain, outSide_Rain_Detector);
            toolTip.SetToolTip(this.Living_Window, living_Window);
            toolTip.SetToolTip(this.window_living_label, living_Window);
            toolTip.SetToolTip(this.air_label, airPurifier);
            toolTip.SetToolTip(this.Air_Purifier, airPurifier);
            toolTip.SetToolTip(this.BathRoom_Door_Detector, bathRoom_Human_Detector);
            toolTip.SetToolTip(this.door_bathroom_label, bathRoom_Human_Detector);
            toolTip.SetToolTip(this.BathRoom_Light, bathRoom_Light);
            toolTip.SetToolTip(this.light_bathroom_label, bathRoom_Light);
            toolTip.SetToolTip(this.Ventilator, ventilator);
            toolTip.SetToolTip(this.ventilator_label, ventilator);
            toolTip.SetToolTip(this.ALARM, alarm);
            toolTip.SetToolTip(this.alarm_label, alarm);
            toolTip.SetToolTip(this.Kitchen_Door_Detector, kitchen_Human_Detector);
            toolTip.SetToolTip(this.door_kitchen_label, kitchen_Human_Detector);
            toolTip.SetToolTip(this.Kitchen_Light, kitchen_Light);
            toolTip.SetToolTip(this.Light_kitchen_label, kitchen_Light);
            toolTip.SetToolTip(this.win_kit, kitchen_Window);
            toolTip.SetToolTip(this.win_kit_label, kitchen_Window);
            toolTip.SetToolTip(this.gas_label, gas_Detector);
            toolTip.SetToolTip(this.Gas_Sensor, gas_Detector);
            toolTip.SetToolTip(this.smoke_label, smoke_Detector);
            toolTip.SetToolTip(this.Smoke_Sensor, smoke_Detector);
            toolTip.SetToolTip(this.OutSide_Light, outside_Light_Sensor);
            toolTip.SetToolTip(this.ol_label, outside_Light_Sensor);
            toolTip.SetToolTip(this.OutSide_Temp, outside_Temperature_Sensor);
            toolTip.SetToolTip(this.ot_label, outside_Temperature_Sensor);
          
        }

        private void CaseIntroduction_Load(object sender, EventArgs e)
        {
            // Chained assignment sets both bounds to the size at load time, which fixes the window
            // size so the user cannot resize it.
            this.MinimumSize = this.MaximumSize = this.Size;
        }

        private void AC_label_Click(object sender, EventArgs e)
        {
            // The name and number must together match a device's deviceInfo.name exactly
            // ("AC_COOLER_0007"); otherwise the detail window opens without a device assigned.
            showDevice("AC_COOLER","0007");
        }

        private void Light_BedRoom_label_Click(object sender, EventArgs e)
        {
            showDevice("BedRoom_Light", "0015");
        }

        private void Door_BedRoom_label_Click(object sender, EventArgs e)
        {
            showDevice("BedRoom_Human_Detector", "0188");
        }

        private void Window_Bedroom_label_Click(object sender, EventArgs e)
        {
            showDevice("BedRoom_Window", "0008");
        }

        private void rain_label_Click(object sender, EventArgs e)
        {
            // Wired to both outdoor_rain and rain_label, as every handler here is wired to one
            // button and one label.
            showDevice("Rain_Detector", "0201");
        }

        private void window_living_label_Click(object sender, EventArgs e)
        {
            showDevice("Living_Window","0191");
        }

        private void air_label_Click(object sender, EventArgs e)
        {
            showDevice("AirPurifier", "0002");
        }

        private void door_bathroom_label_Click(object sender, EventArgs e)
        {
            showDevice("BathRoom_Human_Detector", "0186");
        }

        private void light_bathroom_label_Click(object sender, EventArgs e)
        {
            showDevice("BathRoom_Light", "0019");
        }

        private void ventilator_label_Click(object sender, EventArgs e)
        {
            showDevice("Ventilator", "0006");
        }

        private void alarm_label_Click(object sender, EventArgs e)
        {
            showDevice("ALARM", "0003");
        }

        private void door_kitchen_label_Click(object sender, EventArgs e)
        {
            showDevice("Kitchen_Human_Detector", "0187");
        }

        private void Light_kitchen_label_Click(object sender, EventArgs e)
        {
            showDevice("Kitchen_Light", "0017");
        }

        private void win_kit_label_Click(object sender, EventArgs e)
        {
            showDevice("Kitchen_Window", "0001");
        }

        private void gas_label_Click(object sender, EventArgs e)
        {
            // The name's casing must match the device name exactly, since showDevice compares
            // case-sensitively; "GAS_Detector" would not match "Gas_Detector".
            showDevice("GAS_Detector", "0005");
        }

        private void smoke_label_Click(object sender, EventArgs e)
        {
            showDevice("Smoke_Detector", "0004");
        }

        private void ol_label_Click(object sender, EventArgs e)
        {
            // Both sensor handlers here use numbers in the 02xx range, and lookup relies only on
            // the full name, not on any numbering pattern.
            showDevice("Outside_Light_Sensor", "0203");
        }

        private void ot_label_Click(object sender, EventArgs e)
        {
            showDevice("Outside_Temperature_Sensor", "0202");
        }
        private void temp_label_Click(object sender, EventArgs e)
        {

        }

        private void as_label_Click(object sender, EventArgs e)
        {

        }
    }
}
