using System.Windows.Forms;
namespace IFTTTUI
{
    partial class RuleList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.fixData = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ques_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.yes_button = new System.Windows.Forms.RadioButton();
            this.next_button = new System.Windows.Forms.Button();
            this.no_button = new System.Windows.Forms.RadioButton();
            this.pre_button = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.fix_box = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panelbathroom.SuspendLayout();
            this.panelbedroom.SuspendLayout();
            this.panelkitchen.SuspendLayout();
            this.panelliving.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fixData)).BeginInit();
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
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.fixData);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ques_label);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.yes_button);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.no_button);
            this.panel1.Controls.Add(this.pre_button);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.fix_box);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 190);
            this.panel1.TabIndex = 23;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(378, 75);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(95, 33);
            this.button4.TabIndex = 25;
            this.button4.Text = "Set Redlog";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(378, 114);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(95, 31);
            this.button3.TabIndex = 24;
            this.button3.Text = "Check Policy";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // fixData
            // 
            this.fixData.AllowUserToDeleteRows = false;
            this.fixData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.fixData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fixData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.content});
            this.fixData.Location = new System.Drawing.Point(482, 66);
            this.fixData.Name = "fixData";
            this.fixData.Size = new System.Drawing.Size(451, 116);
            this.fixData.TabIndex = 23;
            // 
            // no
            // 
            this.no.FillWeight = 70F;
            this.no.HeaderText = "Rule ID";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            // 
            // content
            // 
            this.content.FillWeight = 330F;
            this.content.HeaderText = "Content";
            this.content.Name = "content";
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
            this.button1.Location = new System.Drawing.Point(378, 151);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 31);
            this.button1.TabIndex = 20;
            this.button1.Text = "Quit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // yes_button
            // 
            this.yes_button.AutoSize = true;
            this.yes_button.Location = new System.Drawing.Point(481, 30);
            this.yes_button.Name = "yes_button";
            this.yes_button.Size = new System.Drawing.Size(41, 16);
            this.yes_button.TabIndex = 10;
            this.yes_button.TabStop = true;
            this.yes_button.Text = "Yes";
            this.yes_button.UseVisualStyleBackColor = true;
            this.yes_button.CheckedChanged += new System.EventHandler(this.yes_button_CheckedChanged);
            // 
            // next_button
            // 
            this.next_button.Location = new System.Drawing.Point(241, 142);
            this.next_button.Name = "next_button";
            this.next_button.Size = new System.Drawing.Size(75, 40);
            this.next_button.TabIndex = 19;
            this.next_button.Text = "Next Question";
            this.next_button.UseVisualStyleBackColor = true;
            this.next_button.Click += new System.EventHandler(this.next_button_Click);
            // 
            // no_button
            // 
            this.no_button.AutoSize = true;
            this.no_button.Location = new System.Drawing.Point(578, 30);
            this.no_button.Name = "no_button";
            this.no_button.Size = new System.Drawing.Size(35, 16);
            this.no_button.TabIndex = 11;
            this.no_button.TabStop = true;
            this.no_button.Text = "No";
            this.no_button.UseVisualStyleBackColor = true;
            this.no_button.CheckedChanged += new System.EventHandler(this.no_button_CheckedChanged);
            // 
            // pre_button
            // 
            this.pre_button.Location = new System.Drawing.Point(150, 142);
            this.pre_button.Name = "pre_button";
            this.pre_button.Size = new System.Drawing.Size(72, 40);
            this.pre_button.TabIndex = 18;
            this.pre_button.Text = "Previous Question";
            this.pre_button.UseVisualStyleBackColor = true;
            this.pre_button.Click += new System.EventHandler(this.pre_button_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(478, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 15);
            this.label10.TabIndex = 12;
            this.label10.Text = "Do you find the violations/conflits?";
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
            // fix_box
            // 
            this.fix_box.Location = new System.Drawing.Point(482, 66);
            this.fix_box.Multiline = true;
            this.fix_box.Name = "fix_box";
            this.fix_box.Size = new System.Drawing.Size(345, 117);
            this.fix_box.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(479, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 15);
            this.label12.TabIndex = 14;
            this.label12.Text = "Can you fix the rules ?";
            // 
            // RuleList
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
            this.Name = "RuleList";
            this.Text = "RuleList";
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
            ((System.ComponentModel.ISupportInitialize)(this.fixData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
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
        private DataGridView fixData;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn content;
        private Label ques_label;
        private Button button1;
        private RadioButton yes_button;
        private Button next_button;
        private RadioButton no_button;
        private Button pre_button;
        private Label label10;
        private Button button2;
        private TextBox fix_box;
        private Label label12;
        private Button button3;
        private Button button4;
    }
}
