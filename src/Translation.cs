/*
 * Turns the device and rule model held in the shared Constants class into hybrid-automaton text.
 * translateToAuto builds one automaton per device from its modes, transitions and signalling
 * actuators. translateRule then adds, for each rule, a timed Trigger automaton and an edge on the
 * target device's automaton, so it must run after translateToAuto has filled Constants.automatas.
 * generate writes the collected automata to a temporary .bha file and returns its path. Automata
 * are tied together only by equal label strings built from device name, serial number and action
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFTTTUI.Model;
using IFTTTUI.Automata;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using Transition = IFTTTUI.Model.Transition;

namespace IFTTTUI
{
    public class Translation
    {
        /// <summary>
        /// Writes the whole composed model to a new file and returns its path; an empty relation is
        /// written as "true".
        /// </summary>
        public static string generate(string relation)
        {
            // Sorts the shared list in place using the Automata type's own ordering, so the file
            // lists automata in that order, not in creation order.
            Constants.automatas.Sort();
            Random rd = new Random();
            // Next(999999) yields 0 to 999998, e.g. Resources/tmp/temp42.bha; FileMode.Create
            // overwrites a file that already has the drawn name, and the Resources/tmp folder must
            // already exist or the FileStream constructor throws.
            string filePath = "Resources/tmp/temp" + rd.Next(999999) + ".bha";
 
            Constants.path = filePath;
            FileStream fs = new FileStream(filePath, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine("composedautomaton test");
            sw.WriteLine("variable");
            for (int i = 0; i < Constants.Paras.Count; i++)
            {
                // Each parameter becomes one declaration with its current value and range, e.g.
                // Name "k", Value 2, lValue 0, rValue 5 gives "k:2 in [0,5];".
                sw.WriteLine(Constants.Paras[i].Name + ":" + Constants.Paras[i].Value + " in [" + Constants.Paras[i].lValue + "," + Constants.Paras[i].rValue + "];");
            }
            if (relation == "")
                relation = "true";
            sw.WriteLine("relation:" + relation + ";");
            sw.WriteLine("automaton");
            foreach(Automata.Automata d in Constants.automatas)
            {
                // Each automaton is declared under its own name, with its bound in parentheses,
                // e.g. "Lamp_1:Lamp_1(10);"; its full body follows via print.
                sw.WriteLine(d.Name + ":" + d.Name + "(" + d.bound + ");");
            }


            foreach (Automata.Automata d in Constants.automatas)
            {
                d.print(sw);
            }

            sw.Write("forbidden={");
            List<string> forb = new List<string>();
            // Only automata with a non-empty target add a forbidden entry, with an optional braced
            // condition. A with target "Err" and condition "x>5" plus B with target "Bad" gives
            // "forbidden={A.Err{x>5}&B.Bad};"; with no targets the line is "forbidden={};".
            for (int i = 0; i < Constants.automatas.Count; i++)
            {
                string f = "";
                if (Constants.automatas[i].target != "")
                    f = f + Constants.automatas[i].Name + "." + Constants.automatas[i].target;
                else
                    continue;
                if (Constants.automatas[i].condition != "")
                    f = f + "{" + Constants.automatas[i].condition + "}";
                forb.Add(f);
            }

            for (int i = 0; i < forb.Count; i++)
                if (i < forb.Count - 1)
                    sw.Write(forb[i] + "&");
                else
                    sw.Write(forb[i]);

            sw.WriteLine("};");

            sw.Flush();
            sw.Close();
            fs.Close();

            return filePath;
        }

        /// <summary>
        /// Appends one automaton per device to Constants.automatas without clearing it first, so a
        /// second call adds every device again.
        /// </summary>
        public static void translateToAuto()
        {
            foreach (Device device in Constants.devices)
            {
                Automata.Automata d = new Automata.Automata();
                // The Name_SN form is what translateRule matches against rule.device and
                // rule.targetDevice, and it prefixes every label of this automaton.
                d.Name = device.Name + "_" + device.SN;
                // S0 is an extra start location: its one edge jumps to the device's initial mode
                // and sets each internal variable to its default, and the variables are frozen in
                // S0 by rate 0.
                State init = new State();
                init.Name = "S0";
                init.Invariant = "true";
                Automata.Transition d1 = new Automata.Transition();
                d1.From = "S0";
                d1.To = device.getInit();
                d1.Guard = "true";
                d1.Label = device.Name + "_" + device.SN + "_init";
                foreach (InternalVariable var in device.InterVariables)
                {
                    d.Variables.Add(var.Name);
                    Assignment assign1 = new Assignment();
                    assign1.Item = var.Name;
                    assign1.Value = var.De_fault;
                    d1.Reset.Add(assign1);
                    init.FlowList.Add(new ChangeRate(var.Name, "0"));
                }
                
                d.States.Add(init);
                d.Transiton.Add(d1);
                d.Init = "S0";


                foreach (WorkingMode wm in device.WorkModes)
                {
                    State s = new State();
                    s.Name = wm.Name;
                    s.Invariant = wm.Invariance;
                    // waitVar and waitValue are parallel lists; waitValue must be at least as long
                    // as waitVar or the indexer throws, and extra values are ignored.
                    for (int i = 0; i < wm.waitVar.Count; i++)
                        s.FlowList.Add(new ChangeRate(wm.waitVar[i], wm.waitValue[i]));
                    d.States.Add(s);
                }

                // Each device transition keeps its modes, uses its trigger as guard and is
                // labelled Name_SN_tranName, e.g. "Lamp_1_on", the label a rule automaton uses for
                // that source action.
                foreach (Transition tran in device.Transtions)
                {
                    Automata.Transition d2 = new Automata.Transition();
                    d2.From = tran.StartMode;
                    d2.To = tran.EndMode;
                    d2.Label = device.Name + "_" + device.SN + "_" + tran.Name;
                    d2.Guard = tran.Trigger;
                    // The assignment list is shared, not copied, so appending to d2.Reset would
                    // also change tran.Assignments.
                    d2.Reset = tran.Assignments;
                    d.Transiton.Add(d2);
                }
                // Only actuators flagged Signal produce anything here; edges that perform an
                // actuator's action are added by translateRule when a rule targets it.
                foreach (Transition tran in device.Attuators)
                {
                    if (tran.Signal)
                    {
                        if (!d.Variables.Contains("signal_t"))
                            d.addVar("signal_t");

                        State s = new State();
                        s.Name = "Signal_" + tran.Name;
                        // With invariant signal_t==0 and rate 1, no time can pass in this
                        // location, so it is left at once through the edge below, labelled
                        // Signal_Name_SN_tranName.
                        s.Invariant = "signal_t==0";
                        s.FlowList.Add(new ChangeRate("signal_t", "1"));
                        foreach (string k in d.Variables)
                        {
                            if (k != "signal_t")
                                s.FlowList.Add(new ChangeRate(k, "0"));
                        }
                        d.States.Add(s);
                        Automata.Transition d2 = new Automata.Transition();
                        d2.From = "Signal_" + tran.Name;
                        d2.To = tran.EndMode;
                        d2.Label = "Signal_" + device.Name + "_" + device.SN + "_" + tran.Name;
                        d2.Guard = "true";
                        // Zeroing signal_t on exit keeps the shared clock at 0 for the next signal
                        // location of this device.
                        d2.Reset.Add(new Assignment("signal_t", "0"));
                        d.Transiton.Add(d2);
                    }
                }
                Constants.automatas.Add(d);
            }
        }

        public static void translateSensor()
        {
        }

        /// <summary>
        /// For each rule, adds an edge for the targeted actuator to the target device's automaton
        /// and builds a rule automaton Trigger&lt;n&gt;, where n is the rule's position in
        /// Constants.rules; iftype false means the rule reacts to a device action, true to a sensor
        /// condition.
        /// </summary>
        public static void translateRule()
        {

            foreach (IFTTTUI.Model.Rule rule in Constants.rules)
            {
                Automata.Automata d = new Automata.Automata();
                //save automation part
                if (!rule.iftype)
                {
                    Device reserver = null;
                    // signal ends false only when rule.api names one of the source device's
                    // Transtions; that loop runs after the actuator loop, so a name found in both
                    // lists ends as false.
                    bool signal = true;
                    Automata.Automata reserver_auto = null;
                    for (int i = 0; i < Constants.devices.Count; i++)
                    {
                        // If no device matches rule.targetDevice, reserver stays null and the
                        // foreach over its actuators throws NullReferenceException.
                        if (Constants.devices[i].Name + "_" + Constants.devices[i].SN == rule.targetDevice)
                        {
                            reserver = Constants.devices[i];
                        }
                        if (Constants.devices[i].Name + "_" + Constants.devices[i].SN == rule.device)
                        {
                            foreach (Transition t in Constants.devices[i].Attuators)
                            {
                                if (t.Name == rule.api && t.Signal)
                                {
                                    signal = true;
                                    break;
                                }
                            }
                            foreach (Transition t in Constants.devices[i].Transtions)
                            {
                                if (t.Name == rule.api)
                                {
                                    signal = false;
                                    break;
                                }
                            }
                        }
                    }
                    Transition reserver_trans = null;
                    foreach (Transition t in reserver.Attuators)
                    {
                        if (t.Name == rule.taretAPI)
                        {
                            reserver_trans = t;
                            break;
                        }
                    }
                    for (int i = 0; i < Constants.automatas.Count; i++)
                    {
                        if (Constants.automatas[i].Name == rule.targetDevice)
                        {
                            reserver_auto = Constants.automatas[i];
                            break;
                        }
                    }
                    // d3 performs the rule's action on the target device: a signalling actuator
                    // enters Signal_<name> with signal_t zeroed, any other goes straight to its
                    // end mode. Its label equals d4's label below.
                    Automata.Transition d3 = new Automata.Transition();
                    d3.From = reserver_trans.StartMode;
                    if (reserver_trans.Signal)
                        d3.To = "Signal_" + reserver_trans.Name;
                    else
                        d3.To = reserver_trans.EndMode;
                    d3.Label = rule.device + "_" + rule.api + "_" + rule.targetDevice + "_" + rule.taretAPI;
                    d3.Guard = reserver_trans.Trigger;
                    // Copied so that adding the signal_t reset leaves the actuator's own list
                    // unchanged.
                    d3.Reset = new List<Assignment>(reserver_trans.Assignments);
                    if (reserver_trans.Signal)
                        d3.Reset.Add(new Assignment("signal_t", "0"));
                    reserver_auto.Transiton.Add(d3);


                    //rule automation
                    d.Name = "Trigger" + Constants.rules.IndexOf(rule);
                    // Each rule automaton owns one clock named after it, e.g. Trigger0_timer for
                    // the first rule.
                    d.Variables.Add(d.Name + "_timer");
                    State init = new State();
                    init.Name = "S0";
                    init.Invariant = "true";
                    init.FlowList.Add(new ChangeRate(d.Name + "_timer", "0"));
                    d.States.Add(init);
                    State ready = new State();
                    ready.Name = "Ready";
                    ready.Invariant = "true";
                    ready.FlowList.Add(new ChangeRate(d.Name + "_timer", "0"));
                    d.States.Add(ready);
                    State waiting = new State();
                    waiting.Name = "Waiting";
                    waiting.Invariant = d.Name + "_timer<=" + Constants.delay_max;
                    waiting.FlowList.Add(new ChangeRate(d.Name + "_timer", "1"));
                    d.States.Add(waiting);

                    // The rule automaton goes S0 to Ready once, then Ready to Waiting on the
                    // source action and Waiting to Ready on the target action, zeroing the timer
                    // on every edge. With delay_min 1 and delay_max 3, the return edge may fire at
                    // any timer value from 1 to 3 and must fire by 3.
                    Automata.Transition d1 = new Automata.Transition();
                    d1.From = "S0";
                    d1.To = "Ready";
                    d1.Guard = "true";
                    d1.Label = d.Name + "_init";
                    Assignment timerReset = new Assignment();
                    timerReset.Item = d.Name + "_timer";
                    timerReset.Value = "0";
                    d1.Reset.Add(timerReset);
                    d.Transiton.Add(d1);

                    Automata.Transition d2 = new Automata.Transition();
                    d2.From = "Ready";
                    d2.To = "Waiting";
                    d2.Guard = "true";
                    // Must equal the source device's edge label: rule.device already has the
                    // Name_SN form, so "Lamp_1" with api "on" gives "Lamp_1_on", or
                    // "Signal_Lamp_1_on" for a signalling actuator.
                    if(signal)
                        d2.Label = "Signal_" + rule.device + "_" + rule.api;
                    else
                        d2.Label = rule.device + "_" + rule.api;
                    d2.Reset.Add(timerReset);
                    d.Transiton.Add(d2);

                    Automata.Transition d4 = new Automata.Transition();
                    d4.From = "Waiting";
                    d4.To = "Ready";
                    d4.Guard = d.Name + "_timer>=" + Constants.delay_min;
                    d4.Label = rule.device+"_"+rule.api+"_"+rule.targetDevice+"_"+rule.taretAPI;
                    d4.Reset.Add(timerReset);
                    d.Transiton.Add(d4);
                }
                else
                {
                    //  trigger automation
                    Device reserver = null;
                    Automata.Automata reserver_auto = null;
                    Device sensor_device = null;
                    Automata.Automata sensor_automata = null;
                    // The target device and the sensor's device are both found by Name_SN in one
                    // pass.
                    for (int i = 0; i < Constants.devices.Count; i++)
                    {
                        if (Constants.devices[i].Name + "_" + Constants.devices[i].SN == rule.targetDevice)
                        {
                            reserver = Constants.devices[i];
                        }
                        if (Constants.devices[i].Name + "_" + Constants.devices[i].SN == rule.sensor.device.Name + "_" + rule.sensor.device.SN )
                        {
                            sensor_device = Constants.devices[i];
                        }
                    }
                    Transition reserver_trans = null;
                    foreach (Transition t in reserver.Attuators)
                    {
                        if (t.Name == rule.taretAPI)
                        {
                            reserver_trans = t;
                            break;
                        }
                    }
                    for (int i = 0; i < Constants.automatas.Count; i++)
                    {
                        if (Constants.automatas[i].Name == rule.targetDevice)
                        {
                            reserver_auto = Constants.automatas[i];
                        }
                        if (Constants.automatas[i].Name == rule.sensor.device.Name + "_" + rule.sensor.device.SN )
                        {
                            sensor_automata = Constants.automatas[i];
                        }
                    }
                    // Registers a sensor edge on the sensor device's automaton. A trigger
                    // containing "&" is the whole condition; otherwise the variable name is
                    // prefixed, e.g. "temp" and ">=30" give "temp>=30". The label spells operators
                    // as words, replacing "<=" and ">=" before "<" and ">" so "<=" becomes "LE",
                    // not "LT=": device "Th", SN "2", trigger ">=30" and suffix 5 give
                    // "sensor_Th_2_temp_GE30_5". With merge set the suffix is user_para as an
                    // integer, otherwise the sensor's count.
                    if (Constants.merge)
                    {
                        if (rule.trigger.Contains("&"))
                            sensor_automata.addSensor(rule.trigger, "sensor_"+rule.sensor.device.Name+"_"+rule.sensor.device.SN + "_"+rule.sensor.vname+"_"+rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + Convert.ToInt32(rule.user_para), rule.ID);
                        else
                            sensor_automata.addSensor(rule.sensor.vname + rule.trigger, "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + Convert.ToInt32(rule.user_para), rule.ID);
                    }
                    else
                    {
                        if (rule.trigger.Contains("&"))
                            sensor_automata.addSensor(rule.trigger, "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + rule.sensor.count, rule.ID);
                        else
                            sensor_automata.addSensor(rule.sensor.vname + rule.trigger, "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + rule.sensor.count, rule.ID);
                    }
                    sensor_automata.hasSensor = true;
                    // Built like the action branch's d3, but labelled with the sensor's Name_SN,
                    // the variable name and the encoded trigger joined without an underscore, then
                    // the target device and API; d4 below uses the same string.
                    Automata.Transition d3 = new Automata.Transition();
                    d3.From = reserver_trans.StartMode;
                    if (reserver_trans.Signal)
                        d3.To = "Signal_" + reserver_trans.Name;
                    else
                        d3.To = reserver_trans.EndMode;
                    d3.Label = rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + rule.targetDevice + "_" + rule.taretAPI;
                    d3.Guard = reserver_trans.Trigger;
                    // The actuator's own list is used here, not a copy, so changes to d3.Reset
                    // also change reserver_trans.Assignments.
                    d3.Reset = reserver_trans.Assignments;
                    reserver_auto.Transiton.Add(d3);

                    //rule automation
                    d.Name = "Trigger" + Constants.rules.IndexOf(rule);
                    d.Variables.Add(d.Name + "_timer");
                    State init = new State();
                    init.Name = "S0";
                    init.Invariant = "true";
                    init.FlowList.Add(new ChangeRate(d.Name + "_timer", "0"));
                    d.States.Add(init);
                    State ready = new State();
                    ready.Name = "Ready";
                    ready.Invariant = "true";
                    ready.FlowList.Add(new ChangeRate(d.Name + "_timer", "0"));
                    d.States.Add(ready);
                    State waiting = new State();
                    waiting.Name = "Waiting";
                    waiting.Invariant = d.Name + "_timer<=" + Constants.delay_max;
                    waiting.FlowList.Add(new ChangeRate(d.Name + "_timer", "1"));
                    d.States.Add(waiting);

                    Automata.Transition d1 = new Automata.Transition();
                    d1.From = "S0";
                    d1.To = "Ready";
                    d1.Guard = "true";
                    d1.Label = d.Name + "_init";
                    Assignment timerReset = new Assignment();
                    timerReset.Item = d.Name + "_timer";
                    timerReset.Value = "0";
                    d1.Reset.Add(timerReset);
                    d.Transiton.Add(d1);

                    // Must carry exactly the label passed to addSensor above, including the same
                    // merge-dependent suffix, so any change to that format has to be made in both
                    // places.
                    Automata.Transition d2 = new Automata.Transition();
                    d2.From = "Ready";
                    d2.To = "Waiting";
                    d2.Guard = "true";
                    if (Constants.merge)
                        d2.Label = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN+ "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + Convert.ToInt32(rule.user_para);
                    else
                        d2.Label = "sensor_" + rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + "_" + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + rule.sensor.count;
                    d2.Reset.Add(timerReset);
                    d.Transiton.Add(d2);

                    Automata.Transition d4 = new Automata.Transition();
                    d4.From = "Waiting";
                    d4.To = "Ready";
                    d4.Guard = d.Name + "_timer>=" + Constants.delay_min;
                    d4.Label = rule.sensor.device.Name + "_" + rule.sensor.device.SN + "_" + rule.sensor.vname + rule.trigger.Replace("<=", "LE").Replace(">=", "GE").Replace("<", "LT").Replace(">", "GT").Replace("!=", "NE").Replace("==", "EQ").Replace("&", "AND") + "_" + rule.targetDevice + "_" + rule.taretAPI;
                    d4.Reset.Add(timerReset);
                    d.Transiton.Add(d4);

                }
                Constants.automatas.Add(d);

                
            }
        }
    }
}
