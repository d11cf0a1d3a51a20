/*
 * Presents a fixed set of smart-home rules grouped into four room panels and walks the user
 * through three policy questions, one page at a time. For each page the user answers Yes or No
 * and, after Yes, clicks rule labels to copy them into the fixData grid, where the content cell
 * can be edited. Elapsed times for the page are kept in fields that setQuestion resets.
 * pre_button, next_button and closing the form pass the page number, the answer list and derived
 * times to XMLWriter.gotoNext before moving on. On 64-bit Unix an extra pair of buttons checks
 * whether a configured folder holds redcsl and opens CheckView2 for the current policy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace IFTTTUI
{
    public partial class RuleList : Form
    {
        // 每个界面对应的POLICY
        private int policy = 1;

        // label列表
        private List<Label> living_label_list;
        /// <summary>
        /// The four lists are recreated by set_rule on every page change, and findLabel depends on
        /// their order (bedroom, bathroom, kitchen, living) to turn a label back into its rule
        /// number.
        /// </summary>
        private List<Label> bedroom_label_list;
        private List<Label> kitchen_label_list;
        private List<Label> bathroom_label_list;

        
        /// <summary>
        /// The order matters: set_rule must fill the label lists before setQuestion runs, because
        /// setQuestion checks no_button and its handler walks those lists.
        /// </summary>
        public RuleList()
        {
            InitializeComponent();
            OperatingSystem os = System.Environment.OSVersion;
            PlatformID platform = os.Platform;
            // Outside 64-bit Unix both button3 and button4 stay hidden. On that platform button3
            // is shown but starts disabled until checkEnv passes, either here or after
            // button4_Click.
            if (System.Environment.Is64BitOperatingSystem && platform.Equals(PlatformID.Unix))
            {
                if (!checkEnv())
                {
                    // 未设置Reduce-algebra Path
                    this.button4.Visible = true;
                    this.button3.Visible = true;
                    this.button3.Enabled = false;
                    
                }
                else
                {
                    this.button4.Visible = false;
                    this.button3.Visible = true;
                }
            }
            else
            {
                this.button4.Visible = false;
                this.button3.Visible = false;
            }
            // This builds the labels for the first page. pre_button and next_button call it again
            // so that every page starts with no bold labels.
            set_rule();

            setQuestion(policy);
            yes_button.Checked = false;
            no_button.Checked = true;
            XMLWriter.init();
        }

        /// <summary>
        /// Returns true only when all three files exist and redcsl is in the configured folder. An
        /// empty redlog.txt throws at lines[0].
        /// </summary>
        private bool checkEnv()
        {
            if (File.Exists("config/redlog.txt") &&
                File.Exists("bin/bach") &&
                File.Exists("bin/smt"))
            {
                string[] lines = File.ReadAllLines("config/redlog.txt");
                // The first line has the form "redlog:<folder>", as written by button4_Click.
                // Substring(7) removes the seven-character "redlog:" prefix, so
                // "redlog:/opt/red/bin" yields "/opt/red/bin", and redcsl is looked for inside
                // that folder.
                string redpath = lines[0].Substring(7).Replace("\r\n", "");
                if (File.Exists(redpath + "/redcsl"))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// These fields hold the timing for the current page, in seconds. span1 is the time until
        /// Yes is checked, span2 is the time until the page is left, and checkTime1 and checkTime2
        /// add up the time spent in CheckView2 while Yes or No is selected. beforDT marks when the
        /// page started.
        /// </summary>
        private double checkTime1;
        private double checkTime2;
        private double span1;
        private double span2;
        private DateTime beforDT;
        /// <summary>
        /// Only pages 1 to 3 change the question text; any other value leaves the label as it was.
        /// Every call still clears the grid, resets all timing and restarts the page clock, so each
        /// page is timed from this call.
        /// </summary>
        private void setQuestion(int page)
        {
            switch(page)
            {
                case 1: ques_label.Text = page+". Policy: Temperature in bedroom never above 29"; break;
                case 2: ques_label.Text = page+". Policy: Gas should never above 20"; break;
                case 3: ques_label.Text = page+". Policy: PM2.5 should never above 75"; break;
            }
            // Setting no_button here can raise no_button_CheckedChanged, which clears grid rows
            // that have an id and unbolds labels. fixData.Rows.Clear then removes whatever rows
            // remain.
            yes_button.Checked = false; no_button.Checked = true;
            fixData.Rows.Clear();
            span2 = span1 = 0;
            checkTime1 = checkTime2 = 0;
            beforDT = System.DateTime.Now;
            this.Refresh();
        }

        private void clean()
        {
            // Clearing the panels also removes the designer's title labels, which is why set_rule
            // adds them back at the end.
            panelbathroom.Controls.Clear();
            panelliving.Controls.Clear();
            panelbedroom.Controls.Clear();
            panelkitchen.Controls.Clear();
        }

        /// <summary>
        /// The type string picks the same colour as that room's title. Any other string keeps the
        /// default colour. Every label shares room_lable_click, so selection works in the same way
        /// in each room.
        /// </summary>
        private Label setLabel(String type, String text)
        {
            Label l = new Label();
            l.Dock = DockStyle.Top;
            l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            if (type == "livingroom")
                l.ForeColor = Color.DarkRed;
            if (type == "kitchen")
                l.ForeColor = Color.DarkOliveGreen;
            if (type == "bedroom")
                l.ForeColor = Color.DodgerBlue;
            if (type == "bathroom")
                l.ForeColor = Color.Indigo;
            l.Click += new EventHandler(room_lable_click);
            l.Text = text;
            l.Cursor = System.Windows.Forms.Cursors.Hand;
            return l;
        }

        private void set_rule()
        {
            clean();
            
            living_label_list = new List<Label>();
            bedroom_label_list = new List<Label>();
            kitchen_label_list = new List<Label>();
            bathroom_label_list = new List<Label>();
              
            // Numbering runs bedroom 1 to 7, bathroom 8 and 9, kitchen 10 to 16, then living room
            // 17 and 18. The last kitchen rule is hard-coded as 19 without using i, which matches
            // the value findLabel returns for it.
            int i = 1;
            //初始化可选的label列表
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF temperature above 28 in the bedroom THEN turn on the AC-cooler"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF temperature below 20 in the bedroom THEN turn off the AC-cooler"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF rain outside THEN open window in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF bright outside THEN turn off the light in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF outdoor temperature above 25 THEN close the window in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF someone in the bedroom THEN turn on the light in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", i++ + ". IF no one in the bedroom THEN turn off the light in bedroom"));

            bathroom_label_list.Add(setLabel("bathroom", i+++". IF someone in the bathroom THEN turn on the light in bathroom"));
            bathroom_label_list.Add(setLabel("bathroom", i+++". IF no one in the bathroom THEN turn off the light in bathroom"));

            kitchen_label_list.Add(setLabel("kitchen", i+++". IF someone in the kitchen THEN turn on the light in kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF no one in the kitchen THEN turn off the light in kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF smoke level is above 15 in the kitchen THEN open the window in the kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF smoke level is above 15 in the kitchen THEN turn on the alarm"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF gas level is above 15 in the kitchen THEN open the window in the kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF gas level is above 15 in the kitchen THEN turn on the alarm"));
            kitchen_label_list.Add(setLabel("kitchen", i+++". IF gas level is above 15 in the kitchen THEN turn on the ventilator"));
            kitchen_label_list.Add(setLabel("kitchen", "19. IF ventilator is opened THEN gas level begin to drop"));

            living_label_list.Add(setLabel("livingroom", i+++". IF PM2.5 is above 73 in the living room THEN close the window in the living room"));
            living_label_list.Add(setLabel("livingroom", i+++". IF PM2.5 is above 73 in the living room THEN turn on the air purifier"));

            // With Dock Top, the control added last is placed at the top. Adding each list in
            // reverse and the title last therefore shows the title first, followed by the rules in
            // list order.
            for (int j = living_label_list.Count - 1; j >= 0; j--)
                panelliving.Controls.Add(living_label_list[j]);
            for (int j = kitchen_label_list.Count - 1; j >= 0; j--)
                panelkitchen.Controls.Add(kitchen_label_list[j]);
            for (int j = bedroom_label_list.Count - 1; j >= 0; j--)
                panelbedroom.Controls.Add(bedroom_label_list[j]);
            for (int j = bathroom_label_list.Count - 1; j >= 0; j--)
                panelbathroom.Controls.Add(bathroom_label_list[j]);

            panelliving.Controls.Add(living_tit);
            panelkitchen.Controls.Add(kitchen_tit);
            panelbedroom.Controls.Add(bedroom_tit);
            panelbathroom.Controls.Add(bathroom_tit);
        }

        private void show_button_Click(object sender, EventArgs e)
        {
            CaseIntroduction ca = new CaseIntroduction();
            ca.Show();
        }

        // room label的单击事件
        private void room_lable_click(object sender, EventArgs e)
        {
            // Labels only respond while Yes is selected. A bold font is the only marker that a
            // rule is already in the grid, so a click toggles between adding the rule and removing
            // it.
            if (yes_button.Checked)
            {
                Label l = (Label)sender;
                if (l.Font.Bold)
                {
                    //清除
                    string id = findLabel(l).ToString();
                    int row = 0;
                    for (int j = 0; j < fixData.Rows.Count; j++)
                    {
                        if (fixData.Rows[j].Cells[0].Value != null)
                        {
                            String rowId = (String)fixData.Rows[j].Cells[0].Value;
                            if (rowId.Equals(id))
                            {
                                row = j;
                            }
                        }
                    }
                    fixData.Rows.RemoveAt(row);
                    l.Font = new System.Drawing.Font(l.Font, FontStyle.Regular);
                }
                else
                {
                    int n = fixData.Rows.Add();
                    string id = findLabel(l).ToString();
                    // This removes the "N. " prefix. For id "12" it skips id.Length + 2 = 4
                    // characters, so "12. IF someone…" becomes "IF someone…".
                    string rule = l.Text.Substring(id.Length + 2, l.Text.Length - id.Length - 2);
                    fixData.Rows[n].Cells[0].Value = id;
                    fixData.Rows[n].Cells[1].Value = rule;
                    l.Font = new System.Drawing.Font(l.Font, FontStyle.Bold);
                    // Clearing the current cell and the selection leaves no highlighted row after
                    // each add.
                    fixData.CurrentCell = null;
                    fixData.ClearSelection();                    
                }
            }
        }

        // 查询是哪一个label
        private int findLabel(Label l)
        {
            // The id counts up across the lists in display order. Bedroom gives 1 to 7 and
            // bathroom 8 and 9. The kitchen loop stops one short, giving 10 to 16, and living room
            // gives 17 and 18. A label found in none of these ends at 18 + 1 = 19.
            int id = 0;
            for (int i = 0; i < bedroom_label_list.Count; i++)
            {
                id++;
                if (bedroom_label_list[i] == l)
                    return id;
            }
            for (int j = 0; j < bathroom_label_list.Count; j++)
            {
                id++;
                if (bathroom_label_list[j] == l)
                    return id;
            }
            for (int k = 0; k < kitchen_label_list.Count - 1; k++)
            {
                id++;
                if (kitchen_label_list[k] == l)
                    return id;
            }
            for (int m = 0; m < living_label_list.Count; m++)
            {
                id++;
                if (living_label_list[m] == l)
                    return id;
            }
            // The last kitchen label is the ventilator rule, shown as 19 after the living room's.
            return id + 1;
        }

        /// <summary>
        /// The result is "yes" or "no" followed by an id and content pair for each grid row, with
        /// "" for an empty cell. For example: ["yes", "12", "IF smoke…"]. Rows where both cells are
        /// null, such as the grid's empty new-row line, are skipped.
        /// </summary>
        private List<String> getAnswerList()
        {
            List<String> answers = new List<String>();
            // The two radio buttons share panel1, so checking one clears the other, and at most
            // one of these adds runs.
            if (yes_button.Checked)
                answers.Add("yes");
            if (no_button.Checked)
                answers.Add("no");
            for (int i = 0; i < fixData.Rows.Count; i++)
            {
                if (fixData.Rows[i].Cells[0].Value == null && fixData.Rows[i].Cells[1].Value == null)
                    continue;
                else
                {
                    if (fixData.Rows[i].Cells[0].Value != null)
                        answers.Add(fixData.Rows[i].Cells[0].Value.ToString());
                    else
                        answers.Add("");
                    if (fixData.Rows[i].Cells[1].Value != null)
                        answers.Add(fixData.Rows[i].Cells[1].Value.ToString());
                    else
                        answers.Add("");
                }

            }
            return answers;
        }
        private void quit_button_Click(object sender, EventArgs e)
        {
        }

        private void pre_button_Click(object sender, EventArgs e)
        {
            if (policy > 1)
            {
                // Leaving a page records its time. span2 is the total time on the page, and the
                // values passed are span1 - checkTime1, span2 minus all check time, and the total
                // check time. For example, with span1 = 30, span2 = 60, checkTime1 = 5 and
                // checkTime2 = 10, the call passes 25, 45 and 15.
                DateTime afterDT = System.DateTime.Now;
                TimeSpan ts = afterDT.Subtract(beforDT);
                Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
                span2 = ts.TotalMilliseconds / 1000;
                // The answers are collected before set_rule and setQuestion rebuild the labels and
                // clear the grid.
                XMLWriter.gotoNext(policy, getAnswerList(), span1 - checkTime1, span2 - checkTime1 - checkTime2, checkTime1 + checkTime2);
                policy--;
                set_rule();
                setQuestion(policy);
            }
        }

        private void next_button_Click(object sender, EventArgs e)
        {
            // Pages stop at 3, so a click on the last page records nothing and changes nothing.
            if (policy < 3)
            {
                DateTime afterDT = System.DateTime.Now;
                TimeSpan ts = afterDT.Subtract(beforDT);
                Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
                span2 = ts.TotalMilliseconds/1000;
                XMLWriter.gotoNext(policy, getAnswerList(), span1 - checkTime1, span2 - checkTime1 - checkTime2, checkTime1 + checkTime2);
                policy++;
                set_rule();
                setQuestion(policy);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            // This local beforDT hides the field, so timing the dialog leaves the page clock
            // untouched. ShowDialog blocks, so ts covers only the time CheckView2 stays open.
            DateTime beforDT = System.DateTime.Now;
            CheckView2 cv2 = new CheckView2(policy);
            cv2.ShowDialog();
            DateTime afterDT = System.DateTime.Now;
            TimeSpan ts = afterDT.Subtract(beforDT);
            Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
            // Check time counts toward checkTime1 or checkTime2 depending on which answer is
            // selected when the dialog closes.
            if (yes_button.Checked)
                checkTime1 += ts.TotalMilliseconds / 1000;
            else
                checkTime2 += ts.TotalMilliseconds / 1000;
        }

        private void RuleList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form records the current page in the same way as moving to another page,
            // then ends the application. Any exception from this step is caught and discarded.
            try
            {
                DateTime afterDT = System.DateTime.Now;
                TimeSpan ts = afterDT.Subtract(beforDT);
                Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
                span2 = ts.TotalMilliseconds/1000;
                XMLWriter.gotoNext(policy, getAnswerList(), span1 - checkTime1, span2 - checkTime1 - checkTime2,
                    checkTime1 + checkTime2);
                Application.Exit();
            }
            catch(Exception)
            {

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CaseIntroduction ca = new CaseIntroduction();
            ca.Show();
        }

        private void RuleList_Load(object sender, EventArgs e)
        {
            // Setting both limits to the current size makes the window a fixed size.
            this.MinimumSize = this.MaximumSize = this.Size;
        }

        private void no_button_CheckedChanged(object sender, EventArgs e)
        {
            if (no_button.Checked)
            {
                // The loop runs backwards, so RemoveAt does not shift rows that are still to be
                // visited. Rows whose id cell is null, such as the new-row line or content typed
                // without an id, stay in the grid.
                for (int j = fixData.Rows.Count-1; j >= 0; j--)
                {
                    if (fixData.Rows[j].Cells[0].Value != null)
                    {
                        fixData.Rows.RemoveAt(j);
                    }
                }
                // All four lists are unbolded, so later clicks on these labels add their rules
                // again instead of trying to remove them.
                foreach(Label l in bedroom_label_list)
                {
                    if (l.Font.Bold)
                        l.Font = new System.Drawing.Font(l.Font, FontStyle.Regular);
                }
                foreach(Label l in bathroom_label_list)
                {
                    if (l.Font.Bold)
                        l.Font = new System.Drawing.Font(l.Font, FontStyle.Regular);
                }
                foreach(Label l in kitchen_label_list)
                {
                    if (l.Font.Bold)
                        l.Font = new System.Drawing.Font(l.Font, FontStyle.Regular);
                }
                foreach(Label l in living_label_list)
                {
                    if (l.Font.Bold)
                        l.Font = new System.Drawing.Font(l.Font, FontStyle.Regular);
                }
            }
        }

        private void yes_button_CheckedChanged(object sender, EventArgs e)
        {
            if(yes_button.Checked)
            {
                // The local beforDT hides the field, so span1 is measured from the page start kept
                // in this.beforDT. If Yes is checked again later, span1 is overwritten.
                DateTime beforDT = System.DateTime.Now;
                TimeSpan ts = beforDT.Subtract(this.beforDT);
                Console.WriteLine("check cost time {0}ms.", ts.TotalMilliseconds);
                span1 = ts.TotalMilliseconds / 1000;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "Please choose the folder of Reduce-algebra";
            if (fb.ShowDialog() == DialogResult.OK)
            {
                // A chosen folder such as C:\reduce is stored as "redlog:C:/reduce/bin".
                // StreamWriter replaces the file's contents, and the file is then read back with
                // the same parsing as checkEnv.
                String content = "redlog:" + fb.SelectedPath.Replace("\\", "/") + "/bin";
                StreamWriter sw = new StreamWriter("config/redlog.txt");
                sw.Write(content);
                sw.Close();
                string[] lines = File.ReadAllLines("config/redlog.txt");
                string redpath = lines[0].Substring(7).Replace("\r\n", "");
                // Only when redcsl exists in the folder is button4 hidden and button3 enabled.
                // Otherwise the buttons stay as they were and the user can choose a folder again.
                if (File.Exists(redpath + "/redcsl"))
                {
                    
                    this.button4.Visible = false;
                    this.button3.Enabled = true;
                }
            }
        }
    }
}
