/*
 * Loads a scenario script, shows its devices and IF-THEN rules in two grids, and model-checks the
 * whole setup against a policy. Picking a scenario in comboBox1 sets the script path and policy
 * label, then clear() and process() rebuild the devices, rules and sensors in the static Constants
 * fields, and repaint() fills the grids. Check (button11) translates everything into automata,
 * applies the policy, generates model text and passes it to Checker. A "reachable" result lets
 * button12 turn sensor thresholds into solver parameters, write solved values back, and fall back
 * to interval parameters in changeRange. Translation and Checker read the same Constants state, so
 * these steps only work in the order the handlers call them.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using IFTTTUI.Automata;
using IFTTTUI.Model;
using System.IO;
using Transition = IFTTTUI.Model.Transition;
namespace IFTTTUI
{
    public partial class UserUI : Form
    {
        /// <summary>
        /// Device info rows shown in dataGridView1; replaced from Constants.getDevices() on each
        /// process() call.
        /// </summary>
        private List<DeviceInfo> list = new List<DeviceInfo>();
        /// <summary>
        /// Set only when a check returns "reachable"; button12 does nothing unless it is true, and
        /// clear() resets it.
        /// </summary>
        private bool findError = false;
        /// <summary>
        /// Path of the loaded script; "" means nothing is loaded, which radioButton1 uses to skip
        /// reloading. The ATC.xml value makes every automaton use process2 instead of process.
        /// </summary>
        string path="";
        /// <summary>
        /// Rule ID of the value cell being edited; set in CellBeginEdit and consumed in
        /// CellEndEdit.
        /// </summary>
        string ruleID = null;
        /// <summary>
        /// Threshold text as it was before the edit; CellEndEdit replaces this text inside the
        /// rule's trigger and puts it back into a cell the user cleared.
        /// </summary>
        string preValue = null;
        /// <summary>
        /// One shared tooltip for the rule grid; hover handlers set and remove its text.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// User policy entries, "device#state" or "device#state#condition", added by
        /// button1_Click_1 and applied to automaton targets in finaly; process() empties it.
        /// </summary>
        List<string> policyList = new List<string>();

        public UserUI()
        {
            InitializeComponent();
            // Empties the label's design-time text so button1_Click_1 sees an empty policy and
            // starts a fresh "Policy:" line.
            lb_policy.Text = "";
        }
        
        private void clear()
        {
            // Empties both grids and every shared Constants collection and resets the XML
            // document, so the next process() starts with no leftover rules, automata or
            // parameters. It leaves path and policyList as they are.
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            Constants.rules.Clear();
            Constants.automatas.Clear();
            Constants.devices.Clear();
            Constants.Paras.Clear();
            Constants.sensors.Clear();
            Constants.xdoc = new XmlDocument();
            findError = false;
            toolTip.RemoveAll();
        }
        /// <summary>
        /// Paint handler wired by the designer; draws nothing.
        /// </summary>
        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Loads the Case1 script with a fixed policy text through the same clear-then-process
        /// sequence as the scenario selector.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            clear();
            lb_policy.Text = "Policy: Water level in humidifier never above 80\n(Humidifier_0.Prepare{water_level>90}&&Valve.Open)";
            path = "Resources/Test/Case1.xml";
            process(path);         
        }
        /// <summary>
        /// Rebuilds the model from the script in a set order: parse, read device info, bind
        /// variables, translate each device, bind sensors, then add rules. Rules need the sensors
        /// bound before them, since sensor rules refer to Sensor objects.
        /// </summary>
        private void process(string path)
        {
            policyList.Clear();
            Constants.processScript(path);
            list = Constants.getDevices();
            Constants.bindVars();
            foreach (Device d in Constants.devices)
                d.translate();
            Constants.bindSensors();
            Constants.addRules();
            // Each sensor-triggered rule (iftype) is marked tunable and gets its allowed value
            // range from range(). Example: a rule on a Humidifier gets lv "0" and rv "80", later
            // used as parameter bounds.
            for (int i = 0; i < Constants.rules.Count; i++)
            {
               if (Constants.rules[i].iftype)
                {
                    Constants.rules[i].user_para = true;
                    string l = "";
                    string r = "";
                    // range() is keyed by the device Name alone, so every serial number of one
                    // device type shares the same bounds.
                    range(Constants.rules[i].sensor.device.Name, out l, out r, Constants.rules[i].sensor.vname);
                    Constants.rules[i].lv = l;
                    Constants.rules[i].rv = r;
                }
            }

            // Clears all rule and policy inputs so choices from the previous script cannot refer
            // to devices that no longer exist.
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            cb_trigger_device.Items.Clear();
            cb_trigger_signal.Items.Clear();
            cb_action_api.Items.Clear();
            cb_action_device.Items.Clear();
            tb_trigger.Text = "";
            textBox1.Text = "";
            // Every device goes into the policy list as Name_SN; only devices with actuators can
            // be action targets, and only those whose IsSignal is true can be triggers.
            foreach (Device d in  Constants.devices)
            {
                comboBox2.Items.Add(d.Name +"_"+d.SN);
                if (d.Attuators.Count > 0)
                    cb_action_device.Items.Add(d.Name + "_" + d.SN);
                if (d.IsSignal())
                    cb_trigger_device.Items.Add(d.Name +"_"+d.SN);
            }

            repaint();
        }

        /// <summary>
        /// Restores the normal editing view: rule and policy inputs and Check are shown, the repair
        /// buttons are hidden, and the select and value columns are hidden. Both grids are then
        /// rebuilt from list and Constants.rules.
        /// </summary>
        private void repaint()
        {
            button11.Visible = true;
            button1.Visible = comboBox2.Visible = comboBox3.Visible = textBox1.Visible = true;       
            comboBox2.Text = "";
            comboBox3.Text = "";
            lb_IF.Visible = lb_THEN.Visible = cb_trigger_device.Visible = cb_trigger_signal.Visible = cb_action_device.Visible = cb_action_api.Visible = true;
            tb_trigger.Visible = false;
            lb_addrule.Visible = true;
            textBox1.Text =  "" ;
           cb_trigger_device.Text = cb_trigger_signal.Text = cb_action_device.Text = cb_action_api.Text = tb_trigger.Text = "";
           button15.Visible = button14.Visible= button12.Visible=false;
            dataGridView2.Columns[0].Visible = false;
            dataGridView2.Columns[4].Visible = false;
            radioButton1.Visible=radioButton2.Visible = radioButton3.Visible = true;
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            
            foreach (DeviceInfo di in list)
            {

                // Splits each device name at its last underscore: "Water_Heater_1679" gives
                // "Water_Heater" and "1679". Each name must contain an underscore, since a missing
                // one makes the Substring length -1.
                object[] row = { di.name.Substring(0, di.name.LastIndexOf("_")), di.name.Substring(di.name.LastIndexOf("_") + 1), di.description };
                dataGridView1.Rows.Add(row);

            }
            dataGridView1.Refresh();
            for (int i = 0; i < Constants.rules.Count; i++)
            {

                // Cells follow the nine designer columns: select, IF, TriggerDevice, Trigger,
                // value, THEN, TargetDevice, EVENT and the hidden ID. The ID cell is how edit
                // handlers and isSelected find the rule behind a row.
                object[] row = { null, "IF", null, null, null, "THEN", null, null, Constants.rules[i].ID };

                // Signal rules show their device and API; sensor rules show the sensor's device as
                // Name_SN and the trigger text.
                if (!Constants.rules[i].iftype)
                {
                    row[2] = Constants.rules[i].device;
                    row[3] = Constants.rules[i].api;

                }
                else
                {
                    row[2] = Constants.rules[i].sensor.device.Name + "_" + Constants.rules[i].sensor.device.SN;
                    // Triggers rewritten by changeRange to "var in [l,h]" already start with the
                    // variable, so only plain triggers get it prefixed: ">90" on water_level shows
                    // as "water_level>90".
                    if (Constants.rules[i].trigger.Contains("in ["))
                        row[3] = Constants.rules[i].trigger;
                    else
                        row[3] = Constants.rules[i].sensor.vname + Constants.rules[i].trigger;
                }
                
                row[6] = Constants.rules[i].targetDevice;
                // The action shows parameters from getPara in brackets only when the rule has any.
                if (Constants.rules[i].para.Count > 0)
                    row[7] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                else
                    row[7] = Constants.rules[i].taretAPI;
                dataGridView2.Rows.Add(row);
                // Rules whose values were changed by a repair pass are drawn red and bold across
                // all nine cells. Rows[i] relies on rows being added in the same order as
                // Constants.rules.
                if (Constants.rules[i].edit)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        dataGridView2.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                        dataGridView2.Rows[i].Cells[j].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    }
                    
                }
                // The old threshold appears as the value cell's tooltip, which CellMouseEnter
                // shows for the whole row.
                if (Constants.rules[i].pre_value != ""&&Constants.rules[i].edit)
                {
                   
                    dataGridView2.Rows[i].Cells["value"].ToolTipText = "Previous Value:" + Constants.rules[i].pre_value;
                }


            }
            dataGridView2.Refresh();
            this.Refresh();
        }
        /// <summary>
        /// View shown after an unsafe result. It hides rule and policy inputs, Check and the mode
        /// choice, shows button12 and button14, and makes the value column visible so thresholds
        /// can be edited.
        /// </summary>
        private void repaint2()
        {
            lb_THEN.Visible = lb_IF.Visible = cb_trigger_device.Visible = cb_trigger_signal.Visible = cb_action_device.Visible = cb_action_api.Visible = false;
            tb_trigger.Visible = false;
            comboBox2.Visible = comboBox3.Visible = textBox1.Visible = button1.Visible = false;
            // Operators used to split a trigger into operator and number; Split removes them and
            // keeps the non-empty remainder.
            string[] ops = { "<=", ">=", "==", "<", ">" };
            button11.Visible = false;
            button15.Visible = false;            
            lb_addrule.Visible = false;
            button14.Visible = true;
            button12.Visible = true;
            radioButton1.Visible = radioButton2.Visible = radioButton3.Visible = false;
            dataGridView2.Rows.Clear();
            dataGridView2.Columns[4].Visible = true;
            for (int i = 0; i < Constants.rules.Count; i++)
            {

                object[] row = { null, "IF", null, null, null, "THEN", null, null,Constants.rules[i].ID };
                if (!Constants.rules[i].iftype)
                {
                    row[2] = Constants.rules[i].device;
                    row[3] = Constants.rules[i].api;

                }
                else
                {
                    row[2] = Constants.rules[i].sensor.device.Name + "_" + Constants.rules[i].sensor.device.SN;
                    // The first non-empty piece of the split is the threshold; removing it leaves
                    // the operator. Example: ">90" on water_level gives Trigger "water_level>" and
                    // value "90". Replace drops every occurrence of that text, not only the last.
                    row[3] = Constants.rules[i].sensor.vname + Constants.rules[i].trigger.Replace(Constants.rules[i].trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0], "");
                    row[4] = Constants.rules[i].trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0];
                }

                row[6] = Constants.rules[i].targetDevice;
                if (Constants.rules[i].para.Count > 0)
                    row[7] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                else
                    row[7] = Constants.rules[i].taretAPI;
                dataGridView2.Rows.Add(row);
                if (Constants.rules[i].edit)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        dataGridView2.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                        dataGridView2.Rows[i].Cells[j].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    }
                }
                if (Constants.rules[i].pre_value != "" && Constants.rules[i].edit)
                {

                    dataGridView2.Rows[i].Cells["value"].ToolTipText = "Previous Value:" + Constants.rules[i].pre_value;
                }

            }

            dataGridView2.Refresh();
            this.Refresh();
        }
        /// <summary>
        /// Sets the value of the first parameter whose Name equals id; an unknown id changes
        /// nothing.
        /// </summary>
        private void changevalue(string id, string value)
        {
            foreach (Para p in Constants.Paras)
            {
                if (p.Name == id)
                {
                    p.Value = value;
                    break;
                }
            }
        }
        /// <summary>
        /// Returns each automaton in list, other than auto itself (matched by Name), that shares at
        /// least one sync label with auto; each appears once even if several labels match.
        /// </summary>
        private List<Automata.Automata> getRelatedAuto(Automata.Automata auto, List<Automata.Automata> list)
        {
            List<Automata.Automata> res = new List<IFTTTUI.Automata.Automata>();
            foreach (string label in auto.Synclabs)
            {
                foreach (var item in list)
                {
                    if (item.Name == auto.Name)
                        continue;
                    else
                    {
                        if (item.Synclabs.Contains(label))
                        {
                            if (!res.Contains(item))
                                res.Add(item);
                        }

                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Prepares automaton targets and conditions before the model text is generated. In
        /// minimize mode only automata linked through shared sync labels to a non-Trigger automaton
        /// with a target are kept. Then defaults are filled and user policy entries override
        /// targets.
        /// </summary>
        private void finaly()
        {
            if (Constants.min)
            {
                List<Automata.Automata> toMin = new List<IFTTTUI.Automata.Automata>();
                foreach (var a in Constants.automatas)
                {
                    // Seeds the worklist with non-Trigger automata that already have a target.
                    if (!a.Name.Contains("Trigger") && a.target != null && a.target !="")
                    {
                        toMin.Add(a);
                    }
                }
                // A copy is kept because getRelatedAuto must search the full set while
                // Constants.automatas is being rebuilt.
                List<Automata.Automata> tempauto = new List<IFTTTUI.Automata.Automata>(Constants.automatas);
                Constants.automatas.Clear();
                // Worklist walk over sync-label links: if A has a target and shares a label with
                // B, and B with C, all three stay; D sharing no label with them is dropped. Items
                // already queued or kept are skipped, so each automaton is added once.
                while(toMin.Count>0)
                {
                    Automata.Automata auto = toMin[0];
                    // An empty target becomes the initial state; a null target is left as it is.
                    if (auto.target == "")
                        auto.target = auto.Init;
                    Constants.automatas.Add(auto);                    
                    List<Automata.Automata> relatedList = getRelatedAuto(auto, tempauto);
                    foreach (var item in relatedList)
                    {
                        if (toMin.Contains(item) || Constants.automatas.Contains(item))
                            continue;
                        else
                            toMin.Add(item);
                    }
                    toMin.RemoveAt(0);
                }
            }
            // Trigger automata without a target get "Ready", and a null condition becomes "" for
            // every automaton, so the generated text never has null parts.
            foreach (var auto in Constants.automatas)
            {
                if (auto.Name.Contains("Trigger") && (auto.target == null || auto.target == ""))
                {
                    auto.target = "Ready";
                }
                if (auto.condition ==null)
                {
                    auto.condition = "";
                }
            }
            // Policy entries are applied last, so they win over the defaults. "Valve_0198#Opened"
            // sets that automaton's target and clears its condition; a third part also sets the
            // condition. Only the first automaton with that Name is changed, and entries with
            // other part counts are ignored.
            foreach (string str in policyList)
            {
                string[] sp = str.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                if (sp.Length == 2)
                {
                    foreach (var a in Constants.automatas)
                    {
                        if (a.Name == sp[0])
                        {
                            a.target = sp[1];
                            a.condition = "";
                            break;
                        }
                    }
                }
                else if (sp.Length == 3)
                {
                    foreach (var a in Constants.automatas)
                    {
                        if (a.Name == sp[0])
                        {
                            a.target = sp[1];
                            a.condition = sp[2];
                            break;
                        }
                    }
                }
            }
            
        }


        /// <summary>
        /// Close handler wired by the designer; does nothing.
        /// </summary>
        private void UserUI_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Check button. Does nothing until devices are loaded. It clears red markers, rebuilds all
        /// automata from the rules, prepares targets and the policy, and runs the checker, timing
        /// the run to the console.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (Constants.devices.Count == 0)
                return;       
            foreach (Rule r in Constants.rules)
            {
                r.edit = false;
                r.pre_value = "";
            }
            // Automata are rebuilt from scratch, in the order devices, sensors, rules, so each
            // check reflects the current rule triggers.
            Constants.automatas.Clear();
            Translation.translateToAuto();
            Translation.translateSensor();
            Translation.translateRule();
            foreach (Automata.Automata auto in Constants.automatas)
            {
                if (path == "Resources/Test/ATC.xml")
                    auto.process2();
                else
                    auto.process();
            }
            // loadPolicy runs before finaly, so the user's policyList entries override what it
            // sets.
            Constants.loadPolicy();
            finaly();
            // The relation is reset to empty so constraints added by an earlier addPara2 call do
            // not carry into a plain check.
            string relation = "";
            Constants.relation = relation;
            String smv = Translation.generate(relation);
            Checker check = new Checker();
            DateTime start = System.DateTime.Now;
            string res = check.doCheck(smv);
            DateTime end = System.DateTime.Now;
            TimeSpan sp = end.Subtract(start);
            Console.WriteLine("check cost time {0}ms.", sp.TotalMilliseconds);
            // "ok" means the policy state cannot be reached. "reachable" switches to the repair
            // view with editable thresholds. Any other result gives no message.
            if (res == "ok")
            {
                if (MessageBox.Show("The system is safe！", "Congratulation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    return;
                }

            }
            else if (res == "reachable")
            {

                findError = true;
                repaint2();
                if (MessageBox.Show("The system is not safe！\n(the specfication is reachable!)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    MessageBox.Show("Please try to fix your rules!\nOr,you can use our tool to do so!", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            

        }
        /// <summary>
        /// Fixed value bounds per device type for sensor thresholds, used as parameter bounds in
        /// addPara and as interval ends in addPara2. Unknown types leave both "". For Air_Purifier
        /// the bound depends on the variable: PM2_5 is 0..150, CO_level 0..300, any other variable
        /// "".
        /// </summary>
        private void range(string type,out string l, out string r ,string var)
        {
            l = r = "";
            if (type == "Humidifier")
            {
                l = "0";
                r = "80";

            }
            if (type == "GPS")
            {
                l = "0";
                r = "200";

            }
            if (type == "Clock")
            {
                l = "0";
                r = "1440";

            }
            if (type =="Gas_Detector")
            {
                l = "0";
                r = "30";
            }
            if (type == "Smoke_Detector")
            {
                l = "0";
                r = "30";
            }
            if(type == "Air_Purifier")
            {
                if(var =="PM2_5")
                {
                    l = "0";
                    r= "150";
                }
                else if( var =="CO_level")
                {
                    l = "0";
                    r = "300";
                }
            }
            if(type == "AC_Cooler")
            {
                l = "0";
                r = "40";
            }
            if(type =="Outside_Light_Sensor")
            {
               l = "0";
               r = "30";
            }
            if(type == "Outside_Temperature_Sensor")
            {
                l = "0";
                r = "40";
            }
        }

        /// <summary>
        /// Turns one sensor rule's threshold into a solver parameter named para_&lt;ID&gt;,
        /// starting at the current threshold, bounded by lv and rv. It then rewrites matching
        /// triggers to use the name and rebuilds that sensor's automaton with the parameter added.
        /// </summary>
        private void addPara(Rule rule)
        {

            string[] ops = { "<=", ">=", "==", "<", ">" };
            Para p = new Para();
            p.Name = "para_" + rule.ID;
            // Removing the operators leaves the threshold: ">90" gives "90".
            p.Value = rule.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0];
            p.lValue = rule.lv;
            p.rValue = rule.rv;
            Constants.Paras.Add(p);
            string para = "";
            // Builds the sensor label from device, variable, encoded trigger and a suffix.
            // Two-character operators are encoded first, so "<=" becomes "LE" instead of "LT=".
            // Example: Humidifier 0275, water_level, ">90", count 1 gives
            // "sensor_Humidifier_0275_water_level_GT90_1". In merge mode the suffix is user_para
            // as 0 or 1 instead of the sensor count.
            if (Constants.merge)
            {
                para = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname
                + "_" + rule.trigger.Replace("<=","LE").Replace(">=","GE").Replace("<","LT").Replace(">","GT").Replace("!=","NE").Replace("==","EQ") 
                + "_" + Convert.ToInt32(rule.user_para);
            }
            else
            {
                para = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname
              + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ")
              + "_" + rule.sensor.count;

            }
           foreach(Rule r in Constants.rules)
            {
                if(Constants.merge)
                {
                    if(r.iftype)
                    {
                        if(r.sensor.device ==rule.sensor.device&&r.sensor.vname==rule.sensor.vname&&r.user_para&&r.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0]==p.Value)
                        {
                            // In merge mode every user-tunable rule on the same device, variable
                            // and threshold is pointed at this one parameter. Replace swaps every
                            // occurrence of the threshold text, so ">90" with para_1003 becomes
                            // ">para_1003".
                            r.pre_value = p.Value;
                            r.trigger = r.trigger.Replace(p.Value,p.Name);
                        }
                    }
                }
                else
                {
                    // Outside merge mode only this rule's trigger is rewritten.
                    if (r.ID == rule.ID)
                    {
                        r.pre_value = p.Value;
                        r.trigger = r.trigger.Replace(p.Value, p.Name);
                    }
                }
            }
            // Only the first automaton that has a sensor and is named after the rule's device is
            // cleared, given the parameter and reprocessed; if automata are empty, nothing happens
            // here.
            foreach (Automata.Automata auto in Constants.automatas)
            {
                if (auto.hasSensor && auto.Name == rule.sensor.device.Name + "_" + rule.sensor.device.SN)
                {
                    auto.clear();
                    auto.addPara(para, p.Name, p.Value);
                    if (path == "Resources/Test/ATC.xml")
                        auto.process2();
                    else
                        auto.process();
                    break;
                }
            }
        }
       /// <summary>
       /// Interval version of addPara for "&lt;" or "&gt;" triggers: creates a low and a high
       /// parameter per rule and rewrites triggers to a closed range. For a "&lt;600" Clock rule
       /// (lv 0, rv 1440), high starts at 600 and low at 0. For a "&gt;" rule, low starts at the
       /// threshold and high at rv. Automata are not touched here; changeRange rebuilds them
       /// afterwards.
       /// </summary>
       private void addPara2(Rule rule)
        {
            string[] ops = { "<=", ">=", "==", "<", ">" };
            Para p = new Para();
            Para p2 = new Para();
            if(rule.trigger.Contains(">"))
            {
                p.Name = "para_" + rule.ID + "_low";
                p.Value = rule.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0];
                p.lValue = rule.lv;
                p.rValue = rule.rv;
                Constants.Paras.Add(p);
                p2.Name = "para_" + rule.ID + "_high";
                p2.Value = rule.rv;               
                p2.lValue = rule.lv;
                p2.rValue = rule.rv;
                Constants.Paras.Add(p2);
            }
            else
            {
                p.Name = "para_" + rule.ID + "_high";
                p.Value = rule.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0];
                p.lValue = rule.lv;
                p.rValue = rule.rv;
                Constants.Paras.Add(p);
                p2.Name = "para_" + rule.ID + "_low";
                p2.Value = rule.lv;
                p2.lValue = rule.lv;
                p2.rValue = rule.rv;
                Constants.Paras.Add(p2);
            }
            // Adds "low<=high" for this rule to the shared relation, joining with " and ", so the
            // solver keeps each interval well formed.
            if (Constants.relation == "")
                Constants.relation = "para_" + rule.ID + "_low<=para_" + rule.ID + "_high";
            else
                Constants.relation += " and para_" + rule.ID + "_low<=para_" + rule.ID + "_high";
            string para = "";
            if (Constants.merge)
            {
                para = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname
                    + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ")
                    + "_" + Convert.ToInt32(rule.user_para);

            }
            else
            {
                para = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname
                    + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ")
                    + "_" + rule.sensor.count;

            }
            // The '&' in the rewritten trigger marks it as an interval for changeRange's
            // write-back. In merge mode every tunable rule on the same device and variable uses
            // this rule's pair, whatever its threshold.
            foreach (Rule r in Constants.rules)
            {
                if (Constants.merge)
                {
                    if (r.iftype)
                    {
                        if (r.sensor.device == rule.sensor.device && r.sensor.vname == rule.sensor.vname && r.user_para)
                        {
                            r.pre_value = p.Value;
                            string var = r.sensor.vname;
                            r.trigger = var + ">=para_"+rule.ID+"_low&"+var +"<=para_"+rule.ID+"_high";
                        }
                    }
                }
                else
                {
                    if (r.ID == rule.ID)
                    {
                        r.pre_value = p.Value;
                        string var = r.sensor.vname;
                        r.trigger = var + ">=para_" + rule.ID + "_low&" + var + "<=para_" + rule.ID + "_high";
                    }
                }
            }
        }

        /// <summary>
        /// Reads the checkbox in column 0 of the row whose hidden ID matches; an unset checkbox
        /// counts as false, and false is returned when no row matches.
        /// </summary>
        private bool isSelected(string ID)
        {
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                if (row.Cells["ID"].Value.ToString() == ID)
                {
                    return Convert.ToBoolean(row.Cells[0].Value);
                }
            }

            return false;
        }

        /// <summary>
        /// Repair pass, only after a "reachable" check. It rebuilds automata as Check does, turns
        /// every tunable sensor threshold into a parameter, and asks the checker to solve them.
        /// Solved values are then written back into triggers and sensor automata. "error" falls
        /// back to interval parameters in changeRange; other results show the repair view again.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (findError)
            {
                foreach (Rule r in Constants.rules)
                {
                    r.edit = false;
                    r.pre_value = "";
                }
                Constants.automatas.Clear();
                Translation.translateToAuto();
                Translation.translateSensor();
                Translation.translateRule();
                foreach (Automata.Automata auto in Constants.automatas)
                {
                    if (path == "Resources/Test/ATC.xml")
                        auto.process2();
                    else
                        auto.process();
                }
                Constants.loadPolicy();
                finaly();
                for (int i = 0; i < Constants.rules.Count; i++)
                {
                    if(Constants.rules[i].iftype)
                    {
                        if(Constants.merge)
                        {
                            // In merge mode one addPara call already rewrites every rule on the
                            // same sensor variable and threshold, so rules whose trigger already
                            // holds "para" are skipped.
                            if (Constants.rules[i].user_para&&!Constants.rules[i].trigger.Contains("para"))
                            {
                                addPara(Constants.rules[i]);
                            }
                        }
                        else
                        {
                            // Outside merge mode every tunable rule gets its own parameter.
                            if (Constants.rules[i].user_para)
                                addPara(Constants.rules[i]);
                        }
                    }
                }
                // addPara adds no relation, so this is whatever Constants.relation holds from
                // earlier steps.
                String smv = Translation.generate(Constants.relation);             
                Checker check = new Checker();
                DateTime start = System.DateTime.Now;
                string res = check.doCheck(smv);
                DateTime end = System.DateTime.Now;
                TimeSpan sp = end.Subtract(start);
                Console.WriteLine("fix cost time {0}ms.", sp.TotalMilliseconds);
                if (res == "ok")
                {
                    //确定按钮的触发事件
                    if (MessageBox.Show("The system is safe！","Congratulation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                    }
                }
                else if (res == "fine")
                {
                    // Each solver line has any '#' dropped and is split at a tab into name and
                    // value: "para_1003\t85" sets para_1003 to "85".
                    List<string> datalist = check.getPara();
                    
                    foreach (string data in datalist)
                    {
                        string[] d = data.Replace("#","").Split('\t');
                        changevalue(d[0], d[1]);
                    }
                }
                else if(res=="error")
                {
                    
                }
                // Parameter names sit at the end of triggers after addPara, so EndsWith finds
                // them. ">para_1003" becomes ">85", and the rule is marked red when the value
                // differs from its old threshold. In merge mode every rule sharing the parameter
                // is rewritten; otherwise only the first.
                foreach(Para p in Constants.Paras)
                {
                    // Local values; this ruleID hides the field of the same name. If no rule
                    // matched, device stays "" and no automaton is rebuilt.
                    string ruleID = "";
                    string device = "";
                    foreach(Rule r in Constants.rules)
                    {
                        if(r.iftype)
                        {
                            if(r.trigger.EndsWith(p.Name))
                            {
                                if (p.Value != r.pre_value)
                                    r.edit = true;
                                r.trigger = r.trigger.Replace(p.Name, p.Value);
                                ruleID = r.ID;
                                device = r.sensor.device.Name + "_" + r.sensor.device.SN;
                                if (!Constants.merge)
                                    break;
                            }
                        }
                    }
                    foreach(Automata.Automata auto in Constants.automatas)
                    {
                        if(auto.hasSensor && auto.Name ==device)
                        {
                            auto.clear();
                            // The sensor automaton drops the parameter in favour of its value and
                            // is reprocessed with process, not process2, even for the ATC script.
                            auto.removePara(ruleID,p.Name, p.Value);
                            auto.process();
                            break;
                        }
                    }
                }
                // Parameters are emptied so the next pass starts with none.
                Constants.Paras.Clear();
                if (res == "error")
                {
                    changeRange();
                }
                else
                    repaint2();
            }
        }
       /// <summary>
       /// Fallback when single thresholds cannot be solved. Each tunable "&lt;"/"&gt;" rule gets a
       /// low/high interval (addPara2); other rules get a single parameter. Automata are then
       /// rebuilt from the rewritten triggers, checked, and solved values written back as "var in
       /// [l,h]".
       /// </summary>
       private void changeRange()
        {
           
           
            foreach (Rule r in Constants.rules)
            {
                r.edit = false;
                r.pre_value = "";
            }
            // Automata are emptied first, so addPara's automaton step finds nothing here; the
            // rebuild after the loop builds them with the parameter names already in the triggers.
            Constants.automatas.Clear();
            for (int i = 0; i < Constants.rules.Count; i++)
            {
                if (Constants.rules[i].iftype)
                {
                    if (Constants.merge)
                    {
                        // Merge mode skips rules already rewritten by an earlier rule on the same
                        // sensor variable.
                        if (Constants.rules[i].user_para && !Constants.rules[i].trigger.Contains("para"))
                            if (Constants.rules[i].trigger.Contains("<") || Constants.rules[i].trigger.Contains(">"))
                                addPara2(Constants.rules[i]);
                            else
                                addPara(Constants.rules[i]);
                    }
                    else
                    {
                      if (Constants.rules[i].user_para)
                          if (Constants.rules[i].trigger.Contains("<") || Constants.rules[i].trigger.Contains(">"))
                             addPara2(Constants.rules[i]);
                          else
                            addPara(Constants.rules[i]);
                    }
                }
            }
            Translation.translateToAuto();
            Translation.translateSensor();
            Translation.translateRule();
            foreach(Automata.Automata auto in Constants.automatas)
            {
                if (path == "Resources/Test/ATC.xml")
                    auto.process2();
                else
                    auto.process();
            }
            Constants.loadPolicy();
            finaly();
            // The relation now holds each interval's low<=high constraint from addPara2.
            String smv = Translation.generate(Constants.relation);
            Checker check = new Checker();
            DateTime start = System.DateTime.Now;
            string res = check.doCheck(smv);
            DateTime end = System.DateTime.Now;
            TimeSpan sp = end.Subtract(start);
            Console.WriteLine("fix cost time {0}ms.", sp.TotalMilliseconds);
            if (res == "ok")
            {
                //确定按钮的触发事件
                if (MessageBox.Show("The system is safe！", "Congratulation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {

                }
            }
            else if (res == "fine")
            {
                List<string> datalist = check.getPara();

                foreach (string data in datalist)
                {
                    // Each raw solver line is echoed to the console before being applied.
                    System.Console.WriteLine(data);
                    string[] d = data.Replace("#", "").Split('\t');
                    changevalue(d[0], d[1]);
                }
            }
            else if (res == "error")
            {
                if (MessageBox.Show("Sorry,we can not fix this case！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {

                }
            }
            // Writes values back. Interval triggers, marked by '&', become "temperature in
            // [20,40]" from their low and high parameters; a missing parameter leaves that bound
            // "". Single-parameter triggers get the value substituted; every rule rewritten here
            // is marked red.
            foreach(Rule r in Constants.rules)
            {
                if(r.iftype)
                {
                    if(r.trigger.Contains("para"))
                        {
                            string l="";
                            string h="";
                            if(r.trigger.Contains("&"))
                            {
                                foreach (Para para in Constants.Paras)
                                {
                                    if (para.Name == "para_" + r.ID + "_low")
                                    {
                                        l = para.Value;
                                    }
                                    if (para.Name == "para_" + r.ID + "_high")
                                    {
                                        h = para.Value;
                                    }
                                }
                                r.trigger = r.sensor.vname + " in [" + l + "," + h + "]";
                                r.edit = true;
                            }

                            else
                            {
                                foreach (Para p in Constants.Paras)
                                {
                                    if (r.trigger.Contains(p.Name))
                                    {
                                        if (p.Value != r.pre_value)
                                            r.edit = true;
                                        r.trigger = r.trigger.Replace(p.Name, p.Value);
                                        r.edit = true;
                                        if (!Constants.merge)
                                            break;
                                    }

                                }
                            }
                        }
                    }
                }
            // Automata are dropped and the normal view is shown with the new ranges; Check is
            // hidden afterwards.
            Constants.automatas.Clear();
            repaint();
            button11.Visible = false;
        }

        /// <summary>
        /// General mode clears the minimize, merge and more flags and, when a script is loaded,
        /// reloads it, so thresholds rewritten by earlier repair passes go back to the script's
        /// values.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                Constants.min = false;
                Constants.merge = false;
                Constants.more = false;
                if (path != "")
                {
                    clear();
                    process(path);

                }
            }
        }

        /// <summary>
        /// Minimize mode: finaly keeps only automata linked to ones with targets. No reload.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                Constants.min = true;
                Constants.merge = false;
                Constants.more = false;

            }
        }

        /// <summary>
        /// Merge mode also minimizes, and makes addPara and addPara2 share one parameter across
        /// rules on the same sensor variable.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                Constants.min = true;
                Constants.merge = true;
                Constants.more = false;
            }
        }

        /// <summary>
        /// Sets all three flags, including more.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                Constants.min = true;
                Constants.merge = true;
                Constants.more = true;
            }
        }

        /// <summary>
        /// After a value cell edit, the old threshold text inside the rule's trigger is replaced by
        /// the new one: "&gt;90" edited to "75" becomes "&gt;75". A changed value shows button15 so
        /// the user can check again. Both edit fields are reset afterwards.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex >=0)
            {
                string newValue = dataGridView2.Rows[e.RowIndex].Cells["value"].Value.ToString();
                // A cleared cell gets its threshold back, so the trigger keeps one.
                if (newValue == "")
                    dataGridView2.Rows[e.RowIndex].Cells["value"].Value = newValue = preValue;
                // The hidden ID column links the row back to its rule.
                ruleID = dataGridView2.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                if (preValue != newValue)
                {
                    button15.Visible = true;                  
                }
                foreach(Rule r in Constants.rules)
                {
                    if (r.ID == ruleID)
                        r.trigger = r.trigger.Replace(preValue, newValue);
                }
                ruleID = "";
                preValue = "";
            }
        }

        /// <summary>
        /// Records which rule is edited and its current threshold so CellEndEdit can substitute it.
        /// </summary>
        private void dataGridView2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
               // A rule with no threshold has nothing to edit.
               if (dataGridView2.Rows[e.RowIndex].Cells["value"].Value == null)
               {
                   e.Cancel = true;
                   return;
               }
               // The ID and old value must be captured here, before the cell changes.
               ruleID = dataGridView2.Rows[e.RowIndex].Cells["ID"].Value.ToString();
               preValue = dataGridView2.Rows[e.RowIndex].Cells["value"].Value.ToString();
               
            }
        }

        /// <summary>
        /// Toggles the select checkbox of every row that has a threshold; rows without one keep
        /// their state.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                if (row.Cells["value"].Value != null)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == false)
                        row.Cells[0].Value = true;
                    else
                        row.Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Opens FixConfigure modally.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            FixConfigure f = new FixConfigure();
            f.ShowDialog();
        }

        /// <summary>
        /// Fixes the window to its current size and sets tooltip timings. Checking is enabled only
        /// on a 64-bit Unix system where both the local redlog check and Checker.CheckEnv pass. In
        /// that case the redlog setup button is hidden. If a check fails there, button2 stays
        /// visible so the folder can be chosen. On other systems both are unavailable.
        /// </summary>
        private void UserUI_Load(object sender, EventArgs e)
        {
            this.MinimumSize = this.MaximumSize = Size;
            dataGridView2.EditMode = DataGridViewEditMode.EditOnEnter;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.IsBalloon = true;
            OperatingSystem os = Environment.OSVersion;
            PlatformID p = os.Platform;
            if ( Environment.Is64BitOperatingSystem && p== PlatformID.Unix )
            {
                Checker check = new Checker();
                if (!checkEnv() || !check.CheckEnv())
                {
                    button11.Enabled = false;
                }
                else
                    button2.Visible = false;
            }
            else
            {
                button2.Visible = false;
                button11.Enabled = false;
            }
        }
        /// <summary>
        /// 检查redlog的环境是否正确配置
        /// </summary>
        /// <returns></returns>
        private bool checkEnv()
        {
            // True only when the config file and bin/bach and bin/smt exist and the folder on the
            // config's first line, after the "redlog:" prefix, holds redcsl. Example:
            // "redlog:/usr/reduce/bin" checks for "/usr/reduce/bin/redcsl".
            if(File.Exists("config/redlog.txt")&&File.Exists("bin/bach")&&File.Exists("bin/smt"))
            {
                String[] lines = File.ReadAllLines("config/redlog.txt");
                string redlog_path = lines[0].Substring("redlog:".Length).Replace("\r\n", "");
                if (File.Exists(redlog_path + "/redcsl"))
                    return true;
                else
                    return false;
            }
            
            return false;
        }

        /// <summary>
        /// Hovering any cell shows the row's value-cell tooltip, so the previous threshold shows
        /// across the whole row.
        /// </summary>
        private void dataGridView2_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0&&e.ColumnIndex>=0)
            {
                toolTip.SetToolTip(dataGridView2, dataGridView2.Rows[e.RowIndex].Cells["value"].ToolTipText);
            }
        }

        /// <summary>
        /// Leaving a cell removes the tooltip text.
        /// </summary>
        private void dataGridView2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                toolTip.RemoveAll();
            }
        }

        /// <summary>
        /// Paint handler wired by the designer; draws nothing.
        /// </summary>
        private void splitContainer3_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handler wired by the designer; does nothing.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Scenario selector: clears everything, sets the policy label and script path for the
        /// chosen item, then processes the script. An item with no case keeps the previous path, so
        /// that script is reloaded.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            ComboBox cb = (ComboBox)sender;
            string s = cb.SelectedItem.ToString();
            clear();
            switch(s)
            {
                case "Case 1":
                    lb_policy.Text = "Policy:Humidifier_0275.Prepare{waterlevel>90}&&Valve_0198.Opened";
                    path = "Resources/Test/Case1.xml";
                    break;
                case "SC-1":
                    lb_policy.Text = "Policy:Water_Heater_1679.Heating\n&&GPS_1537.Running{distence<15}";
                    path = "Resources/Test/Case2.xml";
                    break;
                case "SC-2":
                    lb_policy.Text = "Policy:Bathtube_2565.Ready{temperature<40}";
                    path = "Resources/Test/Case3.xml";
                    break;
                case "SC-3":
                    lb_policy.Text = "Policy: Air_Purifier_0001.Working{CO_level>200}\n&&ALARM_0002.On";
                    path = "Resources/Test/Case4.xml";
                    break;
                case "SC-3-2":
                    lb_policy.Text = "Policy: Air_Purifier_0001.Working{CO_level>200}\n&&ALARM_0002.On";
                    path = "Resources/Test/Case_SC_3_2.xml";
                    break;
                case "SC-4":
                    lb_policy.Text = "Policy: ALARM_8675.Checking&&Door_5743.Open";
                    path = "Resources/Test/Case5.xml";
                    break;
                case "Case 6":
                    lb_policy.Text = "Policy: Router_0219.Connecting&&Phone_1992.Connected";
                    path = "Resources/Test/Case6.xml";
                    break;
                case "MS-1":
                    lb_policy.Text = "Policy: Smoke_Detector_0004.HIGH{smoke_level>23}";
                    path = "Resources/Test/MSRA1.xml";
                    break;
                case "MS-2":
                    lb_policy.Text = "Policy: Gas_Detector_0005.HIGH{gas_level>23}";
                    path = "Resources/Test/MSRA2.xml";
                    break;
                case "MS-3":
                    lb_policy.Text = "Policy: AC_Cooler_0007.Working{temperature>27}";
                    path = "Resources/Test/MSRA3.xml";
                    break;
                case "MS-4":
                    lb_policy.Text = "Policy: AC_Cooler_0007.Working{temperature>29}";
                    path = "Resources/Test/MSRA4.xml";
                    break;
                case "ISY":
                    lb_policy.Text = "Policy: Clock0001.ON{t==1210}&&...&&BedRoom_Light.OFF&&...";
                    path = "Resources/Test/ATC.xml";
                    break;
            }
            // Runs after the switch so the path chosen above is loaded with the current mode
            // flags.
            process(path);
        }

        /// <summary>
        /// Fills comboBox3 with the working modes of the device picked for a policy condition.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            comboBox3.Items.Clear();
            comboBox3.Text = "";
            string name = cb.SelectedItem.ToString();
            foreach (Device d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == name)
                {
                    foreach (WorkingMode w in d.WorkModes)
                        comboBox3.Items.Add(w.Name);
                    break;
                }
            }
        }

        /// <summary>
        /// True when the expression contains the name of any internal variable of that device:
        /// "water_level&gt;90" passes for a device with water_level. It only checks for the text
        /// and does not parse the expression.
        /// </summary>
        private bool checkCondition(string device,string var)
        {
            foreach(Device d in Constants.devices)
            {
                if(d.Name+"_" +d.SN ==device)
                {
                    foreach(InternalVariable v in d.InterVariables)
                    {
                        if (var.Contains(v.Name))
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Adds a policy condition. It needs a device and a state; a condition, if typed, must name
        /// one of the device's variables, or all inputs are reset with an error. The label is
        /// rebuilt, and the entry goes into policyList for finaly.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (comboBox2.SelectedItem == null || comboBox3.SelectedItem == null)
                return;
            if (textBox1.Text != "" && !checkCondition(comboBox2.SelectedItem.ToString(),textBox1.Text))
            {
                comboBox3.Items.Clear();
                comboBox2.Text = "";
                comboBox3.Text = "";
                textBox1.Text = "";
                MessageBox.Show("The input is not a valid expression!","Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string device = comboBox2.SelectedItem.ToString();
            string state = comboBox3.SelectedItem.ToString();
            if (lb_policy.Text == "")
            {
                lb_policy.Text = "Policy:" + comboBox2.SelectedItem.ToString() + "." + comboBox3.SelectedItem.ToString();
                if (textBox1.Text != "")
                    lb_policy.Text += "{" + textBox1.Text + "}";
            }
            else
            {
                string text = lb_policy.Text;
                // Splitting on single '&' turns each "&&" into an empty piece, skipped below:
                // "Policy:A.On&&B.Off" gives "Policy:A.On", "" and "B.Off".
                string[] data = text.Split(new char[] { '&' });
                lb_policy.Text = "Policy:";
                bool find = false;
                int l = 0;
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] == "")
                        continue;
                    // A piece naming the same device is replaced, so one device keeps one
                    // condition on the label.
                    if (data[i].Contains(device))
                    {
                        if(textBox1.Text=="")
                        data[i]=device+"."+state;
                        else
                            data[i]=device + "."+state +"{"+textBox1.Text+"}";
                        find = true;
                    }
                    l += data[i].Length;
                    
                    // Running length decides line breaks: after more than 20 characters a newline
                    // is added and the count starts over.
                    if(l> 20)
                    {
                        lb_policy.Text += "\n";
                        l = 0;
                    }
                    // The first piece still carries "Policy:" and replaces the label text; later
                    // pieces are joined with "&&".
                    if (i == 0)
                        lb_policy.Text = data[i];
                    else
                        lb_policy.Text += "&&" + data[i];
                }
                if (!find)
                {
                    // The length count includes braces even when no condition is typed.
                    string add = device + "." + state + "{" + textBox1.Text + "}";
                    l += add.Length;
                    
                    if (l > 20)
                    {
                        lb_policy.Text += "\n";
                        l = 0;
                    }
                    if(textBox1.Text =="")
                     lb_policy.Text += "&&" + device + "." + state;
                    else
                        lb_policy.Text += "&&" + device + "." + state +"{"+textBox1.Text+"}";
                }
            }
            // policyList records every addition, even one that replaced a piece on the label.
            if (textBox1.Text != "")
                policyList.Add(comboBox2.SelectedItem.ToString() + "#" + comboBox3.SelectedItem.ToString() + "#" + textBox1.Text);
            else
                policyList.Add(comboBox2.SelectedItem.ToString() + "#" + comboBox3.SelectedItem.ToString());
            textBox1.Text = "";
            comboBox3.Items.Clear();
            comboBox2.Text = "";
            comboBox3.Text = "";
            this.Refresh();
        }

        /// <summary>
        /// Lists trigger choices for the picked device: accessible internal variables as
        /// "Sensor_&lt;name&gt;", then signal transitions and signal actuators.
        /// </summary>
        private void cb_trigger_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb_trigger_signal.Items.Clear();
            cb_trigger_signal.Text = "";
            string name = cb.SelectedItem.ToString();
            foreach (Device d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == name)
                {
                    foreach (InternalVariable v in d.InterVariables)
                    {
                        if(v.Access)
                            cb_trigger_signal.Items.Add("Sensor_"+v.Name);
                    }
                    foreach(Transition s in d.Transtions)
                    {
                        if (s.Signal)
                            cb_trigger_signal.Items.Add(s.Name);
                    }
                    foreach (Transition s in d.Attuators)
                    {
                        if (s.Signal)
                            cb_trigger_signal.Items.Add(s.Name);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Only "Sensor_" choices need a threshold, so the text box is shown just for them.
        /// </summary>
        private void cb_trigger_signal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            string var = cb.SelectedItem.ToString();
            if(var.Contains("Sensor_"))
            {
                tb_trigger.Visible = true;
                tb_trigger.Text = "";
            }
            else
            {
                tb_trigger.Visible = false;
                tb_trigger.Text = "";
            }
            this.Refresh();
        }

        /// <summary>
        /// Lists only actuator transitions flagged as signals as actions for the picked device.
        /// </summary>
        private void cb_action_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb_action_api.Items.Clear();
            cb_action_api.Text = "";
            string name = cb.SelectedItem.ToString();
            foreach (Device d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == name)
                {
                    foreach (Transition s in d.Attuators)
                        if(s.Signal)
                        cb_action_api.Items.Add(s.Name);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds a rule from the trigger and action boxes; all four must be chosen. The ID is the
        /// rule count plus 1000, so with three rules it is "1003". A sensor trigger also needs a
        /// threshold.
        /// </summary>
        private void lb_addrule_Click(object sender, EventArgs e)
        {
            if (cb_trigger_device.SelectedItem == null || cb_trigger_signal.SelectedItem == null || cb_action_device.SelectedItem == null || cb_action_api.SelectedItem == null)
                return;
            string td = cb_trigger_device.SelectedItem.ToString();
            string ts = cb_trigger_signal.SelectedItem.ToString();
            string cont = tb_trigger.Text;
            string ad = cb_action_device.SelectedItem.ToString();
            string aa = cb_action_api.SelectedItem.ToString();
            Rule r = new Rule();
            r.ID = (Constants.rules.Count + 1000).ToString();
            if (ts.Contains("Sensor_"))
                r.iftype = true;
            else
                r.iftype = false;
            if (!r.iftype)
            {
                r.device = td;
                r.api = ts;
            }
            else
            {
                // A sensor rule needs a threshold.
                if (cont == "")
                    return;
                // The matching sensor's count goes up, and the rule gets its own Sensor object
                // with that count; addPara uses the count to give each rule on one sensor a
                // distinct label.
                foreach(Sensor s in Constants.sensors)
                {
                    if(s.device.Name+"_"+s.device.SN ==td&&s.vname==ts.Replace("Sensor_",""))
                    {
                        s.count++;
                        r.sensor = new Sensor();
                        r.sensor.device = s.device;
                        r.sensor.vname = s.vname;
                        r.sensor.count = s.count;
                        break;
                    }
                }
                r.trigger = cont;
            }
          
            r.targetDevice = ad;
            r.taretAPI = aa;
            Constants.rules.Add(r);
            repaint();
        }

        /// <summary>
        /// Click handler wired by the designer; does nothing.
        /// </summary>
        private void lb_THEN_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens DeviceDetail for the device whose info name equals "dn_sn" rebuilt from the row.
        /// If none matches, the form opens without a device.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string dn = dataGridView1.Rows[e.RowIndex].Cells["dn"].Value.ToString();
            string sn = dataGridView1.Rows[e.RowIndex].Cells["sn"].Value.ToString();
            DeviceDetail f = new DeviceDetail();
            for(int i=0;i<Constants.devices.Count;i++)
                if (Constants.devices[i].deviceInfo.name == dn +"_"+sn)
                {
                    f.Device = Constants.devices[i];
                    break;
                }
            f.Show();
        }

        
        /// <summary>
        /// Lets the user choose the Reduce folder and writes "redlog:&lt;folder&gt;/bin" with
        /// backslashes turned to slashes: "C:\reduce" becomes "redlog:C:/reduce/bin". If redcsl is
        /// found there, the button is hidden, and Check is enabled once both environment checks
        /// pass.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "Please choose the folder of Reduce-algebra";
            if(folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string s = "redlog:"+folderBrowserDialog1.SelectedPath.Replace("\\","/")+"/bin";
                StreamWriter sw = new StreamWriter("config/redlog.txt");
                sw.Write(s);
                sw.Close();
                // The file is read back through the same prefix stripping as checkEnv, so the test
                // matches what later checks will see.
                String[] lines = File.ReadAllLines("config/redlog.txt");
                string redlog_path = lines[0].Substring("redlog:".Length).Replace("\r\n", "");
                if (File.Exists(redlog_path + "/redcsl"))
                {
                   button2.Visible = false;
                   Checker check = new Checker();
                   if (checkEnv() && check.CheckEnv())
                   {
                       button11.Enabled = true;
                   }
                }
            }
        }

     
       
    }

}
