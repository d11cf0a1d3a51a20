namespace IFTTTUI
{
    partial class CaseIntroduction
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button outdoor_rain;
        private System.Windows.Forms.Button BedRoom_Window;
        private System.Windows.Forms.Button AC_cooler;
        private System.Windows.Forms.Button BedRoom_Light;
        private System.Windows.Forms.Button BedRoom_Door_Detector;
        private System.Windows.Forms.Button Living_Window;
        private System.Windows.Forms.Button Air_Purifier;
        private System.Windows.Forms.Button BathRoom_Door_Detector;
        private System.Windows.Forms.Button BathRoom_Light;
        private System.Windows.Forms.Button Kitchen_Door_Detector;
        private System.Windows.Forms.Button Kitchen_Light;
        private System.Windows.Forms.Button Ventilator;
        private System.Windows.Forms.Button ALARM;
        private System.Windows.Forms.Button Gas_Sensor;
        private System.Windows.Forms.Button OutSide_Light;
        private System.Windows.Forms.Button OutSide_Temp;
        private System.Windows.Forms.Button Smoke_Sensor;
        private System.Windows.Forms.Label ot_label;
        private System.Windows.Forms.Label ol_label;
        private System.Windows.Forms.Label smoke_label;
        private System.Windows.Forms.Label gas_label;
        private System.Windows.Forms.Label actuator_label;
        private System.Windows.Forms.Label Door_BedRoom_label;
        private System.Windows.Forms.Label Light_BedRoom_label;
        private System.Windows.Forms.Label AC_label;
        private System.Windows.Forms.Label Devices;
        private System.Windows.Forms.Label Window_Bedroom_label;
        private System.Windows.Forms.Label rain_label;
        private System.Windows.Forms.Label window_living_label;
        private System.Windows.Forms.Label light_bathroom_label;
        private System.Windows.Forms.Label door_bathroom_label;
        private System.Windows.Forms.Label ventilator_label;
        private System.Windows.Forms.Label air_label;
        private System.Windows.Forms.Label alarm_label;
        private System.Windows.Forms.Label door_kitchen_label;
        private System.Windows.Forms.Label Light_kitchen_label;
        private System.Windows.Forms.Button win_kit;
        private System.Windows.Forms.Label win_kit_label;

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
            this.outdoor_rain = new System.Windows.Forms.Button();
            this.BedRoom_Window = new System.Windows.Forms.Button();
            this.AC_cooler = new System.Windows.Forms.Button();
            this.BedRoom_Light = new System.Windows.Forms.Button();
            this.BedRoom_Door_Detector = new System.Windows.Forms.Button();
            this.Living_Window = new System.Windows.Forms.Button();
            this.Air_Purifier = new System.Windows.Forms.Button();
            this.BathRoom_Door_Detector = new System.Windows.Forms.Button();
            this.BathRoom_Light = new System.Windows.Forms.Button();
            this.Kitchen_Door_Detector = new System.Windows.Forms.Button();
            this.Kitchen_Light = new System.Windows.Forms.Button();
            this.Ventilator = new System.Windows.Forms.Button();
            this.ALARM = new System.Windows.Forms.Button();
            this.Gas_Sensor = new System.Windows.Forms.Button();
            this.OutSide_Light = new System.Windows.Forms.Button();
            this.OutSide_Temp = new System.Windows.Forms.Button();
            this.Smoke_Sensor = new System.Windows.Forms.Button();
            this.ot_label = new System.Windows.Forms.Label();
            this.ol_label = new System.Windows.Forms.Label();
            this.smoke_label = new System.Windows.Forms.Label();
            this.gas_label = new System.Windows.Forms.Label();
            this.actuator_label = new System.Windows.Forms.Label();
            this.Door_BedRoom_label = new System.Windows.Forms.Label();
            this.Light_BedRoom_label = new System.Windows.Forms.Label();
            this.AC_label = new System.Windows.Forms.Label();
            this.Devices = new System.Windows.Forms.Label();
            this.Window_Bedroom_label = new System.Windows.Forms.Label();
            this.rain_label = new System.Windows.Forms.Label();
            this.window_living_label = new System.Windows.Forms.Label();
            this.light_bathroom_label = new System.Windows.Forms.Label();
            this.door_bathroom_label = new System.Windows.Forms.Label();
            this.ventilator_label = new System.Windows.Forms.Label();
            this.air_label = new System.Windows.Forms.Label();
            this.alarm_label = new System.Windows.Forms.Label();
            this.door_kitchen_label = new System.Windows.Forms.Label();
            this.Light_kitchen_label = new System.Windows.Forms.Label();
            this.win_kit = new System.Windows.Forms.Button();
            this.win_kit_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // outdoor_rain
            // 
            this.outdoor_rain.BackColor = System.Drawing.Color.SteelBlue;
            this.outdoor_rain.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.outdoor_rain.Location = new System.Drawing.Point(580, 68);
            this.outdoor_rain.Name = "outdoor_rain";
            this.outdoor_rain.Size = new System.Drawing.Size(31, 28);
            this.outdoor_rain.TabIndex = 84;
            this.outdoor_rain.Text = "5";
            this.outdoor_rain.UseVisualStyleBackColor = false;
            this.outdoor_rain.Click += new System.EventHandler(this.rain_label_Click);
            // 
            // BedRoom_Window
            // 
            this.BedRoom_Window.BackColor = System.Drawing.Color.SteelBlue;
            this.BedRoom_Window.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BedRoom_Window.Location = new System.Drawing.Point(543, 68);
            this.BedRoom_Window.Name = "BedRoom_Window";
            this.BedRoom_Window.Size = new System.Drawing.Size(31, 28);
            this.BedRoom_Window.TabIndex = 87;
            this.BedRoom_Window.Text = "4";
            this.BedRoom_Window.UseVisualStyleBackColor = false;
            this.BedRoom_Window.Click += new System.EventHandler(this.Window_Bedroom_label_Click);
            // 
            // AC_cooler
            // 
            this.AC_cooler.BackColor = System.Drawing.Color.SteelBlue;
            this.AC_cooler.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.AC_cooler.Location = new System.Drawing.Point(466, 110);
            this.AC_cooler.Name = "AC_cooler";
            this.AC_cooler.Size = new System.Drawing.Size(31, 28);
            this.AC_cooler.TabIndex = 88;
            this.AC_cooler.Text = "1";
            this.AC_cooler.UseVisualStyleBackColor = false;
            this.AC_cooler.Click += new System.EventHandler(this.AC_label_Click);
            // 
            // BedRoom_Light
            // 
            this.BedRoom_Light.BackColor = System.Drawing.Color.SteelBlue;
            this.BedRoom_Light.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BedRoom_Light.Location = new System.Drawing.Point(617, 109);
            this.BedRoom_Light.Name = "BedRoom_Light";
            this.BedRoom_Light.Size = new System.Drawing.Size(31, 28);
            this.BedRoom_Light.TabIndex = 89;
            this.BedRoom_Light.Text = "2";
            this.BedRoom_Light.UseVisualStyleBackColor = false;
            this.BedRoom_Light.Click += new System.EventHandler(this.Light_BedRoom_label_Click);
            // 
            // BedRoom_Door_Detector
            // 
            this.BedRoom_Door_Detector.BackColor = System.Drawing.Color.SteelBlue;
            this.BedRoom_Door_Detector.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BedRoom_Door_Detector.Location = new System.Drawing.Point(442, 195);
            this.BedRoom_Door_Detector.Name = "BedRoom_Door_Detector";
            this.BedRoom_Door_Detector.Size = new System.Drawing.Size(31, 28);
            this.BedRoom_Door_Detector.TabIndex = 90;
            this.BedRoom_Door_Detector.Text = "3";
            this.BedRoom_Door_Detector.UseVisualStyleBackColor = false;
            this.BedRoom_Door_Detector.Click += new System.EventHandler(this.Door_BedRoom_label_Click);
            // 
            // Living_Window
            // 
            this.Living_Window.BackColor = System.Drawing.Color.SteelBlue;
            this.Living_Window.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Living_Window.Location = new System.Drawing.Point(231, 68);
            this.Living_Window.Name = "Living_Window";
            this.Living_Window.Size = new System.Drawing.Size(31, 28);
            this.Living_Window.TabIndex = 91;
            this.Living_Window.Text = "6";
            this.Living_Window.UseVisualStyleBackColor = false;
            this.Living_Window.Click += new System.EventHandler(this.window_living_label_Click);
            // 
            // Air_Purifier
            // 
            this.Air_Purifier.BackColor = System.Drawing.Color.SteelBlue;
            this.Air_Purifier.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Air_Purifier.Location = new System.Drawing.Point(305, 109);
            this.Air_Purifier.Name = "Air_Purifier";
            this.Air_Purifier.Size = new System.Drawing.Size(31, 28);
            this.Air_Purifier.TabIndex = 92;
            this.Air_Purifier.Text = "7";
            this.Air_Purifier.UseVisualStyleBackColor = false;
            this.Air_Purifier.Click += new System.EventHandler(this.air_label_Click);
            // 
            // BathRoom_Door_Detector
            // 
            this.BathRoom_Door_Detector.BackColor = System.Drawing.Color.SteelBlue;
            this.BathRoom_Door_Detector.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BathRoom_Door_Detector.Location = new System.Drawing.Point(455, 287);
            this.BathRoom_Door_Detector.Name = "BathRoom_Door_Detector";
            this.BathRoom_Door_Detector.Size = new System.Drawing.Size(31, 28);
            this.BathRoom_Door_Detector.TabIndex = 93;
            this.BathRoom_Door_Detector.Text = "8";
            this.BathRoom_Door_Detector.UseVisualStyleBackColor = false;
            this.BathRoom_Door_Detector.Click += new System.EventHandler(this.door_bathroom_label_Click);
            // 
            // BathRoom_Light
            // 
            this.BathRoom_Light.BackColor = System.Drawing.Color.SteelBlue;
            this.BathRoom_Light.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BathRoom_Light.Location = new System.Drawing.Point(394, 287);
            this.BathRoom_Light.Name = "BathRoom_Light";
            this.BathRoom_Light.Size = new System.Drawing.Size(31, 28);
            this.BathRoom_Light.TabIndex = 94;
            this.BathRoom_Light.Text = "9";
            this.BathRoom_Light.UseVisualStyleBackColor = false;
            this.BathRoom_Light.Click += new System.EventHandler(this.light_bathroom_label_Click);
            // 
            // Kitchen_Door_Detector
            // 
            this.Kitchen_Door_Detector.BackColor = System.Drawing.Color.SteelBlue;
            this.Kitchen_Door_Detector.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Kitchen_Door_Detector.Location = new System.Drawing.Point(143, 225);
            this.Kitchen_Door_Detector.Name = "Kitchen_Door_Detector";
            this.Kitchen_Door_Detector.Size = new System.Drawing.Size(31, 28);
            this.Kitchen_Door_Detector.TabIndex = 95;
            this.Kitchen_Door_Detector.Text = "12";
            this.Kitchen_Door_Detector.UseVisualStyleBackColor = false;
            this.Kitchen_Door_Detector.Click += new System.EventHandler(this.door_kitchen_label_Click);
            // 
            // Kitchen_Light
            // 
            this.Kitchen_Light.BackColor = System.Drawing.Color.SteelBlue;
            this.Kitchen_Light.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Kitchen_Light.Location = new System.Drawing.Point(143, 259);
            this.Kitchen_Light.Name = "Kitchen_Light";
            this.Kitchen_Light.Size = new System.Drawing.Size(31, 28);
            this.Kitchen_Light.TabIndex = 96;
            this.Kitchen_Light.Text = "13";
            this.Kitchen_Light.UseVisualStyleBackColor = false;
            this.Kitchen_Light.Click += new System.EventHandler(this.Light_kitchen_label_Click);
            // 
            // Ventilator
            // 
            this.Ventilator.BackColor = System.Drawing.Color.SteelBlue;
            this.Ventilator.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Ventilator.Location = new System.Drawing.Point(5, 281);
            this.Ventilator.Name = "Ventilator";
            this.Ventilator.Size = new System.Drawing.Size(31, 28);
            this.Ventilator.TabIndex = 99;
            this.Ventilator.Text = "10";
            this.Ventilator.UseVisualStyleBackColor = false;
            this.Ventilator.Click += new System.EventHandler(this.ventilator_label_Click);
            // 
            // ALARM
            // 
            this.ALARM.BackColor = System.Drawing.Color.SteelBlue;
            this.ALARM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ALARM.Location = new System.Drawing.Point(5, 315);
            this.ALARM.Name = "ALARM";
            this.ALARM.Size = new System.Drawing.Size(31, 28);
            this.ALARM.TabIndex = 100;
            this.ALARM.Text = "11";
            this.ALARM.UseVisualStyleBackColor = false;
            this.ALARM.Click += new System.EventHandler(this.alarm_label_Click);
            // 
            // Gas_Sensor
            // 
            this.Gas_Sensor.BackColor = System.Drawing.Color.YellowGreen;
            this.Gas_Sensor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Gas_Sensor.Location = new System.Drawing.Point(42, 347);
            this.Gas_Sensor.Name = "Gas_Sensor";
            this.Gas_Sensor.Size = new System.Drawing.Size(31, 28);
            this.Gas_Sensor.TabIndex = 106;
            this.Gas_Sensor.Text = "1";
            this.Gas_Sensor.UseVisualStyleBackColor = false;
            this.Gas_Sensor.Click += new System.EventHandler(this.gas_label_Click);
            // 
            // OutSide_Light
            // 
            this.OutSide_Light.BackColor = System.Drawing.Color.YellowGreen;
            this.OutSide_Light.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.OutSide_Light.Location = new System.Drawing.Point(617, 68);
            this.OutSide_Light.Name = "OutSide_Light";
            this.OutSide_Light.Size = new System.Drawing.Size(31, 28);
            this.OutSide_Light.TabIndex = 111;
            this.OutSide_Light.Text = "3";
            this.OutSide_Light.UseVisualStyleBackColor = false;
            this.OutSide_Light.Click += new System.EventHandler(this.ol_label_Click);
            // 
            // OutSide_Temp
            // 
            this.OutSide_Temp.BackColor = System.Drawing.Color.YellowGreen;
            this.OutSide_Temp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.OutSide_Temp.Location = new System.Drawing.Point(654, 68);
            this.OutSide_Temp.Name = "OutSide_Temp";
            this.OutSide_Temp.Size = new System.Drawing.Size(31, 28);
            this.OutSide_Temp.TabIndex = 108;
            this.OutSide_Temp.Text = "4";
            this.OutSide_Temp.UseVisualStyleBackColor = false;
            this.OutSide_Temp.Click += new System.EventHandler(this.ot_label_Click);
            // 
            // Smoke_Sensor
            // 
            this.Smoke_Sensor.BackColor = System.Drawing.Color.YellowGreen;
            this.Smoke_Sensor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Smoke_Sensor.Location = new System.Drawing.Point(78, 347);
            this.Smoke_Sensor.Name = "Smoke_Sensor";
            this.Smoke_Sensor.Size = new System.Drawing.Size(31, 28);
            this.Smoke_Sensor.TabIndex = 107;
            this.Smoke_Sensor.Text = "2";
            this.Smoke_Sensor.UseVisualStyleBackColor = false;
            this.Smoke_Sensor.Click += new System.EventHandler(this.smoke_label_Click);
            // 
            // ot_label
            // 
            this.ot_label.AutoSize = true;
            this.ot_label.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ot_label.Location = new System.Drawing.Point(756, 435);
            this.ot_label.Name = "ot_label";
            this.ot_label.Size = new System.Drawing.Size(179, 12);
            this.ot_label.TabIndex = 116;
            this.ot_label.Text = "4. Outside Temperature Sensor";
            this.ot_label.Click += new System.EventHandler(this.ot_label_Click);
            // 
            // ol_label
            // 
            this.ol_label.AutoSize = true;
            this.ol_label.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ol_label.Location = new System.Drawing.Point(756, 419);
            this.ol_label.Name = "ol_label";
            this.ol_label.Size = new System.Drawing.Size(143, 12);
            this.ol_label.TabIndex = 115;
            this.ol_label.Text = "3. Outside Light Sensor";
            this.ol_label.Click += new System.EventHandler(this.ol_label_Click);
            // 
            // smoke_label
            // 
            this.smoke_label.AutoSize = true;
            this.smoke_label.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.smoke_label.Location = new System.Drawing.Point(756, 402);
            this.smoke_label.Name = "smoke_label";
            this.smoke_label.Size = new System.Drawing.Size(95, 12);
            this.smoke_label.TabIndex = 114;
            this.smoke_label.Text = "2. Smoke Sensor";
            this.smoke_label.Click += new System.EventHandler(this.smoke_label_Click);
            // 
            // gas_label
            // 
            this.gas_label.AutoSize = true;
            this.gas_label.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.gas_label.Location = new System.Drawing.Point(756, 385);
            this.gas_label.Name = "gas_label";
            this.gas_label.Size = new System.Drawing.Size(83, 12);
            this.gas_label.TabIndex = 113;
            this.gas_label.Text = "1. Gas Sensor";
            this.gas_label.Click += new System.EventHandler(this.gas_label_Click);
            // 
            // actuator_label
            // 
            this.actuator_label.AutoSize = true;
            this.actuator_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.actuator_label.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.actuator_label.Location = new System.Drawing.Point(756, 347);
            this.actuator_label.Name = "actuator_label";
            this.actuator_label.Size = new System.Drawing.Size(85, 25);
            this.actuator_label.TabIndex = 112;
            this.actuator_label.Text = "Sensors";
            // 
            // Door_BedRoom_label
            // 
            this.Door_BedRoom_label.AutoSize = true;
            this.Door_BedRoom_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.Door_BedRoom_label.Location = new System.Drawing.Point(753, 118);
            this.Door_BedRoom_label.Name = "Door_BedRoom_label";
            this.Door_BedRoom_label.Size = new System.Drawing.Size(185, 12);
            this.Door_BedRoom_label.TabIndex = 122;
            this.Door_BedRoom_label.Text = "3. Occupancy Sensor in Bedroom";
            this.Door_BedRoom_label.Click += new System.EventHandler(this.Door_BedRoom_label_Click);
            // 
            // Light_BedRoom_label
            // 
            this.Light_BedRoom_label.AutoSize = true;
            this.Light_BedRoom_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.Light_BedRoom_label.Location = new System.Drawing.Point(753, 101);
            this.Light_BedRoom_label.Name = "Light_BedRoom_label";
            this.Light_BedRoom_label.Size = new System.Drawing.Size(119, 12);
            this.Light_BedRoom_label.TabIndex = 121;
            this.Light_BedRoom_label.Text = "2. Light in Bedroom";
            this.Light_BedRoom_label.Click += new System.EventHandler(this.Light_BedRoom_label_Click);
            // 
            // AC_label
            // 
            this.AC_label.AutoSize = true;
            this.AC_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.AC_label.Location = new System.Drawing.Point(753, 84);
            this.AC_label.Name = "AC_label";
            this.AC_label.Size = new System.Drawing.Size(77, 12);
            this.AC_label.TabIndex = 120;
            this.AC_label.Text = "1. AC Cooler";
            this.AC_label.Click += new System.EventHandler(this.AC_label_Click);
            // 
            // Devices
            // 
            this.Devices.AutoSize = true;
            this.Devices.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Devices.ForeColor = System.Drawing.Color.SteelBlue;
            this.Devices.Location = new System.Drawing.Point(753, 46);
            this.Devices.Name = "Devices";
            this.Devices.Size = new System.Drawing.Size(82, 25);
            this.Devices.TabIndex = 119;
            this.Devices.Text = "Devices";
            // 
            // Window_Bedroom_label
            // 
            this.Window_Bedroom_label.AutoSize = true;
            this.Window_Bedroom_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.Window_Bedroom_label.Location = new System.Drawing.Point(753, 135);
            this.Window_Bedroom_label.Name = "Window_Bedroom_label";
            this.Window_Bedroom_label.Size = new System.Drawing.Size(191, 12);
            this.Window_Bedroom_label.TabIndex = 123;
            this.Window_Bedroom_label.Text = "4. Window Controller in Bedroom";
            this.Window_Bedroom_label.Click += new System.EventHandler(this.Window_Bedroom_label_Click);
            // 
            // rain_label
            // 
            this.rain_label.AutoSize = true;
            this.rain_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.rain_label.Location = new System.Drawing.Point(753, 152);
            this.rain_label.Name = "rain_label";
            this.rain_label.Size = new System.Drawing.Size(101, 12);
            this.rain_label.TabIndex = 124;
            this.rain_label.Text = "5. Rain Detector";
            this.rain_label.Click += new System.EventHandler(this.rain_label_Click);
            // 
            // window_living_label
            // 
            this.window_living_label.AutoSize = true;
            this.window_living_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.window_living_label.Location = new System.Drawing.Point(753, 169);
            this.window_living_label.Name = "window_living_label";
            this.window_living_label.Size = new System.Drawing.Size(215, 12);
            this.window_living_label.TabIndex = 125;
            this.window_living_label.Text = "6. Window Controller in Living Room";
            this.window_living_label.Click += new System.EventHandler(this.window_living_label_Click);
            // 
            // light_bathroom_label
            // 
            this.light_bathroom_label.AutoSize = true;
            this.light_bathroom_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.light_bathroom_label.Location = new System.Drawing.Point(753, 220);
            this.light_bathroom_label.Name = "light_bathroom_label";
            this.light_bathroom_label.Size = new System.Drawing.Size(125, 12);
            this.light_bathroom_label.TabIndex = 126;
            this.light_bathroom_label.Text = "9. Light in Bathroom";
            this.light_bathroom_label.Click += new System.EventHandler(this.light_bathroom_label_Click);
            // 
            // door_bathroom_label
            // 
            this.door_bathroom_label.AutoSize = true;
            this.door_bathroom_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.door_bathroom_label.Location = new System.Drawing.Point(753, 203);
            this.door_bathroom_label.Name = "door_bathroom_label";
            this.door_bathroom_label.Size = new System.Drawing.Size(191, 12);
            this.door_bathroom_label.TabIndex = 127;
            this.door_bathroom_label.Text = "8. Occupancy Sensor in Bathroom";
            this.door_bathroom_label.Click += new System.EventHandler(this.door_bathroom_label_Click);
            // 
            // ventilator_label
            // 
            this.ventilator_label.AutoSize = true;
            this.ventilator_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.ventilator_label.Location = new System.Drawing.Point(753, 237);
            this.ventilator_label.Name = "ventilator_label";
            this.ventilator_label.Size = new System.Drawing.Size(83, 12);
            this.ventilator_label.TabIndex = 128;
            this.ventilator_label.Text = "10.Ventilator";
            this.ventilator_label.Click += new System.EventHandler(this.ventilator_label_Click);
            // 
            // air_label
            // 
            this.air_label.AutoSize = true;
            this.air_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.air_label.Location = new System.Drawing.Point(753, 186);
            this.air_label.Name = "air_label";
            this.air_label.Size = new System.Drawing.Size(95, 12);
            this.air_label.TabIndex = 129;
            this.air_label.Text = "7. Air Purifier";
            this.air_label.Click += new System.EventHandler(this.air_label_Click);
            // 
            // alarm_label
            // 
            this.alarm_label.AutoSize = true;
            this.alarm_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.alarm_label.Location = new System.Drawing.Point(753, 254);
            this.alarm_label.Name = "alarm_label";
            this.alarm_label.Size = new System.Drawing.Size(53, 12);
            this.alarm_label.TabIndex = 130;
            this.alarm_label.Text = "11.Alarm";
            this.alarm_label.Click += new System.EventHandler(this.alarm_label_Click);
            // 
            // door_kitchen_label
            // 
            this.door_kitchen_label.AutoSize = true;
            this.door_kitchen_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.door_kitchen_label.Location = new System.Drawing.Point(753, 271);
            this.door_kitchen_label.Name = "door_kitchen_label";
            this.door_kitchen_label.Size = new System.Drawing.Size(185, 12);
            this.door_kitchen_label.TabIndex = 131;
            this.door_kitchen_label.Text = "12.Occupancy Sensor in Kitchen";
            this.door_kitchen_label.Click += new System.EventHandler(this.door_kitchen_label_Click);
            // 
            // Light_kitchen_label
            // 
            this.Light_kitchen_label.AutoSize = true;
            this.Light_kitchen_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.Light_kitchen_label.Location = new System.Drawing.Point(753, 288);
            this.Light_kitchen_label.Name = "Light_kitchen_label";
            this.Light_kitchen_label.Size = new System.Drawing.Size(119, 12);
            this.Light_kitchen_label.TabIndex = 132;
            this.Light_kitchen_label.Text = "13.Light in Kitchen";
            this.Light_kitchen_label.Click += new System.EventHandler(this.Light_kitchen_label_Click);
            // 
            // win_kit
            // 
            this.win_kit.BackColor = System.Drawing.Color.SteelBlue;
            this.win_kit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.win_kit.Location = new System.Drawing.Point(5, 247);
            this.win_kit.Name = "win_kit";
            this.win_kit.Size = new System.Drawing.Size(31, 28);
            this.win_kit.TabIndex = 133;
            this.win_kit.Text = "14";
            this.win_kit.UseVisualStyleBackColor = false;
            this.win_kit.Click += new System.EventHandler(this.win_kit_label_Click);
            // 
            // win_kit_label
            // 
            this.win_kit_label.AutoSize = true;
            this.win_kit_label.ForeColor = System.Drawing.Color.SteelBlue;
            this.win_kit_label.Location = new System.Drawing.Point(753, 305);
            this.win_kit_label.Name = "win_kit_label";
            this.win_kit_label.Size = new System.Drawing.Size(191, 12);
            this.win_kit_label.TabIndex = 134;
            this.win_kit_label.Text = "14.Window Controller in Kitchen";
            this.win_kit_label.Click += new System.EventHandler(this.win_kit_label_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IFTTTUI.Properties.Resources.floorplan;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(693, 538);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // CaseIntroduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 566);
            this.Controls.Add(this.win_kit_label);
            this.Controls.Add(this.win_kit);
            this.Controls.Add(this.Light_kitchen_label);
            this.Controls.Add(this.door_kitchen_label);
            this.Controls.Add(this.alarm_label);
            this.Controls.Add(this.air_label);
            this.Controls.Add(this.ventilator_label);
            this.Controls.Add(this.door_bathroom_label);
            this.Controls.Add(this.light_bathroom_label);
            this.Controls.Add(this.window_living_label);
            this.Controls.Add(this.rain_label);
            this.Controls.Add(this.Window_Bedroom_label);
            this.Controls.Add(this.Door_BedRoom_label);
            this.Controls.Add(this.Light_BedRoom_label);
            this.Controls.Add(this.AC_label);
            this.Controls.Add(this.Devices);
            this.Controls.Add(this.ot_label);
            this.Controls.Add(this.ol_label);
            this.Controls.Add(this.smoke_label);
            this.Controls.Add(this.gas_label);
            this.Controls.Add(this.actuator_label);
            this.Controls.Add(this.OutSide_Light);
            this.Controls.Add(this.OutSide_Temp);
            this.Controls.Add(this.Smoke_Sensor);
            this.Controls.Add(this.Gas_Sensor);
            this.Controls.Add(this.ALARM);
            this.Controls.Add(this.Ventilator);
            this.Controls.Add(this.Kitchen_Light);
            this.Controls.Add(this.Kitchen_Door_Detector);
            this.Controls.Add(this.BathRoom_Light);
            this.Controls.Add(this.BathRoom_Door_Detector);
            this.Controls.Add(this.Air_Purifier);
            this.Controls.Add(this.Living_Window);
            this.Controls.Add(this.BedRoom_Door_Detector);
            this.Controls.Add(this.BedRoom_Light);
            this.Controls.Add(this.AC_cooler);
            this.Controls.Add(this.BedRoom_Window);
            this.Controls.Add(this.outdoor_rain);
            this.Controls.Add(this.pictureBox1);
            this.Name = "CaseIntroduction";
            this.Text = "CaseIntroduction";
            this.Load += new System.EventHandler(this.CaseIntroduction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
