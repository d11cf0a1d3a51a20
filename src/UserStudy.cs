/*
 * Shows a Windows Forms screen for a three-question study over a fixed list of smart-home rules
 * grouped into four room panels. The constructor lays out the controls, fills the panels with
 * numbered rule labels through set_rule, shows question 1 through setQuestion, and then calls
 * XMLWriter.init2. The fields policy, c1 and c2 hold the study state. policy is the current
 * question, and c1 and c2 are flags handed to a CheckResult dialog and read back from it. Next
 * Question unlocks only when both flags come back true, and moving between questions rebuilds the
 * rule labels and clears the flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace IFTTTUI
{
    public class UserStudy : Form
    {
        /// <summary>
        /// Each list holds one room's rule labels in the order set_rule creates them, and findLabel
        /// depends on that order to work out rule numbers.
        /// </summary>
        private List<Label> living_label_list, bedroom_label_list, kitchen_label_list, bathroom_label_list;

        /// <summary>
        /// These are copied into CheckResult and back out of it, and setQuestion resets both to
        /// false whenever a question is shown.
        /// </summary>
        bool c1=false, c2=false;
        /// <summary>
        /// Holds the current question number, which pre_button_Click and next_button_Click keep
        /// between 1 and 3.
        /// </summary>
        int policy = 1;

        private System.ComponentModel.IContainer components = null;
        private Panel panelbathroom;
        private Label bathroom_tit;
        private Panel panelbedroom;
        private Label bedroom_tit;
        private Panel panelkitchen;
        private Label kitchen_tit;
        private Panel panelliving;
        private Label living_tit;
        private Button quit_button;
        private Button show_button;
        private Label label2;
        private Panel panel1;
        private Label ques_label;
        private Button button1;
        private Button next_button;
        private Button pre_button;
        private Button button2;
        private Button button3;
        private Label label1;
        private Label label3;

        public UserStudy()
        {
            InitializeComponent();
            set_rule();
            setQuestion(policy);
            XMLWriter.init2();
        }

        /// <summary>
        /// Returns true when any of the three files is missing. Otherwise it returns true only if
        /// the folder named on the first line of config/redlog.txt contains redcsl. An empty file,
        /// or a first line shorter than seven characters, throws.
        /// </summary>
        private bool checkEnv()
        {
            if(File.Exists ("config/redlog.txt") && File.Exists("bin/bach") && File.Exists("bin/smt"))
            {
                string[] lines=File.ReadAllLines("config/redlog.txt");
                // Drops the first seven characters of the first line, so only the rest of the line
                // is used as the folder path.
                string cslpath = lines[0].Substring(7).Replace("\r\n", "");
                if (File.Exists(cslpath + "/redcsl")) return true;
                else return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the question and analysis labels for pages 1 to 3. Any other page leaves the texts
        /// unchanged but still clears the flags and disables Next.
        /// </summary>
        private void setQuestion(int page)
        {
            switch(page)
            {
                case 1:
                    {
                        ques_label.Text = page+". Policy: Temperature in bedroom never above 29";
                        label1.Text = "The threshold, 28, in Rule 1 is too high.\n"
                                  + "There could be delay between the satisfction of the trigger condition \n"
                                  + "and the execution of the command.";
                        break;


                    }
                case 2:
                    {
                        ques_label.Text = page+". Policy: Gas should never above 20";
                        label1.Text = "The threshold, 15, in Rule 14-16 is too high.\n"
                                   + "There could be delay between the satisfction of the trigger condition \n"
                                   + "and the execution of the command.";
                        break;
                    }
                case 3:
                    {
                        ques_label.Text = page+". Policy: PM2.5 should never above 75";
                        label1.Text = "The threshold, 73, in Rule 17-18 is too high.\n"
                          + "There could be delay between the satisfction of the trigger condition \n"
                          + "and the execution of the command.";


                        break;
                    }

            }
            // The new question has to pass CheckResult again before Next Question can be used.
            c1 = c2 = false;
            next_button.Enabled = false;
            this.Refresh();
        }

        /// <summary>
        /// This also removes the room title labels, so set_rule has to add them again afterwards.
        /// </summary>
        private void clean()
        {
            panelbathroom.Controls.Clear();
            panelliving.Controls.Clear();
            panelbedroom.Controls.Clear();
            panelkitchen.Controls.Clear();

        }

        /// <summary>
        /// The colours match the room title colours set in InitializeComponent. A type other than
        /// the four listed keeps the default colour.
        /// </summary>
        private Label setLabel(string type, string text)
        {
            Label lab=new Label();
            lab.Dock = DockStyle.Top;
            lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            if (type == "livingroom") lab.ForeColor = Color.DarkRed;
            if (type == "kitchen") lab.ForeColor = Color.DarkOliveGreen;
            if (type == "bedroom") lab.ForeColor = Color.DodgerBlue;
            if (type == "bathroom") lab.ForeColor =  Color.Indigo;
            lab.Text = text;
            lab.Cursor = Cursors.Hand;
            return lab;
        }

        /// <summary>
        /// Rebuilds all four panels from scratch with new label objects, so the lists and panels
        /// always hold the same instances.
        /// </summary>
        private void set_rule()
        {
           
            clean();

	        living_label_list = new List<Label>();
	        bedroom_label_list=new List<Label>();
	        kitchen_label_list=new List<Label>();
	        bathroom_label_list=new List<Label>();

            // The counter numbers the rules in room order: bedroom 1–7, bathroom 8–9 and kitchen
            // 10–16, which leaves it at 17 for the living room.
            int ruleId=1;

            bedroom_label_list.Add( setLabel("bedroom",( ruleId++)+". IF temperature above 28 in the bedroom THEN turn on the AC-cooler"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF temperature below 20 in the bedroom THEN turn off the AC-cooler"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF rain outside THEN open window in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF bright outside THEN turn off the light in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF outdoor temperature above 25 THEN close the window in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF someone in the bedroom THEN turn on the light in bedroom"));
            bedroom_label_list.Add(setLabel("bedroom", (ruleId++) + ". IF no one in the bedroom THEN turn off the light in bedroom"));

            bathroom_label_list.Add(setLabel("bathroom",(ruleId++)+ ". IF someone in the bathroom THEN turn on the light in bathroom"));
            bathroom_label_list.Add(setLabel("bathroom", (ruleId++) + ". IF no one in the bathroom THEN turn off the light in bathroom"));

            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF someone in the kitchen THEN turn on the light in kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF no one in the kitchen THEN turn off the light in kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF smoke level is above 15 in the kitchen THEN open the window in the kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF smoke level is above 15 in the kitchen THEN turn on the alarm"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF gas level is above 15 in the kitchen THEN open the window in the kitchen"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF gas level is above 15 in the kitchen THEN turn on the alarm"));
            kitchen_label_list.Add(setLabel("kitchen", (ruleId++) + ". IF gas level is above 15 in the kitchen THEN turn on the ventilator"));
            // This label's number is fixed in its text and does not advance ruleId, so the living
            // room rules still get 17 and 18.
            kitchen_label_list.Add(setLabel("kitchen", "19. IF ventilator is opened THEN gas level begin to drop"));

		
            living_label_list.Add(setLabel("livingroom",(ruleId++)+  ". IF PM2.5 is above 73 in the living room THEN close the window in the living room"));
            living_label_list.Add(setLabel("livingroom", (ruleId++) + ". IF PM2.5 is above 73 in the living room THEN turn on the air purifier"));



            // Labels are added in reverse and each title last, so with Top docking the title shows
            // first and the rules appear under it in ascending order.
            for (int i = living_label_list .Count - 1; i >= 0; i--)
                panelliving.Controls.Add(living_label_list[i]);

            for (int i = kitchen_label_list.Count - 1; i >= 0; i--)
                panelkitchen.Controls.Add(kitchen_label_list[i]);

            for (int i = bedroom_label_list.Count - 1; i >= 0; i--)
                panelbedroom.Controls.Add(bedroom_label_list[i]);

            for (int i = bathroom_label_list.Count - 1; i >= 0; i--)
                panelbathroom.Controls.Add(bathroom_label_list[i]);

            // Adds back the titles that clean removed.
            panelliving.Controls.Add(living_tit);
            panelkitchen.Controls.Add(kitchen_tit);
            panelbedroom.Controls.Add(bedroom_tit);
            panelbathroom.Controls.Add(bathroom_tit);

        }

        /// <summary>
        /// Opens the house view without blocking this form.
        /// </summary>
        private void show_button_Click(object sender, EventArgs e)
        {
            CaseIntroduction box = new CaseIntroduction();
            box.Show();
        }

        /// <summary>
        /// Counts labels in the same room order set_rule uses and returns the 1-based position of
        /// the match. For example, the first kitchen label gives 7 + 2 + 1 = 10. If no label
        /// matches, it returns the total count, 19.
        /// </summary>
        private int findLabel(Label l)
        {
            int ruleid = 0;
            for (int i = 0; i < bedroom_label_list.Count; i++)
            {
                ruleid = ruleid + 1;
                if (bedroom_label_list[i] == l) return ruleid;
            }
            for (int i = 0; i < bathroom_label_list.Count; i++)
            {
                ruleid = ruleid + 1;
                if (bathroom_label_list[i] == l) return ruleid;
            }
            for (int i = 0; i < kitchen_label_list.Count; i++)
            {
                ruleid = ruleid + 1;
                if (kitchen_label_list[i] == l) return ruleid;
            }
            for (int i = 0; i < living_label_list.Count; i++)
            {
                ruleid = ruleid + 1;
                if (living_label_list[i] == l) return ruleid;
            }
            return ruleid;
        }
        
     
        private void quit_button_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Does nothing on question 1, otherwise steps back and redraws that question.
        /// </summary>
        private void pre_button_Click(object sender, EventArgs e)
        {
            if (policy > 1)
            {
                policy--;
                set_rule();
                setQuestion(policy);
            }
        }

        /// <summary>
        /// Stops at question 3. It re-enables button3 because button3_Click_1 disabled it once both
        /// checks passed.
        /// </summary>
        private void next_button_Click(object sender, EventArgs e)
        {
            if (policy < 3) 
            {
                policy++;
                set_rule();
                setQuestion(policy);
                button3.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the whole application, not only this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Because ShowDialog blocks, the elapsed time written to the console covers the whole time
        /// the CheckView2 dialog stays open.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            DateTime t1=DateTime.Now;

             CheckView2 cf = new CheckView2(policy);
             cf.ShowDialog();

            DateTime t2 = DateTime.Now;
            TimeSpan t3 = t2.Subtract(t1);
            Console.WriteLine("check cost time {0}ms.", t3.TotalMilliseconds);
        }

    

        /// <summary>
        /// Closing this form ends the application, and any exception thrown while exiting is
        /// ignored.
        /// </summary>
        private void RuleList_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception ) { }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CaseIntroduction box = new CaseIntroduction();
            box.Show();
        }

        /// <summary>
        /// Setting the minimum and maximum to the starting size stops the user from resizing the
        /// window.
        /// </summary>
        private void RuleList_Load(object sender, EventArgs e)
        {
           this.MinimumSize = this.MaximumSize = this.Size;
        }

        /// <summary>
        /// Hands the current flags to the modal CheckResult dialog and keeps whatever values it
        /// leaves after closing. Only when both are true is the fix button disabled and Next
        /// Question enabled.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
           CheckResult cf = new CheckResult(policy);
           cf.c1 = c1;
           cf.c2 = c2;
           cf.ShowDialog();

           c1 = cf.c1;
           c2 = cf.c2;

           if (cf.c1 && cf.c2)
           {
               button3.Enabled = false;
               next_button.Enabled = true;
           }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, and then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the event handlers. The placeholder texts in
        /// ques_label and label1 are replaced by setQuestion when the constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelbathroom = new System.Windows.Forms.Panel();
            this.bathroom_tit = new System.Windows.Forms.Label();
            this.panelbedroom = new System.Windows.Forms.Panel();
            this.bedroom_tit = new System.Windows.Forms.Label();
            this.panelkitchen = new System.Windows.Forms.Panel();
            this.kitchen_tit = new System.Windows.Forms.Label();
            this.panelliving = new System.Windows.Forms.Panel();
            this.living_tit = new System.Windows.Forms.Label();
            this.quit_button = new System.Windows.Forms.Button();
            this.show_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.ques_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.next_button = new System.Windows.Forms.Button();
            this.pre_button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panelbathroom.SuspendLayout();
            this.panelbedroom.SuspendLayout();
            this.panelkitchen.SuspendLayout();
            this.panelliving.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelbathroom
            // 
            this.panelbathroom.Controls.Add(this.bathroom_tit);
            this.panelbathroom.Location = new System.Drawing.Point(4, 222);
            this.panelbathroom.Name = "panelbathroom";
            this.panelbathroom.Size = new System.Drawing.Size(469, 134);
            this.panelbathroom.TabIndex = 19;
            // 
            // bathroom_tit
            // 
            this.bathroom_tit.AutoSize = true;
            this.bathroom_tit.Dock = System.Windows.Forms.DockStyle.Top;
            this.bathroom_tit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bathroom_tit.ForeColor = System.Drawing.Color.Indigo;
            this.bathroom_tit.Location = new System.Drawing.Point(0, 0);
            this.bathroom_tit.Name = "bathroom_tit";
            this.bathroom_tit.Size = new System.Drawing.Size(79, 20);
            this.bathroom_tit.TabIndex = 8;
            this.bathroom_tit.Text = "Bathroom";
            // 
            // panelbedroom
            // 
            this.panelbedroom.Controls.Add(this.bedroom_tit);
            this.panelbedroom.Location = new System.Drawing.Point(4, 12);
            this.panelbedroom.Name = "panelbedroom";
            this.panelbedroom.Size = new System.Drawing.Size(469, 204);
            this.panelbedroom.TabIndex = 18;
            // 
            // bedroom_tit
            // 
            this.bedroom_tit.AutoSize = true;
            this.bedroom_tit.Dock = System.Windows.Forms.DockStyle.Top;
            this.bedroom_tit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bedroom_tit.ForeColor = System.Drawing.Color.DodgerBlue;
            this.bedroom_tit.Location = new System.Drawing.Point(0, 0);
            this.bedroom_tit.Name = "bedroom_tit";
            this.bedroom_tit.Size = new System.Drawing.Size(74, 20);
            this.bedroom_tit.TabIndex = 4;
            this.bedroom_tit.Text = "Bedroom";
            // 
            // panelkitchen
            // 
            this.panelkitchen.Controls.Add(this.kitchen_tit);
            this.panelkitchen.Location = new System.Drawing.Point(479, 12);
            this.panelkitchen.Name = "panelkitchen";
            this.panelkitchen.Size = new System.Drawing.Size(455, 205);
            this.panelkitchen.TabIndex = 17;
            // 
            // kitchen_tit
            // 
            this.kitchen_tit.AutoSize = true;
            this.kitchen_tit.Dock = System.Windows.Forms.DockStyle.Top;
            this.kitchen_tit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kitchen_tit.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.kitchen_tit.Location = new System.Drawing.Point(0, 0);
            this.kitchen_tit.Name = "kitchen_tit";
            this.kitchen_tit.Size = new System.Drawing.Size(62, 20);
            this.kitchen_tit.TabIndex = 6;
            this.kitchen_tit.Text = "Kitchen";
            // 
            // panelliving
            // 
            this.panelliving.Controls.Add(this.living_tit);
            this.panelliving.Location = new System.Drawing.Point(479, 223);
            this.panelliving.Name = "panelliving";
            this.panelliving.Size = new System.Drawing.Size(455, 133);
            this.panelliving.TabIndex = 16;
            // 
            // living_tit
            // 
            this.living_tit.AutoSize = true;
            this.living_tit.Dock = System.Windows.Forms.DockStyle.Top;
            this.living_tit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.living_tit.ForeColor = System.Drawing.Color.DarkRed;
            this.living_tit.Location = new System.Drawing.Point(0, 0);
            this.living_tit.Name = "living_tit";
            this.living_tit.Size = new System.Drawing.Size(96, 20);
            this.living_tit.TabIndex = 2;
            this.living_tit.Text = "Living Room";
            // 
            // quit_button
            // 
            this.quit_button.Location = new System.Drawing.Point(396, 597);
            this.quit_button.Name = "quit_button";
            this.quit_button.Size = new System.Drawing.Size(75, 31);
            this.quit_button.TabIndex = 22;
            this.quit_button.Text = "Quit";
            this.quit_button.UseVisualStyleBackColor = true;
            this.quit_button.Click += new System.EventHandler(this.quit_button_Click);
            // 
            // show_button
            // 
            this.show_button.Location = new System.Drawing.Point(12, 598);
            this.show_button.Name = "show_button";
            this.show_button.Size = new System.Drawing.Size(75, 31);
            this.show_button.TabIndex = 21;
            this.show_button.Text = "Show House";
            this.show_button.UseVisualStyleBackColor = true;
            this.show_button.Click += new System.EventHandler(this.show_button_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Question";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ques_label);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.pre_button);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 190);
            this.panel1.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(493, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 20);
            this.label3.TabIndex = 23;
            this.label3.Text = "Problem Analysis";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(494, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "label1";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(494, 147);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 31);
            this.button3.TabIndex = 21;
            this.button3.Text = "Show Fix Suggestion";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // ques_label
            // 
            this.ques_label.AutoSize = true;
            this.ques_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ques_label.Location = new System.Drawing.Point(21, 39);
            this.ques_label.Name = "ques_label";
            this.ques_label.Size = new System.Drawing.Size(41, 15);
            this.ques_label.TabIndex = 9;
            this.ques_label.Text = "label9";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(832, 147);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 31);
            this.button1.TabIndex = 20;
            this.button1.Text = "Quit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // next_button
            // 
            this.next_button.Location = new System.Drawing.Point(251, 147);
            this.next_button.Name = "next_button";
            this.next_button.Size = new System.Drawing.Size(133, 31);
            this.next_button.TabIndex = 19;
            this.next_button.Text = "Next Question";
            this.next_button.UseVisualStyleBackColor = true;
            this.next_button.Click += new System.EventHandler(this.next_button_Click);
            // 
            // pre_button
            // 
            this.pre_button.Location = new System.Drawing.Point(150, 142);
            this.pre_button.Name = "pre_button";
            this.pre_button.Size = new System.Drawing.Size(72, 40);
            this.pre_button.TabIndex = 18;
            this.pre_button.Text = "Previous Question";
            this.pre_button.UseVisualStyleBackColor = true;
            this.pre_button.Visible = false;
            this.pre_button.Click += new System.EventHandler(this.pre_button_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(13, 151);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 31);
            this.button2.TabIndex = 17;
            this.button2.Text = "Show House";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // UserStudy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 580);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.quit_button);
            this.Controls.Add(this.show_button);
            this.Controls.Add(this.panelbathroom);
            this.Controls.Add(this.panelbedroom);
            this.Controls.Add(this.panelkitchen);
            this.Controls.Add(this.panelliving);
            this.Name = "UserStudy";
            this.Text = "Main Frame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RuleList_FormClosed);
            this.Load += new System.EventHandler(this.RuleList_Load);
            this.panelbathroom.ResumeLayout(false);
            this.panelbathroom.PerformLayout();
            this.panelbedroom.ResumeLayout(false);
            this.panelbedroom.PerformLayout();
            this.panelkitchen.ResumeLayout(false);
            this.panelkitchen.PerformLayout();
            this.panelliving.ResumeLayout(false);
            this.panelliving.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
