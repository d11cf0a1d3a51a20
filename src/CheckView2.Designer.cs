using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IFTTTUI.Model;
using IFTTTUI.Automata;

namespace IFTTTUI
{
    public partial class CheckView2 : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.button12 = new System.Windows.Forms.Button();
            this.lb_addrule = new System.Windows.Forms.Button();
            this.lb_THEN = new System.Windows.Forms.Label();
            this.lb_IF = new System.Windows.Forms.Label();
            this.tb_trigger = new System.Windows.Forms.TextBox();
            this.cb_trigger_signal = new System.Windows.Forms.ComboBox();
            this.cb_action_api = new System.Windows.Forms.ComboBox();
            this.cb_action_device = new System.Windows.Forms.ComboBox();
            this.cb_trigger_device = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lb_policy = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TriggerDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(545, 414);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 18;
            this.button12.Text = "Auto Fix";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // lb_addrule
            // 
            this.lb_addrule.Location = new System.Drawing.Point(732, 9);
            this.lb_addrule.Name = "lb_addrule";
            this.lb_addrule.Size = new System.Drawing.Size(67, 23);
            this.lb_addrule.TabIndex = 37;
            this.lb_addrule.Text = "Add";
            this.lb_addrule.UseVisualStyleBackColor = true;
            this.lb_addrule.Click += new System.EventHandler(this.lb_addrule_Click);
            // 
            // lb_THEN
            // 
            this.lb_THEN.AutoSize = true;
            this.lb_THEN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_THEN.Location = new System.Drawing.Point(456, 12);
            this.lb_THEN.Name = "lb_THEN";
            this.lb_THEN.Size = new System.Drawing.Size(40, 16);
            this.lb_THEN.TabIndex = 36;
            this.lb_THEN.Text = "THEN";
            // 
            // lb_IF
            // 
            this.lb_IF.AutoSize = true;
            this.lb_IF.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_IF.Location = new System.Drawing.Point(144, 12);
            this.lb_IF.Name = "lb_IF";
            this.lb_IF.Size = new System.Drawing.Size(24, 16);
            this.lb_IF.TabIndex = 35;
            this.lb_IF.Text = "IF";
            // 
            // tb_trigger
            // 
            this.tb_trigger.Location = new System.Drawing.Point(379, 12);
            this.tb_trigger.Name = "tb_trigger";
            this.tb_trigger.Size = new System.Drawing.Size(71, 21);
            this.tb_trigger.TabIndex = 34;
            this.tb_trigger.Visible = false;
            // 
            // cb_trigger_signal
            // 
            this.cb_trigger_signal.FormattingEnabled = true;
            this.cb_trigger_signal.Location = new System.Drawing.Point(293, 13);
            this.cb_trigger_signal.Name = "cb_trigger_signal";
            this.cb_trigger_signal.Size = new System.Drawing.Size(80, 20);
            this.cb_trigger_signal.TabIndex = 33;
            this.cb_trigger_signal.SelectedIndexChanged += new System.EventHandler(this.cb_trigger_signal_SelectedIndexChanged);
            // 
            // cb_action_api
            // 
            this.cb_action_api.FormattingEnabled = true;
            this.cb_action_api.Location = new System.Drawing.Point(626, 12);
            this.cb_action_api.Name = "cb_action_api";
            this.cb_action_api.Size = new System.Drawing.Size(87, 20);
            this.cb_action_api.TabIndex = 32;
            // 
            // cb_action_device
            // 
            this.cb_action_device.FormattingEnabled = true;
            this.cb_action_device.Location = new System.Drawing.Point(510, 12);
            this.cb_action_device.Name = "cb_action_device";
            this.cb_action_device.Size = new System.Drawing.Size(110, 20);
            this.cb_action_device.TabIndex = 31;
            this.cb_action_device.SelectedIndexChanged += new System.EventHandler(this.cb_action_device_SelectedIndexChanged);
            // 
            // cb_trigger_device
            // 
            this.cb_trigger_device.FormattingEnabled = true;
            this.cb_trigger_device.Location = new System.Drawing.Point(177, 13);
            this.cb_trigger_device.Name = "cb_trigger_device";
            this.cb_trigger_device.Size = new System.Drawing.Size(110, 20);
            this.cb_trigger_device.TabIndex = 30;
            this.cb_trigger_device.SelectedIndexChanged += new System.EventHandler(this.cb_trigger_device_SelectedIndexChanged);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(195, 413);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 28;
            this.button15.Text = "Check";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;
            this.button15.Click += new System.EventHandler(this.button11_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(326, 413);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(124, 23);
            this.button14.TabIndex = 25;
            this.button14.Text = "Fix Configuration";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Visible = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(732, 387);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(626, 387);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 27;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(545, 387);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(75, 20);
            this.comboBox3.TabIndex = 26;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(179, 418);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 16);
            this.radioButton3.TabIndex = 24;
            this.radioButton3.Text = "Merge";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(101, 418);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 22;
            this.radioButton2.Text = "Minimize";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(429, 387);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 20);
            this.comboBox2.TabIndex = 23;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // lb_policy
            // 
            this.lb_policy.AutoSize = true;
            this.lb_policy.Location = new System.Drawing.Point(16, 383);
            this.lb_policy.Name = "lb_policy";
            this.lb_policy.Size = new System.Drawing.Size(29, 12);
            this.lb_policy.TabIndex = 21;
            this.lb_policy.Text = "tttt";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(423, 413);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 17;
            this.button11.Text = "Check";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.IF,
            this.TriggerDevice,
            this.Trigger,
            this.value,
            this.THEN,
            this.TargetDevice,
            this.EVENT,
            this.ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Location = new System.Drawing.Point(6, 39);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(793, 341);
            this.dataGridView2.TabIndex = 16;
            this.dataGridView2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView2_CellBeginEdit);
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);
            this.dataGridView2.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellMouseEnter);
            this.dataGridView2.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellMouseLeave);
            // 
            // select
            // 
            this.select.FillWeight = 30F;
            this.select.HeaderText = "select";
            this.select.Name = "select";
            // 
            // IF
            // 
            this.IF.FillWeight = 30F;
            this.IF.HeaderText = "IF";
            this.IF.Name = "IF";
            this.IF.ReadOnly = true;
            this.IF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TriggerDevice
            // 
            this.TriggerDevice.HeaderText = "TriggerDevice";
            this.TriggerDevice.Name = "TriggerDevice";
            this.TriggerDevice.ReadOnly = true;
            // 
            // Trigger
            // 
            this.Trigger.HeaderText = "Trigger";
            this.Trigger.Name = "Trigger";
            this.Trigger.ReadOnly = true;
            this.Trigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // value
            // 
            this.value.FillWeight = 50F;
            this.value.HeaderText = "Value";
            this.value.Name = "value";
            this.value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // THEN
            // 
            this.THEN.FillWeight = 30F;
            this.THEN.HeaderText = "THEN";
            this.THEN.Name = "THEN";
            this.THEN.ReadOnly = true;
            this.THEN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TargetDevice
            // 
            this.TargetDevice.HeaderText = "TargetDevice";
            this.TargetDevice.Name = "TargetDevice";
            this.TargetDevice.ReadOnly = true;
            // 
            // EVENT
            // 
            this.EVENT.HeaderText = "EVENT";
            this.EVENT.Name = "EVENT";
            this.EVENT.ReadOnly = true;
            this.EVENT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(29, 418);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(65, 16);
            this.radioButton1.TabIndex = 20;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "General";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 19;
            this.label2.Tag = "";
            this.label2.Text = "Rule Description";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(724, 418);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 38;
            this.button3.Text = "Reset";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // CheckView2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(807, 448);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.lb_addrule);
            this.Controls.Add(this.lb_THEN);
            this.Controls.Add(this.lb_IF);
            this.Controls.Add(this.tb_trigger);
            this.Controls.Add(this.cb_trigger_signal);
            this.Controls.Add(this.cb_action_api);
            this.Controls.Add(this.cb_action_device);
            this.Controls.Add(this.cb_trigger_device);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.lb_policy);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CheckView2";
            this.ShowIcon = false;
            this.Text = "MenShen";
            this.Activated += new System.EventHandler(this.CheckView2_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckView2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserUI_FormClosed);
            this.Load += new System.EventHandler(this.UserUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Button button12;
        private Button lb_addrule;
        private Label lb_THEN;
        private Label lb_IF;
        private TextBox tb_trigger;
        private ComboBox cb_trigger_signal;
        private ComboBox cb_action_api;
        private ComboBox cb_action_device;
        private ComboBox cb_trigger_device;
        private Button button15;
        private Button button14;
        private Button button1;
        private TextBox textBox1;
        private ComboBox comboBox3;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private ComboBox comboBox2;
        private Label lb_policy;
        private Button button11;
        private DataGridView dataGridView2;
        private DataGridViewCheckBoxColumn select;
        private DataGridViewTextBoxColumn IF;
        private DataGridViewTextBoxColumn TriggerDevice;
        private DataGridViewTextBoxColumn Trigger;
        private DataGridViewTextBoxColumn value;
        private DataGridViewTextBoxColumn THEN;
        private DataGridViewTextBoxColumn TargetDevice;
        private DataGridViewTextBoxColumn EVENT;
        private DataGridViewTextBoxColumn ID;
        private RadioButton radioButton1;
        private Label label2;
        private Button button3;
    }
}
