namespace IFTTTUI
{
    partial class FixConfigure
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
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.button13 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TriggerDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.ColumnHeadersHeight = 40;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.IF,
            this.TriggerDevice,
            this.Trigger,
            this.THEN,
            this.TargetDevice,
            this.EVENT,
            this.ID,
            this.lValue,
            this.rValue});
            this.dataGridView2.Location = new System.Drawing.Point(12, 12);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(673, 336);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView2_CellPainting);
            this.dataGridView2.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView2_Paint);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(12, 354);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 3;
            this.button13.Text = "Select All";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(610, 354);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(529, 354);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // select
            // 
            this.select.FillWeight = 30F;
            this.select.HeaderText = "Fix";
            this.select.Name = "select";
            // 
            // IF
            // 
            this.IF.FillWeight = 30F;
            this.IF.HeaderText = "";
            this.IF.Name = "IF";
            this.IF.ReadOnly = true;
            this.IF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TriggerDevice
            // 
            this.TriggerDevice.HeaderText = "";
            this.TriggerDevice.Name = "TriggerDevice";
            this.TriggerDevice.ReadOnly = true;
            // 
            // Trigger
            // 
            this.Trigger.HeaderText = "";
            this.Trigger.Name = "Trigger";
            this.Trigger.ReadOnly = true;
            this.Trigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // THEN
            // 
            this.THEN.FillWeight = 35F;
            this.THEN.HeaderText = "";
            this.THEN.Name = "THEN";
            this.THEN.ReadOnly = true;
            this.THEN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TargetDevice
            // 
            this.TargetDevice.HeaderText = "";
            this.TargetDevice.Name = "TargetDevice";
            this.TargetDevice.ReadOnly = true;
            // 
            // EVENT
            // 
            this.EVENT.HeaderText = "";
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
            // lValue
            // 
            this.lValue.HeaderText = "";
            this.lValue.Name = "lValue";
            // 
            // rValue
            // 
            this.rValue.HeaderText = "";
            this.rValue.Name = "rValue";
            // 
            // FixConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 383);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.dataGridView2);
            this.Name = "FixConfigure";
            this.Text = "FixConfigure";
            this.Load += new System.EventHandler(this.FixConfigure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn IF;
        private System.Windows.Forms.DataGridViewTextBoxColumn TriggerDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Trigger;
        private System.Windows.Forms.DataGridViewTextBoxColumn THEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn rValue;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
