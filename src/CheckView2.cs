/*
 * Shows a set of IF/THEN device rules, lets the user add rules and state policies, and runs an
 * external checker to decide whether a policy state can be reached, then tries to repair sensor
 * thresholds when it can. Loading runs clear, then process, then repaint: the script at path is
 * parsed into the static Constants lists, which every handler here reads and rewrites. The Check
 * button rebuilds the automata, applies the Minimize/Merge options and user policies in finaly,
 * and calls Checker.doCheck; a "reachable" result sets findError and switches to the repaint2
 * view. Auto Fix needs that flag: it turns each user-parameter sensor threshold into a named Para,
 * checks again, writes the values the checker returns back into the triggers and marks changed
 * rules in red. Because Constants is shared static state, clear must run before any reload or
 * rules and devices are added twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IFTTTUI;
using IFTTTUI.Model;
using IFTTTUI.Automata;



namespace IFTTTUI
{
    public partial class CheckView2 : Form
    {
        /// <summary>
        /// Built-in policy number: picks the label text in the constructor and is passed to
        /// Constants.loadPolicyById on every check or fix and to XMLWriter.addFixResult when the
        /// form closes.
        /// </summary>
        public int policy;
        /// <summary>
        /// Device list returned by Constants.getDevices in process; clear empties it.
        /// </summary>
        List<DeviceInfo> list = new List<DeviceInfo>();
        /// <summary>
        /// Set to true only when a check returns "reachable"; button12_Click does nothing while it
        /// is false, and clear resets it.
        /// </summary>
        private Boolean findError = false;
        /// <summary>
        /// Script path passed to process. It stays empty in the parameterless constructor, which
        /// stops radioButton1 from reloading; checks and fixes compare it with the ATC test file to
        /// choose process2 over process.
        /// </summary>
        private String path = "";
        private String ruleID = null;
        /// <summary>
        /// Value-cell text captured in CellBeginEdit. CellEndEdit uses it to find the old threshold
        /// inside the rule's trigger and to refill a cleared cell, then resets it to "".
        /// </summary>
        private String preValue = null;
        /// <summary>
        /// Run counters and accumulated seconds for check and fix runs; FormClosing reports them
        /// only when check_num is above zero.
        /// </summary>
        public int check_num = 0;
        public int fix_num = 0;
        public double check_time = 0;
        public double fix_time = 0;

        /// <summary>
        /// Single tooltip shared by the grid; CellMouseEnter sets its text and clear and
        /// CellMouseLeave remove it.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// User policies added by button1_Click_1 as "device_SN#mode" or
        /// "device_SN#mode#condition"; finaly reads them and process empties the list.
        /// </summary>
        private List<string> policyList = new List<string>();

        /// <summary>
        /// Loads no script here, so the grid and combo boxes stay empty and path stays "".
        /// </summary>
        public CheckView2()
        {
            InitializeComponent();

            lb_policy.Text = "";
            // Resets the static Constants lists left by any earlier form before anything is
            // loaded.
            clear();
        }
        /// <summary>
        /// Delegates to Checker.CheckEnv; UserUI_Load disables the Check button when this returns
        /// false.
        /// </summary>
        private bool checkEnv()
        {
            Checker c = new Checker();
            return c.CheckEnv();
        }

        /// <summary>
        /// Loads the fixed user test script. Policy 1, 2 or 3 sets the matching label text; any
        /// other number leaves the label empty.
        /// </summary>
        public CheckView2(int p)
        {
            InitializeComponent();
            clear();
            lb_policy.Text = "";
            policy = p;
            path = "Resources/Test/User.xml";
            switch (policy)
            {
                case 1:
                    lb_policy.Text = "Policy: Temperature in bedroom never above 27";
                    break;
                case 2:
                    lb_policy.Text = "Policy: Gas should never above 20";
                    break;
                case 3:
                    lb_policy.Text = "Policy: PM2.5 should never above 75";
                    break;
                default:
                    break;
            }
            // Runs after the label is set; process does not touch lb_policy.
            process(path);

        }
        /// <summary>
        /// Constants holds static lists shared across the program, so they are emptied and xdoc
        /// replaced before a reload; otherwise process would append a second copy of the rules,
        /// devices and sensors. Grid rows, findError, the device list and tooltips are reset too,
        /// while lb_policy and the run counters are kept.
        /// </summary>
        private void clear()
        {
            dataGridView2.Rows.Clear();
            Constants.rules.Clear();
            Constants.automatas.Clear();
            Constants.devices.Clear();
            Constants.Paras.Clear();
            Constants.sensors.Clear();
            Constants.xdoc = new System.Xml.XmlDocument();
            findError = false;
            list.Clear();
            toolTip.RemoveAll();
        }
        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void process(String path)
        {
            // Policies added before a reload are dropped, because device names may differ in the
            // new script.
            policyList.Clear();

            // These steps run in this order: parse the script, collect devices, bind variables,
            // translate each device, bind sensors and only then add rules, so the loop below can
            // read each rule's sensor device.
            Constants.processScript(path);
            list = Constants.getDevices();
            Constants.bindVars();
            foreach (var d in Constants.devices)
                d.translate();
            Constants.bindSensors();

            Constants.addRules();
            //add user's sensor trigger para part

            
            int i;
            string l, r;
            // Each sensor rule (iftype true) is marked as carrying a user parameter and gets its
            // allowed bounds from range by device name and variable. Example: a Gas_Detector rule
            // gets lv "0" and rv "30"; a device name missing from range keeps "" for both.
            for (i = 0; i < Constants.rules.Count; i++)
            {
                if (Constants.rules[i].iftype)
                {
                    Constants.rules[i].user_para = true;
                    l = "";
                    r = "";
                    this.range(Constants.rules[i].sensor.device.Name, ref l, ref r, Constants.rules[i].sensor.vname);
                    Constants.rules[i].lv = l;
                    Constants.rules[i].rv = r;
                }
            }
            
            // The combo boxes are cleared before refilling so that a reload does not duplicate
            // items.
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            
            cb_trigger_device.Items.Clear();
            cb_trigger_signal.Items.Clear();
            cb_action_api.Items.Clear();
            cb_action_device.Items.Clear();
            
            tb_trigger.Text = "";
            textBox1.Text = "";

            // Every device is offered for policies as "Name_SN"; only devices with actuators go
            // into the action list and only those where IsSignal holds go into the trigger list.
            // The SelectedIndexChanged handlers match this same "Name_SN" string back against
            // Constants.devices.
            foreach (var d in Constants.devices)
            {
                comboBox2.Items.Add(d.Name + "_" + d.SN);
                if (d.Attuators.Count > 0)
                    cb_action_device.Items.Add(d.Name + "_" + d.SN);
                if (d.IsSignal())
                    cb_trigger_device.Items.Add(d.Name + "_" + d.SN);
            }
            
            // Shows the editing view with the rules just loaded.
            repaint();
        }

        /// <summary>
        /// Switches to the editing view: rule and policy entry controls and the Check button are
        /// shown, the fix buttons and the select and value columns are hidden, and the grid is
        /// rebuilt from Constants.rules in list order.
        /// </summary>
        private void repaint()
        {
            button11.Visible = true;
            
            comboBox2.Visible = comboBox3.Visible = textBox1.Visible = button1.Visible = true;
            comboBox2.Text = comboBox3.Text = "";

            lb_IF.Visible = lb_THEN.Visible = cb_trigger_device.Visible = cb_trigger_signal.Visible =
            cb_action_device.Visible = cb_action_api.Visible = true;

            tb_trigger.Visible = false;
            lb_addrule.Visible = true;
            textBox1.Text = "";
            cb_trigger_device.Text = cb_trigger_signal.Text = cb_action_device.Text = cb_action_api.Text = tb_trigger.Text = "";

            button15.Visible = button14.Visible = button12.Visible = false;
            dataGridView2.Columns[0].Visible = false;
            dataGridView2.Columns[4].Visible = false;
            radioButton1.Visible = radioButton2.Visible = radioButton3.Visible = true;
            dataGridView2.Rows.Clear();

            for (int i = 0; i < Constants.rules.Count; i++)
            {
                // Cell slots follow the column order: 0 select, 1 IF, 2 trigger device, 3 trigger,
                // 4 value, 5 THEN, 6 target device, 7 event, 8 hidden ID.
                object[] value = new object[9];
                
                value[1] = "IF";
                value[5] = "THEN";
                value[8] = Constants.rules[i].ID;
                // Signal rules show their device and API; sensor rules show the sensor's device as
                // "Name_SN" and the variable followed by the whole trigger, e.g. vname "PM2_5"
                // with trigger ">75" gives "PM2_5>75".
                if (!Constants.rules[i].iftype)
                {
                    value[2] = Constants.rules[i].device;
                    value[3] = Constants.rules[i].api;
                }
                else
                {
                    value[2] = Constants.rules[i].sensor.device.Name + "_" + Constants.rules[i].sensor.device.SN;
                    value[3] = Constants.rules[i].sensor.vname + Constants.rules[i].trigger;
                }
                value[6] = Constants.rules[i].targetDevice;
                // Target parameters, when present, are shown in parentheses after the target API
                // name.
                if (Constants.rules[i].para.Count > 0)
                    value[7] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                else
                    value[7] = Constants.rules[i].taretAPI;
                dataGridView2.Rows.Add(value);
            }
            dataGridView2.Refresh();
            this.Refresh();
        }

        /// <summary>
        /// Switches to the result view used after a failed check and after each fix: entry controls
        /// and the Check button are hidden, Auto Fix and Fix Configuration are shown, and the value
        /// column is shown so that sensor thresholds can be edited.
        /// </summary>
        private void repaint2()
        {
            lb_IF.Visible = lb_THEN.Visible = cb_trigger_device.Visible = cb_trigger_signal.Visible =
            cb_action_device.Visible = cb_action_api.Visible = false;

            tb_trigger.Visible = false;
            comboBox2.Visible = comboBox3.Visible = textBox1.Visible = button1.Visible = false;

            // String.Split tries separators in array order at each position, so listing "<=" and
            // ">=" before "<" and ">" makes a two-character operator split as one unit.
            string[] splitSet = new string[]
                {
                    "<=", ">=", "==", "<", ">"
                };

            button11.Visible = false;
            button15.Visible = false;
            lb_addrule.Visible = false;
            button12.Visible = button14.Visible = true;
            radioButton1.Visible = radioButton2.Visible = radioButton3.Visible = false;
            dataGridView2.Rows.Clear();
            dataGridView2.Columns[4].Visible = true;
            for (int i = 0; i < Constants.rules.Count; i++)
            {
                object[] value = new object[9];
                
                value[8] = Constants.rules[i].ID;
                value[1] = "IF";
                value[5] = "THEN";
                if (!Constants.rules[i].iftype)
                {
                    value[2] = Constants.rules[i].device;
                    value[3] = Constants.rules[i].api;
                }
                else
                {
                    value[2] = Constants.rules[i].sensor.device.Name + "_" + Constants.rules[i].sensor.device.SN;
                    // The threshold is moved into the editable value column. Example: trigger
                    // ">=75" splits to "75", so the value cell gets "75" and the trigger cell
                    // shows "PM2_5>=" once "75" is removed from the trigger text.
                    value[3] = Constants.rules[i].sensor.vname + Constants.rules[i].trigger.Replace(Constants.rules[i].trigger.Split(splitSet, StringSplitOptions.RemoveEmptyEntries)[0], "");
                    value[4] = Constants.rules[i].trigger.Split(splitSet, StringSplitOptions.RemoveEmptyEntries)[0];

                }
                value[6] = Constants.rules[i].targetDevice;
                if (Constants.rules[i].para.Count > 0)
                    value[7] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                else
                    value[7] = Constants.rules[i].taretAPI;
                dataGridView2.Rows.Add(value);
                // Rows are added in rule order after Rows.Clear, so row i belongs to rule i; rules
                // changed by the last fix are drawn bold red in all nine cells.
                if (Constants.rules[i].edit)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        dataGridView2.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                        dataGridView2.Rows[i].Cells[j].Style.Font = new System.Drawing.Font(dataGridView2.Font, FontStyle.Bold);
                    }
                }
                // Edited rules that kept a previous threshold get it as the value cell's tooltip,
                // which CellMouseEnter then shows for the whole row.
                if (Constants.rules[i].pre_value != ""&& Constants.rules[i].edit)
                {
                    dataGridView2.Rows[i].Cells["value"].ToolTipText = "Previous Value:"+Constants.rules[i].pre_value;
                }
            }
            dataGridView2.Refresh();
            this.Refresh();
        }


        /// <summary>
        /// Sets the value of the first Para whose Name equals id; when none matches, nothing
        /// changes. button12_Click calls it with names read from the checker's output.
        /// </summary>
        private void changevalue(String id, String value)
        {
            foreach (var p in Constants.Paras)
            {
                if (p.Name == id)
                {
                    p.Value = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Collects every other automaton in list (by a different Name) that shares at least one
        /// sync label with auto, each once, in the order auto's labels are visited.
        /// </summary>
        private List<Automata.Automata> getRelatedAuto(Automata.Automata auto, List<Automata.Automata> list)
        {
            List<Automata.Automata> relatedlist = new List<Automata.Automata>();
            foreach (var s in auto.Synclabs)
            {
                foreach (var a in list)
                {
                    if (a.Name != auto.Name)
                    {
                        //for each automata a   
                        //if a has sync label s
                        if (a.Synclabs.Contains(s))
                        {
                            if (!relatedlist.Contains(a))
                                relatedlist.Add(a);
                        }
                    }
                }
            }
            return relatedlist;
        }

        /// <summary>
        /// Prepares Constants.automatas for generation. In Minimize mode only automata linked to a
        /// seed through shared sync labels are kept, where a seed is a non-Trigger automaton with a
        /// non-empty target. After that every Trigger automaton without a target gets "Ready", null
        /// conditions become "", and each user policy overrides its automaton's target and
        /// condition.
        /// </summary>
        private void finaly()
        {
            if (Constants.min)
            {
                List<Automata.Automata> stack = new List<Automata.Automata>();
                foreach (var auto in Constants.automatas)
                {
                    if (!auto.Name.Contains("Trigger") && auto.target != null && auto.target != "")
                    {
                        stack.Add(auto);
                    }
                }

                // The full list is copied before Constants.automatas is emptied, so getRelatedAuto
                // still searches every automaton while the kept ones are added back.
                List<Automata.Automata> oldlists = new List<Automata.Automata>(Constants.automatas);
                Constants.automatas.Clear();

                // The stack list is used as a queue: the first item is handled, its related
                // automata are appended, and index 0 is removed, giving a breadth-first walk.
                while (stack.Count > 0)
                {

                    Automata.Automata auto = stack[0];
                    // Seeds were picked with a non-empty target, so only automata pulled in as
                    // related can take their Init state here.
                    if (auto.target == "")
                        auto.target = auto.Init;
                    Constants.automatas.Add(auto);

                    List<Automata.Automata> related = this.getRelatedAuto(auto, oldlists);
                    foreach (var r in related)
                    {
                        // An automaton is queued only when it is neither waiting nor already kept,
                        // so each is handled at most once and the walk ends.
                        if (!stack.Contains(r) && !Constants.automatas.Contains(r))
                            stack.Add(r);
                    }
                    stack.RemoveAt(0);
                }

            }
            foreach (var auto in Constants.automatas)
            {
                if (auto.Name.Contains("Trigger") && (auto.target == null || auto.target == ""))
                {
                    auto.target = "Ready";
                }
                if (auto.condition == null)
                {
                    auto.condition = "";
                }
            }
            // Example: "Fan_1#On" gives two parts, setting target "On" with an empty condition;
            // "Fan_1#On#t>3" also sets condition "t>3". Any other part count is skipped, and only
            // the first automaton with that exact Name changes.
            foreach (string policy in policyList)
            {
                string[] results = policy.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
                if (results.Length == 2)
                {
                    foreach (var auto in Constants.automatas)
                    {
                        if (auto.Name == results[0])
                        {
                            auto.target = results[1];
                            auto.condition = "";
                            break;
                        }
                    }                    
                }
                else if (results.Length == 3)
                {
                    foreach (var auto in Constants.automatas)
                    {
                        if (auto.Name == results[0])
                        {
                            auto.target = results[1];
                            auto.condition = results[2];
                            break;
                        }
                    }                    
                }
                else
                    continue;
            }
        }


        private void UserUI_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Check: counts the run, clears edit marks and previous values, and rebuilds the automata
        /// from scratch with the three translations in this order before each is processed. The
        /// policy is loaded after processing and finaly runs last, so user policies override the
        /// loaded targets.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            check_num++;

            foreach (Rule r in Constants.rules)
            {
                r.edit = false;
                r.pre_value = "";
            }
            Constants.automatas.Clear();
            Translation.translateToAuto();
            Translation.translateSensor();
            Translation.translateRule();
            foreach (var auto in Constants.automatas)
            {
                // process2 is used only when the script path is the ATC test file.
                if (path == "Resources/Test/ATC.xml") auto.process2();
                else auto.process();
            }

            Constants.loadPolicyById(policy);
            finaly();

            /*
             * verification
             * 1、generate spec and env
             * 2、choose a checker
             * 3、do check
             * 4、deal with the result
            */

            //1
            string relation = "";
            // The empty relation is stored so that button12_Click generates its input with the
            // same relation.
            Constants.relation = relation;
            string input = Translation.generate(relation);
            //2
            Checker c = new Checker();
            // Only the doCheck call is timed; the elapsed milliseconds are added to check_time as
            // seconds.
            DateTime beforDT = System.DateTime.Now;
            //3
            
            string result = c.doCheck(input);

            
            DateTime afterDT = System.DateTime.Now;
            TimeSpan ts = afterDT.Subtract(beforDT);
            System.Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
            check_time += ts.TotalMilliseconds/1000;

            //4
            if (result == "ok")
            {
                if (MessageBox.Show("The system is safe！", "Congratulation", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    return;
                }
            }
            else if (result == "reachable")
            {
                findError = true;
                repaint2();
                if (MessageBox.Show("The system is not safe！\n(the specfication is reachable!)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    MessageBox.Show("Please try to fix your rules!\nOr,you can use our tool to do so!", "Inform", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }



        /// <summary>
        /// Sets the lower and upper bounds for a sensor variable from the device name. The checks
        /// are not chained, but the names differ, so at most one applies. Air_Purifier also depends
        /// on the variable: "PM2_5" gives 0 to 150 and "CO_level" 0 to 300, while another variable
        /// leaves l and r as passed in.
        /// </summary>
        private void range(String type,ref String l,ref String r,string var)
        {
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
            if (type == "Gas_Detector")
            {
                l = "0";
                r = "30";
            }
            if (type == "Smoke_Detector")
            {
                l = "0";
                r = "30";
            }
            if (type == "Air_Purifier")
            {
                if (var == "PM2_5")
                {
                    l = "0";
                    r = "150";
                }
                else if (var == "CO_level")
                {
                    l = "0";
                    r = "300";
                }
                
            }
            if (type == "AC_Cooler")
            {
                l = "0";
                r = "40";
            }
            if (type == "Outside_Light_Sensor")
            {
                l = "0";
                r = "30";
            }
            if (type == "Outside_Temperature_Sensor")
            {
                l = "0";
                r = "40";
            }
        }

        /// <summary>
        /// Turns one sensor rule's threshold into a named parameter for the checker. Example: rule
        /// ID "7" with trigger "&gt;30" gives Para "para_7" with value "30" and bounds lv to rv,
        /// the trigger becomes "&gt;para_7", and the sensor automaton is rebuilt with the
        /// parameter.
        /// </summary>
        private void addPara(Rule rule)
        {
            string[] ops = new String[]{"<=",">=","==","<",">"};
            // With the operators removed, the first piece is the threshold, e.g. "30" from ">30".
            string[] results = rule.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries);
            //add a para obtain from user
            Para para = new Para();
            para.Name = "para_" + rule.ID;
            para.Value = results[0];
            para.lValue = rule.lv;
            para.rValue = rule.rv;
            Constants.Paras.Add(para);

            string targetName = "";
            // targetName is built from the trigger before it is rewritten, with operators spelled
            // out ("<=" is replaced before "<", so it becomes "LE" and not "LT="). Example:
            // Gas_Detector SN 1, variable gas, trigger ">30" gives
            // "sensor_Gas_Detector_1_gas_GT30_1" in merge mode, where true converts to 1;
            // otherwise the suffix is the sensor's count.
            if(Constants.merge)
                targetName = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ") + "_" + Convert.ToInt32(rule.user_para);
            else
                targetName = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ") + "_" + rule.sensor.count;

            //changed value for rule
            foreach (var r in Constants.rules)
            {
                if (Constants.merge)
                {
                    // In merge mode every user-parameter rule on the same device and variable with
                    // this threshold is rewritten to this one parameter, and each takes this
                    // threshold as pre_value. button12_Click skips rules whose trigger already
                    // names a parameter, so the variable is added only once.
                    if (r.iftype && r.sensor.device == rule.sensor.device && r.sensor.vname == rule.sensor.vname && r.user_para && r.trigger.Split(ops, StringSplitOptions.RemoveEmptyEntries)[0] == para.Value)
                    {
                        r.pre_value = para.Value;
                        r.trigger = r.trigger.Replace(para.Value, para.Name);

                    }
                }
                else
                {
                    // Without merge, only the rule itself is rewritten, so each rule gets its own
                    // parameter.
                    if (r.ID == rule.ID)
                    {
                        r.pre_value = para.Value;
                        r.trigger = r.trigger.Replace(para.Value, para.Name);
                    }
                }
            }
            //changeed value for automata
            foreach (var a in Constants.automatas)
            {
                // The sensor automaton named "Name_SN" for this device is cleared, given the
                // parameter and processed again; only the first match is changed.
                if (a.hasSensor&& a.Name == rule.sensor.device.Name + "_" + rule.sensor.device.SN)
                {
                    a.clear();
                    a.addPara(targetName, para.Name, para.Value);
                    if (path == "Resources/Test/ATC.xml") a.process2();
                    else a.process();
                    break;
                }
            }
        }


        /// <summary>
        /// Reads the select checkbox of the row whose hidden ID matches; Convert.ToBoolean gives
        /// false for an unset cell, and false is returned when no row matches.
        /// </summary>
        private Boolean isSelected(string ID)
        {
            foreach (DataGridViewRow r in this.dataGridView2.Rows)
            {
                if (r.Cells["ID"].Value.ToString() == ID)
                {
                    return (Convert.ToBoolean(r.Cells[0].Value));
                }
            }
            return false;
        }



        /// <summary>
        /// Auto Fix runs only after a check found a reachable state. It rebuilds the automata
        /// exactly as Check does, replaces user-parameter thresholds with Para names, and checks
        /// again with the stored relation. Whatever the result, each Para's value is then written
        /// back into the triggers and the sensor automata are restored, so on "ok" or "error" the
        /// original thresholds return unchanged.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            fix_num++;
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
                foreach (var auto in Constants.automatas)
                {
                    if (path == "Resources/Test/ATC.xml") auto.process2();
                    else auto.process();
                }

                Constants.loadPolicyById(policy);
                finaly();

                for (int i = 0; i < Constants.rules.Count; i++)
                {
                    if (Constants.rules[i].iftype)
                    {
                        if (Constants.merge)
                        {

                                
                            // In merge mode, addPara on one rule has already rewritten every rule
                            // on the same sensor variable and threshold to a "para_" name, so
                            // those rules are skipped.
                            if (Constants.rules[i].user_para && Constants.rules[i].trigger.Contains("para") == false)
                            {
                                this.addPara(Constants.rules[i]);
                                
                            }
                        }
                        else
                        {
                            // Without merge, every user-parameter sensor rule gets its own
                            // parameter.
                            if (Constants.rules[i].user_para)
                                this.addPara(Constants.rules[i]);
                        }
                    }
                }
                string result = Translation.generate(Constants.relation);
                Checker c = new Checker();
                DateTime beforDT = System.DateTime.Now;
                string fix_result = c.doCheck(result);
                DateTime afterDT = System.DateTime.Now;
                TimeSpan ts = afterDT.Subtract(beforDT);
                System.Console.WriteLine("fix cost time {0}ms.", ts.TotalMilliseconds);
                // Fix time is accumulated in seconds, the same way as check_time.
                fix_time += ts.TotalMilliseconds / 1000;

                if (fix_result == "ok")
                {
                    if (MessageBox.Show("The system is safe！", "Congratulation", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                    }
                }
                else if (fix_result == "fine")
                {
                    // The checker's lines are expected as a parameter name and a value separated
                    // by a tab; all '#' marks are removed first, e.g. "#para_7\t25" gives name
                    // "para_7" and value "25".
                    List<String> paraList = c.getPara();
                    foreach (string para in paraList)
                    {
                        String[] results =para.Replace("#", "").Split('\t');
                        changevalue(results[0],results[1]);
                    }
                }
                else if (fix_result == "error")
                {
                    if (MessageBox.Show("Sorry,we can not fix this case！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                    {
                    }
                }

                // Each parameter name is replaced by its value in every sensor trigger ending with
                // that name. A rule is marked edited when the value differs from its pre_value,
                // e.g. pre_value "30" and value "25" draw the rule in red. Without merge the
                // search stops at the first match; with merge every sharing rule is updated, and
                // ruleID and name keep the last match.
                foreach (Para p in Constants.Paras)
                {
                    String ruleID = "";
                    String name = "";

                    foreach (Rule rule in Constants.rules)
                    {
                        if (rule.iftype && rule.trigger.EndsWith(p.Name))
                        {
                            if(p.Value!=rule.pre_value)
                                rule.edit = true;
                            rule.trigger=rule.trigger.Replace(p.Name, p.Value);
                            ruleID = rule.ID;
                            name = rule.sensor.device.Name + "_" + rule.sensor.device.SN;

                            if (!Constants.merge)
                            {
                                break;
                            }
                        }
                    }
                    // The matching sensor automaton drops the parameter and is processed again
                    // with the value.
                    foreach (var a in Constants.automatas)
                    {
                        if (a.hasSensor && a.Name == name)
                        {
                            a.clear();
                            a.removePara(ruleID, p.Name, p.Value);
                            a.process();
                            break;
                        }
                    }
                   
                }
                // Paras is emptied so the next fix starts with no parameters.
                Constants.Paras.Clear();
                
                repaint2();
            }
        }

        /// <summary>
        /// General mode turns off Minimize, Merge and the extra option, then reloads the script
        /// when a path is set, which drops added rules, policies and threshold edits.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Ensure that the RadioButton.Checked property
            // changed to true.
            if (rb.Checked)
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
        /// Minimize takes effect at the next check through finaly; nothing is reloaded.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Ensure that the RadioButton.Checked property
            // changed to true.
            if (rb.Checked)
            {
                Constants.min = true;
                Constants.merge = false;
                Constants.more = false;
            }
        }

        /// <summary>
        /// Merge also turns on Minimize; it changes how addPara and button12_Click share parameters
        /// between rules on the same sensor variable.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Ensure that the RadioButton.Checked property
            // changed to true.
            if (rb.Checked)
            {
                Constants.min = true;
                Constants.merge = true;
                Constants.more = false;
                
            }
        }

        /// <summary>
        /// Turns on all three options together.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Ensure that the RadioButton.Checked property
            // changed to true.
            if (rb.Checked)
            {
                Constants.min = true;
                Constants.merge = true;
                Constants.more = true;
            }
        }




        /// <summary>
        /// Only the value column (index 4) is handled. The old threshold is replaced by the new
        /// text in the rule's trigger, e.g. preValue "30" and input "25" turn "&gt;30" into
        /// "&gt;25", and the second Check button appears when the value changed.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                string v = dataGridView2.Rows[e.RowIndex].Cells["value"].Value.ToString();
                // A cleared cell gets its threshold back, so the trigger keeps one.
                if (v == "")
                    dataGridView2.Rows[e.RowIndex].Cells["value"].Value = v = preValue;
                ruleID = dataGridView2.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                if (preValue != v)
                {
                    button15.Visible = true;
                }
                foreach (Rule r in Constants.rules)
                {
                    if (r.ID == ruleID) r.trigger = r.trigger.Replace(preValue, v);
                }
                ruleID = "";
                preValue = "";
            }
        }

        /// <summary>
        /// Cells without a threshold (signal rules) cannot be edited; otherwise the rule ID and the
        /// old value are kept for CellEndEdit.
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
                ruleID = dataGridView2.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                preValue = dataGridView2.Rows[e.RowIndex].Cells["value"].Value.ToString();
            }
        }

        /// <summary>
        /// Flips the select checkbox on each row that has a threshold, leaving signal-rule rows
        /// unchanged.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in this.dataGridView2.Rows)
            {
                if (r.Cells["value"].Value != null)
                {
                    if (!Convert.ToBoolean(r.Cells[0].Value))
                        r.Cells[0].Value = true;
                    else
                        r.Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Opens FixConfigure as a modal dialog; this form waits until it closes.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            FixConfigure f = new FixConfigure();
            f.ShowDialog();
            
        }

        /// <summary>
        /// The window size is frozen by setting the minimum and maximum to its current size, and
        /// EditOnEnter lets a value cell be edited as soon as it gets focus. Tooltip delays are in
        /// milliseconds.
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
            //检测环境是否正确。。包括smt文件。。。、
            if (!checkEnv())
            {
                button11.Enabled = false;
                MessageBox.Show("Please check files named bach or smt and your Reduce-algebra", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grid as a whole gets the value cell's tooltip of the hovered row, so any cell of an
        /// edited row shows its previous threshold; other rows give an empty tip.
        /// </summary>
        private void dataGridView2_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                toolTip.SetToolTip(dataGridView2, dataGridView2.Rows[e.RowIndex].Cells["value"].ToolTipText);
            }
        }

        private void dataGridView2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                toolTip.RemoveAll();
            }
        }

        private void splitContainer3_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The mode list is refilled with the work modes of the device whose "Name_SN" matches the
        /// chosen item.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            comboBox3.Items.Clear();
            comboBox3.Text = "";
            string selectedItem = box.SelectedItem.ToString();
            foreach (var d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == selectedItem)
                {
                    foreach (var mode in d.WorkModes)
                        comboBox3.Items.Add(mode.Name);
                    break;
                }
            }

        }

        /// <summary>
        /// Adds one policy from a device, a mode and an optional condition. The first one shown
        /// reads "Policy:dev.mode{cond}", later ones go on a new line after "&amp;&amp;"; if
        /// lb_policy already holds a built-in policy text, the new one is appended with
        /// "&amp;&amp;" too. The '#'-joined entry is what finaly reads.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (comboBox2.SelectedItem == null || comboBox3.SelectedItem == null)
                return;
            if (lb_policy.Text == "")
            {
                lb_policy.Text = "Policy:" + comboBox2.SelectedItem.ToString() + "." + comboBox3.SelectedItem.ToString();
                if (textBox1.Text != "")
                    lb_policy.Text += "{" + textBox1.Text + "}";
            }
            else
            {
                lb_policy.Text += "\n" + "&&" + comboBox2.SelectedItem.ToString() + "." + comboBox3.SelectedItem.ToString();
                if (textBox1.Text != "")
                    lb_policy.Text += "{" + textBox1.Text + "}";
            }
            if(textBox1.Text!="")
                policyList.Add(comboBox2.SelectedItem.ToString() + "#" + comboBox3.SelectedItem.ToString()+"#"+textBox1.Text);
            else
                policyList.Add(comboBox2.SelectedItem.ToString() + "#" + comboBox3.SelectedItem.ToString());
            textBox1.Text = "";
            comboBox3.Items.Clear();
            comboBox2.Text = "";
            comboBox3.Text = "";
            Refresh();
        }

        /// <summary>
        /// Trigger choices are the device's accessible internal variables, prefixed "Sensor_", then
        /// its signal transitions and then its signal actuators.
        /// </summary>
        private void cb_trigger_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            cb_trigger_signal.Items.Clear();
            cb_trigger_signal.Text = "";
            string selectedItem = box.SelectedItem.ToString();
            foreach (var d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == selectedItem)
                {
                    foreach (var p in d.InterVariables)
                    {
                        if (p.Access)
                            cb_trigger_signal.Items.Add("Sensor_" + p.Name);
                    }
                    foreach (var trans in d.Transtions)
                    {
                        if (trans.Signal)
                            cb_trigger_signal.Items.Add(trans.Name);
                    }
                    foreach (var trans in d.Attuators)
                    {
                        if (trans.Signal)
                            cb_trigger_signal.Items.Add(trans.Name);
                    }
                    break;
                }
            }
        }

        private void cb_trigger_signal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            string selectedItem = box.SelectedItem.ToString();
            // Sensor triggers need a threshold, so the text box is shown only for items containing
            // "Sensor_".
            if (selectedItem.Contains("Sensor_"))
            {
                tb_trigger.Visible = true;
                tb_trigger.Text = "";
            }
            else
            {
                tb_trigger.Visible = false;
                tb_trigger.Text = "";
            }
            Refresh();
        }

        /// <summary>
        /// Action choices are the signal actuators of the chosen device.
        /// </summary>
        private void cb_action_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            cb_action_api.Items.Clear();
            cb_action_api.Text = "";
            string selectedItem = box.SelectedItem.ToString();
            foreach (var d in Constants.devices)
            {
                if (d.Name + "_" + d.SN == selectedItem)
                {
                    foreach (var trans in d.Attuators)
                    {
                        if (trans.Signal)
                            cb_action_api.Items.Add(trans.Name);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a rule from the four selections. The ID is the rule count plus 1000, e.g. 12
        /// rules give "1012". For a sensor rule the threshold text is required and becomes the
        /// whole trigger, e.g. "&gt;30"; the matching sensor's count is increased and copied into a
        /// new Sensor for this rule, and that count is the suffix addPara uses outside merge mode.
        /// </summary>
        private void lb_addrule_Click(object sender, EventArgs e)
        {
            if (cb_trigger_device.SelectedItem == null || cb_trigger_signal.SelectedItem == null || cb_action_device.SelectedItem == null || cb_action_api.SelectedItem == null)
                return;
            string dev1 = cb_trigger_device.SelectedItem.ToString();
            string signal = cb_trigger_signal.SelectedItem.ToString();
            string para = tb_trigger.Text;
            string dev2 = cb_action_device.SelectedItem.ToString();
            string action = cb_action_api.SelectedItem.ToString();
            Rule r = new Rule();
            r.ID = (Constants.rules.Count + 1000).ToString();
            if (signal.Contains("Sensor_"))
                r.iftype = true;
            else
                r.iftype = false;
            if (!r.iftype)
            {
                r.device = dev1;
                r.api = signal;
            }
            else
            {                
                // A sensor rule needs a threshold.
                if (para == "")
                    return;
                foreach(Sensor s in Constants.sensors)
                {
                    if (s.device.Name + "_" + s.device.SN == dev1 && s.vname==signal.Replace("Sensor_",""))
                    {
                        s.count++;
                        r.sensor = new Sensor();
                        r.sensor.device = s.device;
                        r.sensor.vname = s.vname;
                        r.sensor.count = s.count;
                        break;
                    }
                }
                r.trigger = para;
            }
            r.targetDevice = dev2;
            r.taretAPI = action;
            Constants.rules.Add(r);
            // Rebuilds the grid so the new rule shows as the last row.
            repaint();
        }


        private void lb_THEN_Click(object sender, EventArgs e)
        {
            
        }

        

        /// <summary>
        /// Shared state is cleared first. When at least one check ran, the user's yes or no answer
        /// is saved together with the policy, the run counts and the times.
        /// </summary>
        private void CheckView2_FormClosing(object sender, FormClosingEventArgs e)
        {
            clear();
            if (check_num > 0)
            {
                if (MessageBox.Show("Are you satisfied with the fix result?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    XMLWriter.addFixResult(policy, "YES", check_num, check_time, fix_num, fix_time);
                }
                else
                {
                    XMLWriter.addFixResult(policy, "NO", check_num, check_time, fix_num, fix_time);
                }
            }
            
            
            
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reset reloads the user test script; the static lists are cleared first so rules are not
        /// doubled, and added rules and policies are dropped.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            clear();
            path = "Resources/Test/User.xml";
            process(path);
        }

        private void CheckView2_Activated(object sender, EventArgs e)
        {

        }
    }
}
