using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IFTTTUI.Tests
{
    /// <summary>
    /// Drives the windows as a user would: presses buttons through their handlers and answers the
    /// message boxes they open. Every test runs in the build output, the program's working
    /// directory.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Starts a test as the program starts: in its working directory, in General mode.
        /// </summary>
        public static void Init()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Constants.min = Constants.merge = Constants.more = false;
        }

        public static void Click(object form, string handler)
        {
            Type t = form.GetType();
            while (t.GetMethod(handler, All) == null)
                t = t.BaseType;
            t.GetMethod(handler, All).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            Type t = form.GetType();
            while (t.GetField(name, All) == null)
                t = t.BaseType;
            return (T)t.GetField(name, All).GetValue(form);
        }

        /// <summary>
        /// Runs act while a timer answers every message box with answer, and hands each other
        /// window that opens to onWindow once. Returns the captions and texts of the message boxes.
        /// </summary>
        public static List<string> Run(Action act, DialogResult answer = DialogResult.OK, Action<Form> onWindow = null)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            List<Form> seen = new List<Form>(Application.OpenForms.Count);
            foreach (Form f in Application.OpenForms)
                seen.Add(f);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                    {
                        string text = f.Text;
                        foreach (FieldInfo fi in f.GetType().GetFields(All))
                            if (fi.FieldType == typeof(string))
                                text += " " + fi.GetValue(f);
                        messages.Add(text);
                        f.DialogResult = answer;
                        return;
                    }
                }
                foreach (Form f in Application.OpenForms)
                {
                    if (!seen.Contains(f) && f.GetType().Name != "MessageBoxForm" && onWindow != null)
                    {
                        // Handed on through the window's own queue, so that the timer keeps
                        // answering the message boxes that onWindow opens.
                        seen.Add(f);
                        Form window = f;
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                onWindow(window);
                            }
                            catch (Exception e)
                            {
                                error = e;
                                window.Close();
                            }
                        });
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (error != null)
                throw new InvalidOperationException("A window's steps failed", error);
            return messages;
        }

        /// <summary>
        /// Fills the new-rule row of a checker window and presses its add button.
        /// </summary>
        public static void AddRule(Form form, string device, string signal, string threshold, string target, string api)
        {
            Field<ComboBox>(form, "cb_trigger_device").SelectedItem = device;
            Field<ComboBox>(form, "cb_trigger_signal").SelectedItem = signal;
            Field<TextBox>(form, "tb_trigger").Text = threshold;
            Field<ComboBox>(form, "cb_action_device").SelectedItem = target;
            Field<ComboBox>(form, "cb_action_api").SelectedItem = api;
            Click(form, "lb_addrule_Click");
        }

        /// <summary>
        /// Selects the value cell of a row of the checker's rule table, which begins its edit.
        /// Returns whether the cell is being edited.
        /// </summary>
        public static bool SelectValue(Form form, int row)
        {
            DataGridView grid = Field<DataGridView>(form, "dataGridView2");
            grid.CurrentCell = grid.Rows[row].Cells["value"];
            return grid.IsCurrentCellInEditMode;
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
                if (f is T)
                    return (T)f;
            return null;
        }
    }
}
