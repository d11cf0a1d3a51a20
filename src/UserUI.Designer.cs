namespace IFTTTUI
{
    partial class UserUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.设备描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_addrule = new System.Windows.Forms.Button();
            this.lb_THEN = new System.Windows.Forms.Label();
            this.lb_IF = new System.Windows.Forms.Label();
            this.tb_trigger = new System.Windows.Forms.TextBox();
            this.cb_trigger_signal = new System.Windows.Forms.ComboBox();
            this.cb_action_api = new System.Windows.Forms.ComboBox();
            this.cb_action_device = new System.Windows.Forms.ComboBox();
            this.cb_trigger_device = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lb_policy = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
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
            this.button2 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel1_Paint);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.button2);
            this.splitContainer2.Panel2.Controls.Add(this.button15);
            this.splitContainer2.Panel2.Controls.Add(this.button14);
            this.splitContainer2.Panel2.Controls.Add(this.radioButton3);
            this.splitContainer2.Panel2.Controls.Add(this.radioButton2);
            this.splitContainer2.Panel2.Controls.Add(this.radioButton1);
            this.splitContainer2.Panel2.Controls.Add(this.button12);
            this.splitContainer2.Panel2.Controls.Add(this.button11);
            this.splitContainer2.Size = new System.Drawing.Size(807, 448);
            this.splitContainer2.SplitterDistance = 402;
            this.splitContainer2.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.AutoScroll = true;
            this.splitContainer3.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer3.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer3.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.AutoScroll = true;
            this.splitContainer3.Panel2.Controls.Add(this.lb_addrule);
            this.splitContainer3.Panel2.Controls.Add(this.lb_THEN);
            this.splitContainer3.Panel2.Controls.Add(this.lb_IF);
            this.splitContainer3.Panel2.Controls.Add(this.tb_trigger);
            this.splitContainer3.Panel2.Controls.Add(this.cb_trigger_signal);
            this.splitContainer3.Panel2.Controls.Add(this.cb_action_api);
            this.splitContainer3.Panel2.Controls.Add(this.cb_action_device);
            this.splitContainer3.Panel2.Controls.Add(this.cb_trigger_device);
            this.splitContainer3.Panel2.Controls.Add(this.button1);
            this.splitContainer3.Panel2.Controls.Add(this.textBox1);
            this.splitContainer3.Panel2.Controls.Add(this.comboBox3);
            this.splitContainer3.Panel2.Controls.Add(this.comboBox2);
            this.splitContainer3.Panel2.Controls.Add(this.lb_policy);
            this.splitContainer3.Panel2.Controls.Add(this.button13);
            this.splitContainer3.Panel2.Controls.Add(this.label2);
            this.splitContainer3.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer3.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer3_Panel2_Paint);
            this.splitContainer3.Size = new System.Drawing.Size(807, 402);
            this.splitContainer3.SplitterDistance = 181;
            this.splitContainer3.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "SC-1",
            "SC-2",
            "SC-3",
            "SC-3-2",
            "SC-4",
            "MS-1",
            "MS-2",
            "MS-3",
            "MS-4",
            "ISY"});
            this.comboBox1.Location = new System.Drawing.Point(659, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(136, 20);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dn,
            this.sn,
            this.设备描述});
            this.dataGridView1.Location = new System.Drawing.Point(3, 24);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(792, 154);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // dn
            // 
            this.dn.FillWeight = 30F;
            this.dn.HeaderText = "Device Name";
            this.dn.Name = "dn";
            this.dn.ReadOnly = true;
            // 
            // sn
            // 
            this.sn.FillWeight = 15F;
            this.sn.HeaderText = "SN.";
            this.sn.MinimumWidth = 20;
            this.sn.Name = "sn";
            this.sn.ReadOnly = true;
            // 
            // 设备描述
            // 
            this.设备描述.HeaderText = "Device Description";
            this.设备描述.Name = "设备描述";
            this.设备描述.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scenario Description";
            // 
            // lb_addrule
            // 
            this.lb_addrule.Location = new System.Drawing.Point(728, 5);
            this.lb_addrule.Name = "lb_addrule";
            this.lb_addrule.Size = new System.Drawing.Size(67, 23);
            this.lb_addrule.TabIndex = 15;
            this.lb_addrule.Text = "Add";
            this.lb_addrule.UseVisualStyleBackColor = true;
            this.lb_addrule.Click += new System.EventHandler(this.lb_addrule_Click);
            // 
            // lb_THEN
            // 
            this.lb_THEN.AutoSize = true;
            this.lb_THEN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_THEN.Location = new System.Drawing.Point(464, 8);
            this.lb_THEN.Name = "lb_THEN";
            this.lb_THEN.Size = new System.Drawing.Size(40, 16);
            this.lb_THEN.TabIndex = 14;
            this.lb_THEN.Text = "THEN";
            this.lb_THEN.Click += new System.EventHandler(this.lb_THEN_Click);
            // 
            // lb_IF
            // 
            this.lb_IF.AutoSize = true;
            this.lb_IF.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_IF.Location = new System.Drawing.Point(152, 8);
            this.lb_IF.Name = "lb_IF";
            this.lb_IF.Size = new System.Drawing.Size(24, 16);
            this.lb_IF.TabIndex = 13;
            this.lb_IF.Text = "IF";
            // 
            // tb_trigger
            // 
            this.tb_trigger.Location = new System.Drawing.Point(387, 8);
            this.tb_trigger.Name = "tb_trigger";
            this.tb_trigger.Size = new System.Drawing.Size(71, 21);
            this.tb_trigger.TabIndex = 12;
            this.tb_trigger.Visible = false;
            // 
            // cb_trigger_signal
            // 
            this.cb_trigger_signal.FormattingEnabled = true;
            this.cb_trigger_signal.Location = new System.Drawing.Point(301, 9);
            this.cb_trigger_signal.Name = "cb_trigger_signal";
            this.cb_trigger_signal.Size = new System.Drawing.Size(80, 20);
            this.cb_trigger_signal.TabIndex = 11;
            this.cb_trigger_signal.SelectedIndexChanged += new System.EventHandler(this.cb_trigger_signal_SelectedIndexChanged);
            // 
            // cb_action_api
            // 
            this.cb_action_api.FormattingEnabled = true;
            this.cb_action_api.Location = new System.Drawing.Point(634, 8);
            this.cb_action_api.Name = "cb_action_api";
            this.cb_action_api.Size = new System.Drawing.Size(80, 20);
            this.cb_action_api.TabIndex = 10;
            // 
            // cb_action_device
            // 
            this.cb_action_device.FormattingEnabled = true;
            this.cb_action_device.Location = new System.Drawing.Point(518, 8);
            this.cb_action_device.Name = "cb_action_device";
            this.cb_action_device.Size = new System.Drawing.Size(110, 20);
            this.cb_action_device.TabIndex = 9;
            this.cb_action_device.SelectedIndexChanged += new System.EventHandler(this.cb_action_device_SelectedIndexChanged);
            // 
            // cb_trigger_device
            // 
            this.cb_trigger_device.FormattingEnabled = true;
            this.cb_trigger_device.Location = new System.Drawing.Point(185, 9);
            this.cb_trigger_device.Name = "cb_trigger_device";
            this.cb_trigger_device.Size = new System.Drawing.Size(110, 20);
            this.cb_trigger_device.TabIndex = 8;
            this.cb_trigger_device.SelectedIndexChanged += new System.EventHandler(this.cb_trigger_device_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(728, 189);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(622, 189);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 6;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(541, 189);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(75, 20);
            this.comboBox3.TabIndex = 5;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(425, 189);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 20);
            this.comboBox2.TabIndex = 4;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // lb_policy
            // 
            this.lb_policy.AutoSize = true;
            this.lb_policy.Location = new System.Drawing.Point(12, 185);
            this.lb_policy.Name = "lb_policy";
            this.lb_policy.Size = new System.Drawing.Size(29, 12);
            this.lb_policy.TabIndex = 3;
            this.lb_policy.Text = "tttt";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(119, 5);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 2;
            this.button13.Text = "全选";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Tag = "";
            this.label2.Text = "Rule Description";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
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
            this.dataGridView2.Location = new System.Drawing.Point(3, 33);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(792, 149);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView2_CellBeginEdit);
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
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(720, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Set Redlog";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(161, 9);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 6;
            this.button15.Text = "Check";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;
            this.button15.Click += new System.EventHandler(this.button11_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(330, 9);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(124, 23);
            this.button14.TabIndex = 5;
            this.button14.Text = "Fix Configuration";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Visible = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(183, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 16);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.Text = "Merge";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(105, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "Minimize";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(33, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(65, 16);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "General";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(564, 9);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 1;
            this.button12.Text = "Auto Fix";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(460, 9);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 0;
            this.button11.Text = "Check";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // UserUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(807, 448);
            this.Controls.Add(this.splitContainer2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UserUI";
            this.ShowIcon = false;
            this.Text = "MenShen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserUI_FormClosed);
            this.Load += new System.EventHandler(this.UserUI_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_policy;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn IF;
        private System.Windows.Forms.DataGridViewTextBoxColumn TriggerDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Trigger;
        private System.Windows.Forms.DataGridViewTextBoxColumn value;
        private System.Windows.Forms.DataGridViewTextBoxColumn THEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox cb_trigger_device;
        private System.Windows.Forms.Button lb_addrule;
        private System.Windows.Forms.Label lb_THEN;
        private System.Windows.Forms.Label lb_IF;
        private System.Windows.Forms.TextBox tb_trigger;
        private System.Windows.Forms.ComboBox cb_trigger_signal;
        private System.Windows.Forms.ComboBox cb_action_api;
        private System.Windows.Forms.ComboBox cb_action_device;
        private System.Windows.Forms.DataGridViewTextBoxColumn dn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 设备描述;
        private System.Windows.Forms.Button button2;
    }
}
