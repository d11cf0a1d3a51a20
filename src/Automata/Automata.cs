/*
 * Models hybrid automata assembled from rules and writes each one out as text: a header line, the
 * variables and sync labels, one block per location with its flow rates and outgoing edges, and
 * finally the initial location. Transitions are collected first in the automaton's flat list.
 * process or process2 then copies each one into the edge list of the state named by its From, and
 * registers its label as a sync label. Because print writes only the edges held by each state, one
 * of those two methods has to run before printing for any edge to appear. addSensor, addVar,
 * addPara and removePara edit the flat list or the states before that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFTTTUI.Model;
using System.IO;

namespace IFTTTUI.Automata
{
    public class Automata : IComparable<Automata>
    {

        public bool hasSensor = false;
        string name;
        List<State> states = new List<State>();
        List<string> synclabs =new List<string>();
        List<string> variables = new List<string>();
        /// <summary>
        /// Flat list of every transition in the automaton; process and process2 read from it to
        /// fill each state's own edge list.
        /// </summary>
        List<Transition> transiton = new List<Transition>();
        public string bound;
        public string target;
        public string condition;
        string init;

        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public List<State> States
        {
            set { states = value; }
            get { return states; }
        }

        public String Init
        {
            set { init = value; }
            get { return init; }
        }
        public List<string> Synclabs
        {
            set { synclabs = value; }
            get { return synclabs; }
        }

        public List<string> Variables
        {
            set { variables = value; }
            get { return variables; }
        }

        public List<Transition> Transiton
        {
            set { transiton = value; }
            get { return transiton; }
        }

        /// <summary>
        /// Counts the transitions that leave s for a different state, so self-loops on s are not
        /// counted.
        /// </summary>
        int countTransition(State s)
        {
            int count = 0;
            foreach (Transition t in Transiton)
            {
                if (t.From == s.Name && t.To != s.Name)
                    count++;

            }

            return count;

        }

        /// <summary>
        /// If any transition already carries this label, nothing is added, so repeating a call with
        /// the same label has no effect. Otherwise every state except S0 and those whose name
        /// contains "Signal_" gets a self-loop with the given guard and rule id. The loops go only
        /// into the flat list, so they reach the states on the next process call.
        /// </summary>
        public void addSensor(string condition, string label, string id)
        {
            foreach (Transition t in Transiton)
            {
                if (t.Label == label)
                    return;
            }


            foreach (State s in states)
            {
                if (s.Name != "S0" && !s.Name.Contains("Signal_"))
                {

                    Transition transition = new Transition();
                    transition.From = transition.To = s.Name;
                    transition.Label = label;
                    transition.ruleID = id;
                    transition.Guard = condition;
                    Transiton.Add(transition);

                }

            }
        }

        /// <summary>
        /// Each state that already exists gets a flow of rate 0 for the new variable; states added
        /// afterwards do not get one.
        /// </summary>
        public void addVar(string name)
        {
            variables.Add(name);
            foreach (State s in states)
                s.FlowList.Add(new ChangeRate(name, "0"));
        }

        /// <summary>
        /// Empties only the per-state edge lists and keeps the flat list, so a later process call
        /// rebuilds them without adding duplicate edges.
        /// </summary>
        public void clear()
        {
            foreach (State s in states)
                s.Transiton.Clear();
        }

        /// <summary>
        /// Matches transitions by Label, whereas removePara matches by ruleID. Every occurrence of
        /// the value text in the guard is replaced as a plain substring, e.g. guard "t&gt;30" with
        /// value "30" and name "p" becomes "t&gt;p".
        /// </summary>
        public void addPara(string id, string name, string value)
        {
            foreach (Transition t in transiton)
            {
                if (t.Label == id)
                {
                    t.Guard = t.Guard.Replace(value, name);
                }

            }
        }

        public void removePara(string id, string name, string value)
        {
            foreach (Transition t in transiton)
            {
                if (t.ruleID == id)
                {
                    t.Guard = t.Guard.Replace(name, value);
                }

            }

        }

        /// <summary>
        /// Write the automaton
        /// </summary>
        public void print(StreamWriter sw)
        {
            sw.WriteLine("automaton " + name);

            // With no variables, a placeholder variable x is declared and each state prints the
            // flow x'==0 instead of its own flow list.
            if (variables.Count > 0)
            {
                sw.Write("var:");
                // Items are separated by commas, and the last one is followed by ";" and a line
                // break.
                for (int i = 0; i < variables.Count; i++)
                    if (i < variables.Count - 1)
                        sw.Write(variables[i] + ",");
                    else
                        sw.WriteLine(variables[i] + ";");

                sw.Write("synclabs:");
                for (int i = 0; i < synclabs.Count; i++)
                    if (i < synclabs.Count - 1)
                    {
                        sw.Write(synclabs[i] + ",");
                    }
                    else
                    {
                        sw.WriteLine(synclabs[i] + ";");
                    }
                for (int i = 0; i < states.Count; i++)
                {
                    states[i].print(sw, true);
                }
            }
            else
            {
                sw.Write("var:");

                sw.WriteLine("x;");

                sw.Write("synclabs:");
                for (int i = 0; i < synclabs.Count; i++)
                    if (i < synclabs.Count - 1)
                    {
                        sw.Write(synclabs[i] + ",");
                    }
                    else
                    {
                        sw.WriteLine(synclabs[i] + ";");
                    }
                for (int i = 0; i < states.Count; i++)
                {
                    states[i].print(sw, false);
                }
            }
            // The initial location written here is always S0.
            sw.WriteLine("initially:S0;");
            sw.WriteLine("end");
        }
        /// <summary>
        /// Automata whose names contain "Trigger" sort after all others, and within each group they
        /// sort by name. For example, "Trigger_A" compared with "Light" returns 1, so "Light" comes
        /// first.
        /// </summary>
        public int CompareTo(Automata other)
        {

            if (Name.Contains("Trigger"))
            {
                if (other.name.Contains("Trigger"))
                {
                    return name.CompareTo(other.name);
                }
                else
                    return 1;
            }
            else if (other.Name.Contains("Trigger"))
            {
                return -1;
            }
            else
                return name.CompareTo(other.name);

        }

        /// <summary>
        /// The bound is the transition count when it exceeds 10 and "10" otherwise, so 12
        /// transitions give "12" and 4 give "10". Any name containing "Tube" then gets "15". Sync
        /// labels are added without duplicates. A transition is attached to the first state with a
        /// matching name, and one whose From matches no state stays only in the flat list.
        /// </summary>
        public void process()
        {
            if (transiton.Count>10)
                bound = transiton.Count.ToString();
            else
                bound = "10";
            if (name.Contains("Tube"))
                bound = "15";
            foreach (Transition t in transiton)
            {
                if (!synclabs.Contains(t.Label))
                    synclabs.Add(t.Label);

                for (int i = 0; i < states.Count; i++)
                    if (states[i].Name == t.From)
                    {
                        states[i].Transiton.Add(t);
                        break;
                    }
            }


        }
        /// <summary>
        /// Same as process, except that the bound is always the exact transition count, so 4
        /// transitions give "4".
        /// </summary>
        public void process2()
        {
            bound = transiton.Count.ToString();
            foreach (Transition t in transiton)
            {
                if (!synclabs.Contains(t.Label))
                    synclabs.Add(t.Label);

                for (int i = 0; i < states.Count; i++)
                    if (states[i].Name == t.From)
                    {
                        states[i].Transiton.Add(t);
                        break;
                    }
            }


        }
    }

    /// <summary>
    /// Flow rate of one variable, held either as a single value (both bounds equal) or as an
    /// interval.
    /// </summary>
    public class ChangeRate
    {
        string var;
        public string Var
        {
            set { var = value; }
            get { return var; }
        }
        string rvalue;
        public string Rvalue
        {
            set { rvalue = value; }
            get { return rvalue; }
        }
        string lvalue;
        public string Lvalue
        {
            set { lvalue = value; }
            get { return lvalue; }
        }

        public ChangeRate()
        {

        }

        /// <summary>
        /// Bounds "1" and "2" give "x'==[1,2]", while equal bounds "1" give "x'==1".
        /// </summary>
        public string get()
        {
            string all = "";
            if (lvalue != rvalue)
                all = var + "'==" + "[" + lvalue + "," + rvalue + "]";
            else
            {
                all = var + "'==" + lvalue;
            }
            return all;
        }
        public ChangeRate(string name, string value)
        {
            var = name;
            // For "[1,2]" the left bound is the substring from index 1 of length IndexOf(",")-1 =
            // 1, which is "1". The right bound is the text after the comma with "]" removed, which
            // is "2". A value without brackets sets both bounds to that value.
            if (value.Contains("[") && value.Contains("]"))
            {
                lvalue = value.Substring(1, value.IndexOf(",") - 1);
                rvalue = value.Substring(value.IndexOf(",") + 1).Replace("]", "");
            }
            else
                rvalue = lvalue = value;

        }
    }
    /// <summary>
    /// State in Automata
    /// </summary>
    public class State
    {
        string name;
        List<Transition> transiton = new List<Transition>();
        List<ChangeRate> flowList = new List<ChangeRate>();
        string invariant;
        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public List<Transition> Transiton
        {
            set { transiton = value; }
            get { return transiton; }
        }
        public List<ChangeRate> FlowList
        {
            set { flowList = value; }
            get { return flowList; }
        }

        public string Invariant
        {
            set { invariant = value; }
            get { return invariant; }
        }


        /// <summary>
        /// The invariant is written after "while" exactly as stored. When hasvar is false, flowList
        /// is ignored and the placeholder x'==0 is written. The flows are joined with "&amp;" and
        /// are followed by this state's edges.
        /// </summary>
        public void print(StreamWriter sw, bool hasvar)
        {
            sw.WriteLine("loc " + name + ":while " + invariant);
            if (hasvar)
            {
                sw.Write("\twait {");
                for (int i = 0; i < flowList.Count; i++)
                {
                    if (i < flowList.Count - 1)
                        sw.Write(flowList[i].get() + "&");
                    else
                        sw.Write(flowList[i].get());

                }
                sw.WriteLine("}");
            }
            else
            {
                sw.Write("\twait {");
                sw.Write("x'==0");
                sw.WriteLine("}");
            }
            foreach(Transition t in transiton)
                t.print(sw);
                
        }
    }

    /// <summary>
    /// Transition in automata
    /// </summary>
    public class Transition
    {
        /// <summary>
        /// Identifier of the rule that produced this transition; removePara selects transitions by
        /// it.
        /// </summary>
        public string ruleID;
        string label;
        string from;
        string to;
        string guard;
        List<Assignment> reset = new List<Assignment>();

        public string Label
        {
            set { label = value; }
            get { return label; }
        }
        public string From
        {
            set { from = value; }
            get { return from; }
        }
        public string To
        {
            set { to = value; }
            get { return to; }
        }
        public string Guard
        {
            set { guard = value; }
            get { return guard; }
        }
        public List<Assignment> Reset
        {
            set { reset = value; }
            get { return reset; }
        }

        public void print(StreamWriter sw)
        {
            // An empty guard is written as the literal condition true.
            if (guard != "")
                sw.Write("\twhen " + guard + " sync " + label);
            else
                sw.Write("\twhen true sync " + label);


            if (reset.Count != 0)
            {
                sw.Write(" do {");
            }
            // Marks whether the first assignment has been written, so "&" goes only between
            // assignments. For example, resets a:=1 and b:=0 print " do {a':=1&b':=0}".
            bool control = false;


            foreach (Assignment ass in reset)
            {
                if (control)
                    sw.Write("&" + ass.Item + "':=" + ass.Value);
                else
                {
                    sw.Write(ass.Item + "':=" + ass.Value);
                    control = true;
                }
            }
            if (reset.Count != 0)
            {
                sw.Write("}");
            }

            // Every edge line ends with its target location and a semicolon, whether or not it has
            // resets.
            sw.WriteLine(" goto " + to + ";");
        }
    }
}
