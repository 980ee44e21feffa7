namespace ActSystemUI
{
    partial class FormQVGA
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQVGA));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnNextSystemInfo = new System.Windows.Forms.Button();
            this.cboErr_Report = new System.Windows.Forms.ComboBox();
            this.lblErr_Report = new System.Windows.Forms.Label();
            this.txtOwner_Name = new System.Windows.Forms.TextBox();
            this.lblOwner_Name = new System.Windows.Forms.Label();
            this.tabPowersave1 = new System.Windows.Forms.TabPage();
            this.btnPreviosPowersave1 = new System.Windows.Forms.Button();
            this.btnNextPowersave1 = new System.Windows.Forms.Button();
            this.cboCpu_Speed = new System.Windows.Forms.ComboBox();
            this.lblCpu_Speed = new System.Windows.Forms.Label();
            this.tabPowersave2 = new System.Windows.Forms.TabPage();
            this.btnPreviosPowersave2 = new System.Windows.Forms.Button();
            this.btnNextPowersave2 = new System.Windows.Forms.Button();
            this.lblBat_SuspendTime = new System.Windows.Forms.Label();
            this.cboBat_SuspendTime = new System.Windows.Forms.ComboBox();
            this.cboBat_SystemIdleTime = new System.Windows.Forms.ComboBox();
            this.lblBat_SystemIdleTime = new System.Windows.Forms.Label();
            this.cboBat_UserIdleTime = new System.Windows.Forms.ComboBox();
            this.lblBat_UserIdleTime = new System.Windows.Forms.Label();
            this.lblBatteryTitle = new System.Windows.Forms.Label();
            this.tabPowersave3 = new System.Windows.Forms.TabPage();
            this.cboBat_ActonBrightness = new System.Windows.Forms.ComboBox();
            this.lblBat_ActonBrightness = new System.Windows.Forms.Label();
            this.btnPreviosPowersave3 = new System.Windows.Forms.Button();
            this.btnNextPowersave3 = new System.Windows.Forms.Button();
            this.cboBat_OffBrightnessTime = new System.Windows.Forms.ComboBox();
            this.lblBat_OffBrightnessTime = new System.Windows.Forms.Label();
            this.cboBat_LowBrightnessTime = new System.Windows.Forms.ComboBox();
            this.lblBat_LowBrightnessTime = new System.Windows.Forms.Label();
            this.cboBat_LowBrightness = new System.Windows.Forms.ComboBox();
            this.lblBat_LowBrightness = new System.Windows.Forms.Label();
            this.lblBat_Brightness = new System.Windows.Forms.Label();
            this.cboBat_Brightness = new System.Windows.Forms.ComboBox();
            this.lblBatteryBrightness = new System.Windows.Forms.Label();
            this.tabPowersave4 = new System.Windows.Forms.TabPage();
            this.btnPreviosPowersave4 = new System.Windows.Forms.Button();
            this.btnNextPowersave4 = new System.Windows.Forms.Button();
            this.lblAc_SuspendTime = new System.Windows.Forms.Label();
            this.cboAc_SuspendTime = new System.Windows.Forms.ComboBox();
            this.cboAc_SystemIdleTime = new System.Windows.Forms.ComboBox();
            this.lblAc_SystemIdleTime = new System.Windows.Forms.Label();
            this.cboAc_UserIdleTime = new System.Windows.Forms.ComboBox();
            this.lblAc_UserIdleTime = new System.Windows.Forms.Label();
            this.lblAcPowerTitle = new System.Windows.Forms.Label();
            this.tabPowersave5 = new System.Windows.Forms.TabPage();
            this.cboAc_ActonBrightness = new System.Windows.Forms.ComboBox();
            this.lblAc_ActonBrightness = new System.Windows.Forms.Label();
            this.btnPreviosPowersave5 = new System.Windows.Forms.Button();
            this.btnNextPowersave5 = new System.Windows.Forms.Button();
            this.lblAc_Brightness = new System.Windows.Forms.Label();
            this.cboAc_Brightness = new System.Windows.Forms.ComboBox();
            this.cboAc_OffBrighttnessTime = new System.Windows.Forms.ComboBox();
            this.lblAc_OffBrighttnessTime = new System.Windows.Forms.Label();
            this.lblAc_BrightnessTitle = new System.Windows.Forms.Label();
            this.tabVolume = new System.Windows.Forms.TabPage();
            this.btnPreviosVolume = new System.Windows.Forms.Button();
            this.btnNextVolume = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cboSound_Volume = new System.Windows.Forms.ComboBox();
            this.tabSound = new System.Windows.Forms.TabPage();
            this.lblTap_Sound = new System.Windows.Forms.Label();
            this.cboTap_Sound = new System.Windows.Forms.ComboBox();
            this.lblKey_Sound = new System.Windows.Forms.Label();
            this.cboKey_Sound = new System.Windows.Forms.ComboBox();
            this.lblAlarm_Sound = new System.Windows.Forms.Label();
            this.cboAlarm_Sound = new System.Windows.Forms.ComboBox();
            this.lblApp_Sound = new System.Windows.Forms.Label();
            this.cboApp_Sound = new System.Windows.Forms.ComboBox();
            this.lblEvent_Sound = new System.Windows.Forms.Label();
            this.cboEvent_Sound = new System.Windows.Forms.ComboBox();
            this.btnPreviosSound = new System.Windows.Forms.Button();
            this.btnNextSound = new System.Windows.Forms.Button();
            this.tabBuzzer = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cboUser_Buzzer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboScan_Buzzer = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboWarning_Buzzer = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboAlarm_Buzzer = new System.Windows.Forms.ComboBox();
            this.btnPreviosBuzzer = new System.Windows.Forms.Button();
            this.btnNextBuzzer = new System.Windows.Forms.Button();
            this.tabVibrator = new System.Windows.Forms.TabPage();
            this.lblUser_Vibrator = new System.Windows.Forms.Label();
            this.cboUser_Vibrator = new System.Windows.Forms.ComboBox();
            this.lblRing_Vibrator = new System.Windows.Forms.Label();
            this.cboRing_Vibrator = new System.Windows.Forms.ComboBox();
            this.lblScan_Vibrator = new System.Windows.Forms.Label();
            this.cboScan_Vibrator = new System.Windows.Forms.ComboBox();
            this.lblWarning_Vibrator = new System.Windows.Forms.Label();
            this.cboWarning_Vibrator = new System.Windows.Forms.ComboBox();
            this.lblAlarm_Vibrator = new System.Windows.Forms.Label();
            this.cboAlarm_Vibrator = new System.Windows.Forms.ComboBox();
            this.btnPreviousVibrator = new System.Windows.Forms.Button();
            this.btnNextVibrator = new System.Windows.Forms.Button();
            this.tabConnect = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.cboUsbHiop = new System.Windows.Forms.ComboBox();
            this.lblWaitLan = new System.Windows.Forms.Label();
            this.cboWaitLan = new System.Windows.Forms.ComboBox();
            this.lblUsb = new System.Windows.Forms.Label();
            this.cboUsb = new System.Windows.Forms.ComboBox();
            this.btnPreviousConnect = new System.Windows.Forms.Button();
            this.tabKeyboard = new System.Windows.Forms.TabPage();
            this.btnPreviousKeyboard = new System.Windows.Forms.Button();
            this.btnNextKeyboard = new System.Windows.Forms.Button();
            this.cboMekuriKey_AutoTime = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboMekuriKey_AutoEnable = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboKeyboard_UserDefineReset = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboKeyboard_UserDefineEnable = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPowersave1.SuspendLayout();
            this.tabPowersave2.SuspendLayout();
            this.tabPowersave3.SuspendLayout();
            this.tabPowersave4.SuspendLayout();
            this.tabPowersave5.SuspendLayout();
            this.tabVolume.SuspendLayout();
            this.tabSound.SuspendLayout();
            this.tabBuzzer.SuspendLayout();
            this.tabVibrator.SuspendLayout();
            this.tabConnect.SuspendLayout();
            this.tabKeyboard.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPowersave1);
            this.tabMain.Controls.Add(this.tabPowersave2);
            this.tabMain.Controls.Add(this.tabPowersave3);
            this.tabMain.Controls.Add(this.tabPowersave4);
            this.tabMain.Controls.Add(this.tabPowersave5);
            this.tabMain.Controls.Add(this.tabVolume);
            this.tabMain.Controls.Add(this.tabSound);
            this.tabMain.Controls.Add(this.tabBuzzer);
            this.tabMain.Controls.Add(this.tabVibrator);
            this.tabMain.Controls.Add(this.tabConnect);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.btnNextSystemInfo);
            this.tabPage1.Controls.Add(this.cboErr_Report);
            this.tabPage1.Controls.Add(this.lblErr_Report);
            this.tabPage1.Controls.Add(this.txtOwner_Name);
            this.tabPage1.Controls.Add(this.lblOwner_Name);
            this.tabPage1.Name = "tabPage1";
            // 
            // btnNextSystemInfo
            // 
            resources.ApplyResources(this.btnNextSystemInfo, "btnNextSystemInfo");
            this.btnNextSystemInfo.Name = "btnNextSystemInfo";
            this.btnNextSystemInfo.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cboErr_Report
            // 
            resources.ApplyResources(this.cboErr_Report, "cboErr_Report");
            this.cboErr_Report.Name = "cboErr_Report";
            // 
            // lblErr_Report
            // 
            resources.ApplyResources(this.lblErr_Report, "lblErr_Report");
            this.lblErr_Report.Name = "lblErr_Report";
            // 
            // txtOwner_Name
            // 
            resources.ApplyResources(this.txtOwner_Name, "txtOwner_Name");
            this.txtOwner_Name.Name = "txtOwner_Name";
            this.txtOwner_Name.TextChanged += new System.EventHandler(this.txtOwner_Name_TextChanged);
            this.txtOwner_Name.GotFocus += new System.EventHandler(this.txtOwner_Name_GotFocus);
            this.txtOwner_Name.LostFocus += new System.EventHandler(this.txtOwner_Name_LostFocus);
            // 
            // lblOwner_Name
            // 
            resources.ApplyResources(this.lblOwner_Name, "lblOwner_Name");
            this.lblOwner_Name.Name = "lblOwner_Name";
            // 
            // tabPowersave1
            // 
            resources.ApplyResources(this.tabPowersave1, "tabPowersave1");
            this.tabPowersave1.Controls.Add(this.btnPreviosPowersave1);
            this.tabPowersave1.Controls.Add(this.btnNextPowersave1);
            this.tabPowersave1.Controls.Add(this.cboCpu_Speed);
            this.tabPowersave1.Controls.Add(this.lblCpu_Speed);
            this.tabPowersave1.Name = "tabPowersave1";
            // 
            // btnPreviosPowersave1
            // 
            resources.ApplyResources(this.btnPreviosPowersave1, "btnPreviosPowersave1");
            this.btnPreviosPowersave1.Name = "btnPreviosPowersave1";
            this.btnPreviosPowersave1.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextPowersave1
            // 
            resources.ApplyResources(this.btnNextPowersave1, "btnNextPowersave1");
            this.btnNextPowersave1.Name = "btnNextPowersave1";
            this.btnNextPowersave1.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cboCpu_Speed
            // 
            resources.ApplyResources(this.cboCpu_Speed, "cboCpu_Speed");
            this.cboCpu_Speed.Name = "cboCpu_Speed";
            // 
            // lblCpu_Speed
            // 
            resources.ApplyResources(this.lblCpu_Speed, "lblCpu_Speed");
            this.lblCpu_Speed.Name = "lblCpu_Speed";
            // 
            // tabPowersave2
            // 
            resources.ApplyResources(this.tabPowersave2, "tabPowersave2");
            this.tabPowersave2.Controls.Add(this.btnPreviosPowersave2);
            this.tabPowersave2.Controls.Add(this.btnNextPowersave2);
            this.tabPowersave2.Controls.Add(this.lblBat_SuspendTime);
            this.tabPowersave2.Controls.Add(this.cboBat_SuspendTime);
            this.tabPowersave2.Controls.Add(this.cboBat_SystemIdleTime);
            this.tabPowersave2.Controls.Add(this.lblBat_SystemIdleTime);
            this.tabPowersave2.Controls.Add(this.cboBat_UserIdleTime);
            this.tabPowersave2.Controls.Add(this.lblBat_UserIdleTime);
            this.tabPowersave2.Controls.Add(this.lblBatteryTitle);
            this.tabPowersave2.Name = "tabPowersave2";
            // 
            // btnPreviosPowersave2
            // 
            resources.ApplyResources(this.btnPreviosPowersave2, "btnPreviosPowersave2");
            this.btnPreviosPowersave2.Name = "btnPreviosPowersave2";
            this.btnPreviosPowersave2.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextPowersave2
            // 
            resources.ApplyResources(this.btnNextPowersave2, "btnNextPowersave2");
            this.btnNextPowersave2.Name = "btnNextPowersave2";
            this.btnNextPowersave2.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblBat_SuspendTime
            // 
            resources.ApplyResources(this.lblBat_SuspendTime, "lblBat_SuspendTime");
            this.lblBat_SuspendTime.Name = "lblBat_SuspendTime";
            // 
            // cboBat_SuspendTime
            // 
            resources.ApplyResources(this.cboBat_SuspendTime, "cboBat_SuspendTime");
            this.cboBat_SuspendTime.Name = "cboBat_SuspendTime";
            // 
            // cboBat_SystemIdleTime
            // 
            resources.ApplyResources(this.cboBat_SystemIdleTime, "cboBat_SystemIdleTime");
            this.cboBat_SystemIdleTime.Name = "cboBat_SystemIdleTime";
            // 
            // lblBat_SystemIdleTime
            // 
            resources.ApplyResources(this.lblBat_SystemIdleTime, "lblBat_SystemIdleTime");
            this.lblBat_SystemIdleTime.Name = "lblBat_SystemIdleTime";
            // 
            // cboBat_UserIdleTime
            // 
            resources.ApplyResources(this.cboBat_UserIdleTime, "cboBat_UserIdleTime");
            this.cboBat_UserIdleTime.Name = "cboBat_UserIdleTime";
            // 
            // lblBat_UserIdleTime
            // 
            resources.ApplyResources(this.lblBat_UserIdleTime, "lblBat_UserIdleTime");
            this.lblBat_UserIdleTime.Name = "lblBat_UserIdleTime";
            // 
            // lblBatteryTitle
            // 
            resources.ApplyResources(this.lblBatteryTitle, "lblBatteryTitle");
            this.lblBatteryTitle.Name = "lblBatteryTitle";
            // 
            // tabPowersave3
            // 
            resources.ApplyResources(this.tabPowersave3, "tabPowersave3");
            this.tabPowersave3.Controls.Add(this.cboBat_ActonBrightness);
            this.tabPowersave3.Controls.Add(this.lblBat_ActonBrightness);
            this.tabPowersave3.Controls.Add(this.btnPreviosPowersave3);
            this.tabPowersave3.Controls.Add(this.btnNextPowersave3);
            this.tabPowersave3.Controls.Add(this.cboBat_OffBrightnessTime);
            this.tabPowersave3.Controls.Add(this.lblBat_OffBrightnessTime);
            this.tabPowersave3.Controls.Add(this.cboBat_LowBrightnessTime);
            this.tabPowersave3.Controls.Add(this.lblBat_LowBrightnessTime);
            this.tabPowersave3.Controls.Add(this.cboBat_LowBrightness);
            this.tabPowersave3.Controls.Add(this.lblBat_LowBrightness);
            this.tabPowersave3.Controls.Add(this.lblBat_Brightness);
            this.tabPowersave3.Controls.Add(this.cboBat_Brightness);
            this.tabPowersave3.Controls.Add(this.lblBatteryBrightness);
            this.tabPowersave3.Name = "tabPowersave3";
            // 
            // cboBat_ActonBrightness
            // 
            resources.ApplyResources(this.cboBat_ActonBrightness, "cboBat_ActonBrightness");
            this.cboBat_ActonBrightness.Name = "cboBat_ActonBrightness";
            // 
            // lblBat_ActonBrightness
            // 
            resources.ApplyResources(this.lblBat_ActonBrightness, "lblBat_ActonBrightness");
            this.lblBat_ActonBrightness.Name = "lblBat_ActonBrightness";
            // 
            // btnPreviosPowersave3
            // 
            resources.ApplyResources(this.btnPreviosPowersave3, "btnPreviosPowersave3");
            this.btnPreviosPowersave3.Name = "btnPreviosPowersave3";
            this.btnPreviosPowersave3.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextPowersave3
            // 
            resources.ApplyResources(this.btnNextPowersave3, "btnNextPowersave3");
            this.btnNextPowersave3.Name = "btnNextPowersave3";
            this.btnNextPowersave3.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cboBat_OffBrightnessTime
            // 
            resources.ApplyResources(this.cboBat_OffBrightnessTime, "cboBat_OffBrightnessTime");
            this.cboBat_OffBrightnessTime.Name = "cboBat_OffBrightnessTime";
            // 
            // lblBat_OffBrightnessTime
            // 
            resources.ApplyResources(this.lblBat_OffBrightnessTime, "lblBat_OffBrightnessTime");
            this.lblBat_OffBrightnessTime.Name = "lblBat_OffBrightnessTime";
            // 
            // cboBat_LowBrightnessTime
            // 
            resources.ApplyResources(this.cboBat_LowBrightnessTime, "cboBat_LowBrightnessTime");
            this.cboBat_LowBrightnessTime.Name = "cboBat_LowBrightnessTime";
            // 
            // lblBat_LowBrightnessTime
            // 
            resources.ApplyResources(this.lblBat_LowBrightnessTime, "lblBat_LowBrightnessTime");
            this.lblBat_LowBrightnessTime.Name = "lblBat_LowBrightnessTime";
            // 
            // cboBat_LowBrightness
            // 
            resources.ApplyResources(this.cboBat_LowBrightness, "cboBat_LowBrightness");
            this.cboBat_LowBrightness.Name = "cboBat_LowBrightness";
            // 
            // lblBat_LowBrightness
            // 
            resources.ApplyResources(this.lblBat_LowBrightness, "lblBat_LowBrightness");
            this.lblBat_LowBrightness.Name = "lblBat_LowBrightness";
            // 
            // lblBat_Brightness
            // 
            resources.ApplyResources(this.lblBat_Brightness, "lblBat_Brightness");
            this.lblBat_Brightness.Name = "lblBat_Brightness";
            // 
            // cboBat_Brightness
            // 
            resources.ApplyResources(this.cboBat_Brightness, "cboBat_Brightness");
            this.cboBat_Brightness.Name = "cboBat_Brightness";
            // 
            // lblBatteryBrightness
            // 
            resources.ApplyResources(this.lblBatteryBrightness, "lblBatteryBrightness");
            this.lblBatteryBrightness.Name = "lblBatteryBrightness";
            // 
            // tabPowersave4
            // 
            resources.ApplyResources(this.tabPowersave4, "tabPowersave4");
            this.tabPowersave4.Controls.Add(this.btnPreviosPowersave4);
            this.tabPowersave4.Controls.Add(this.btnNextPowersave4);
            this.tabPowersave4.Controls.Add(this.lblAc_SuspendTime);
            this.tabPowersave4.Controls.Add(this.cboAc_SuspendTime);
            this.tabPowersave4.Controls.Add(this.cboAc_SystemIdleTime);
            this.tabPowersave4.Controls.Add(this.lblAc_SystemIdleTime);
            this.tabPowersave4.Controls.Add(this.cboAc_UserIdleTime);
            this.tabPowersave4.Controls.Add(this.lblAc_UserIdleTime);
            this.tabPowersave4.Controls.Add(this.lblAcPowerTitle);
            this.tabPowersave4.Name = "tabPowersave4";
            // 
            // btnPreviosPowersave4
            // 
            resources.ApplyResources(this.btnPreviosPowersave4, "btnPreviosPowersave4");
            this.btnPreviosPowersave4.Name = "btnPreviosPowersave4";
            this.btnPreviosPowersave4.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextPowersave4
            // 
            resources.ApplyResources(this.btnNextPowersave4, "btnNextPowersave4");
            this.btnNextPowersave4.Name = "btnNextPowersave4";
            this.btnNextPowersave4.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblAc_SuspendTime
            // 
            resources.ApplyResources(this.lblAc_SuspendTime, "lblAc_SuspendTime");
            this.lblAc_SuspendTime.Name = "lblAc_SuspendTime";
            // 
            // cboAc_SuspendTime
            // 
            resources.ApplyResources(this.cboAc_SuspendTime, "cboAc_SuspendTime");
            this.cboAc_SuspendTime.Name = "cboAc_SuspendTime";
            // 
            // cboAc_SystemIdleTime
            // 
            resources.ApplyResources(this.cboAc_SystemIdleTime, "cboAc_SystemIdleTime");
            this.cboAc_SystemIdleTime.Name = "cboAc_SystemIdleTime";
            // 
            // lblAc_SystemIdleTime
            // 
            resources.ApplyResources(this.lblAc_SystemIdleTime, "lblAc_SystemIdleTime");
            this.lblAc_SystemIdleTime.Name = "lblAc_SystemIdleTime";
            // 
            // cboAc_UserIdleTime
            // 
            resources.ApplyResources(this.cboAc_UserIdleTime, "cboAc_UserIdleTime");
            this.cboAc_UserIdleTime.Name = "cboAc_UserIdleTime";
            // 
            // lblAc_UserIdleTime
            // 
            resources.ApplyResources(this.lblAc_UserIdleTime, "lblAc_UserIdleTime");
            this.lblAc_UserIdleTime.Name = "lblAc_UserIdleTime";
            // 
            // lblAcPowerTitle
            // 
            resources.ApplyResources(this.lblAcPowerTitle, "lblAcPowerTitle");
            this.lblAcPowerTitle.Name = "lblAcPowerTitle";
            // 
            // tabPowersave5
            // 
            resources.ApplyResources(this.tabPowersave5, "tabPowersave5");
            this.tabPowersave5.Controls.Add(this.cboAc_ActonBrightness);
            this.tabPowersave5.Controls.Add(this.lblAc_ActonBrightness);
            this.tabPowersave5.Controls.Add(this.btnPreviosPowersave5);
            this.tabPowersave5.Controls.Add(this.btnNextPowersave5);
            this.tabPowersave5.Controls.Add(this.lblAc_Brightness);
            this.tabPowersave5.Controls.Add(this.cboAc_Brightness);
            this.tabPowersave5.Controls.Add(this.cboAc_OffBrighttnessTime);
            this.tabPowersave5.Controls.Add(this.lblAc_OffBrighttnessTime);
            this.tabPowersave5.Controls.Add(this.lblAc_BrightnessTitle);
            this.tabPowersave5.Name = "tabPowersave5";
            // 
            // cboAc_ActonBrightness
            // 
            resources.ApplyResources(this.cboAc_ActonBrightness, "cboAc_ActonBrightness");
            this.cboAc_ActonBrightness.Name = "cboAc_ActonBrightness";
            // 
            // lblAc_ActonBrightness
            // 
            resources.ApplyResources(this.lblAc_ActonBrightness, "lblAc_ActonBrightness");
            this.lblAc_ActonBrightness.Name = "lblAc_ActonBrightness";
            // 
            // btnPreviosPowersave5
            // 
            resources.ApplyResources(this.btnPreviosPowersave5, "btnPreviosPowersave5");
            this.btnPreviosPowersave5.Name = "btnPreviosPowersave5";
            this.btnPreviosPowersave5.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextPowersave5
            // 
            resources.ApplyResources(this.btnNextPowersave5, "btnNextPowersave5");
            this.btnNextPowersave5.Name = "btnNextPowersave5";
            this.btnNextPowersave5.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblAc_Brightness
            // 
            resources.ApplyResources(this.lblAc_Brightness, "lblAc_Brightness");
            this.lblAc_Brightness.Name = "lblAc_Brightness";
            // 
            // cboAc_Brightness
            // 
            resources.ApplyResources(this.cboAc_Brightness, "cboAc_Brightness");
            this.cboAc_Brightness.Name = "cboAc_Brightness";
            // 
            // cboAc_OffBrighttnessTime
            // 
            resources.ApplyResources(this.cboAc_OffBrighttnessTime, "cboAc_OffBrighttnessTime");
            this.cboAc_OffBrighttnessTime.Name = "cboAc_OffBrighttnessTime";
            // 
            // lblAc_OffBrighttnessTime
            // 
            resources.ApplyResources(this.lblAc_OffBrighttnessTime, "lblAc_OffBrighttnessTime");
            this.lblAc_OffBrighttnessTime.Name = "lblAc_OffBrighttnessTime";
            // 
            // lblAc_BrightnessTitle
            // 
            resources.ApplyResources(this.lblAc_BrightnessTitle, "lblAc_BrightnessTitle");
            this.lblAc_BrightnessTitle.Name = "lblAc_BrightnessTitle";
            // 
            // tabVolume
            // 
            resources.ApplyResources(this.tabVolume, "tabVolume");
            this.tabVolume.Controls.Add(this.btnPreviosVolume);
            this.tabVolume.Controls.Add(this.btnNextVolume);
            this.tabVolume.Controls.Add(this.label11);
            this.tabVolume.Controls.Add(this.cboSound_Volume);
            this.tabVolume.Name = "tabVolume";
            // 
            // btnPreviosVolume
            // 
            resources.ApplyResources(this.btnPreviosVolume, "btnPreviosVolume");
            this.btnPreviosVolume.Name = "btnPreviosVolume";
            this.btnPreviosVolume.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextVolume
            // 
            resources.ApplyResources(this.btnNextVolume, "btnNextVolume");
            this.btnNextVolume.Name = "btnNextVolume";
            this.btnNextVolume.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cboSound_Volume
            // 
            resources.ApplyResources(this.cboSound_Volume, "cboSound_Volume");
            this.cboSound_Volume.Name = "cboSound_Volume";
            // 
            // tabSound
            // 
            resources.ApplyResources(this.tabSound, "tabSound");
            this.tabSound.Controls.Add(this.lblTap_Sound);
            this.tabSound.Controls.Add(this.cboTap_Sound);
            this.tabSound.Controls.Add(this.lblKey_Sound);
            this.tabSound.Controls.Add(this.cboKey_Sound);
            this.tabSound.Controls.Add(this.lblAlarm_Sound);
            this.tabSound.Controls.Add(this.cboAlarm_Sound);
            this.tabSound.Controls.Add(this.lblApp_Sound);
            this.tabSound.Controls.Add(this.cboApp_Sound);
            this.tabSound.Controls.Add(this.lblEvent_Sound);
            this.tabSound.Controls.Add(this.cboEvent_Sound);
            this.tabSound.Controls.Add(this.btnPreviosSound);
            this.tabSound.Controls.Add(this.btnNextSound);
            this.tabSound.Name = "tabSound";
            // 
            // lblTap_Sound
            // 
            resources.ApplyResources(this.lblTap_Sound, "lblTap_Sound");
            this.lblTap_Sound.Name = "lblTap_Sound";
            // 
            // cboTap_Sound
            // 
            resources.ApplyResources(this.cboTap_Sound, "cboTap_Sound");
            this.cboTap_Sound.Name = "cboTap_Sound";
            // 
            // lblKey_Sound
            // 
            resources.ApplyResources(this.lblKey_Sound, "lblKey_Sound");
            this.lblKey_Sound.Name = "lblKey_Sound";
            // 
            // cboKey_Sound
            // 
            resources.ApplyResources(this.cboKey_Sound, "cboKey_Sound");
            this.cboKey_Sound.Name = "cboKey_Sound";
            // 
            // lblAlarm_Sound
            // 
            resources.ApplyResources(this.lblAlarm_Sound, "lblAlarm_Sound");
            this.lblAlarm_Sound.Name = "lblAlarm_Sound";
            // 
            // cboAlarm_Sound
            // 
            resources.ApplyResources(this.cboAlarm_Sound, "cboAlarm_Sound");
            this.cboAlarm_Sound.Name = "cboAlarm_Sound";
            // 
            // lblApp_Sound
            // 
            resources.ApplyResources(this.lblApp_Sound, "lblApp_Sound");
            this.lblApp_Sound.Name = "lblApp_Sound";
            // 
            // cboApp_Sound
            // 
            resources.ApplyResources(this.cboApp_Sound, "cboApp_Sound");
            this.cboApp_Sound.Name = "cboApp_Sound";
            // 
            // lblEvent_Sound
            // 
            resources.ApplyResources(this.lblEvent_Sound, "lblEvent_Sound");
            this.lblEvent_Sound.Name = "lblEvent_Sound";
            // 
            // cboEvent_Sound
            // 
            resources.ApplyResources(this.cboEvent_Sound, "cboEvent_Sound");
            this.cboEvent_Sound.Name = "cboEvent_Sound";
            // 
            // btnPreviosSound
            // 
            resources.ApplyResources(this.btnPreviosSound, "btnPreviosSound");
            this.btnPreviosSound.Name = "btnPreviosSound";
            this.btnPreviosSound.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextSound
            // 
            resources.ApplyResources(this.btnNextSound, "btnNextSound");
            this.btnNextSound.Name = "btnNextSound";
            this.btnNextSound.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tabBuzzer
            // 
            resources.ApplyResources(this.tabBuzzer, "tabBuzzer");
            this.tabBuzzer.Controls.Add(this.label1);
            this.tabBuzzer.Controls.Add(this.cboUser_Buzzer);
            this.tabBuzzer.Controls.Add(this.label2);
            this.tabBuzzer.Controls.Add(this.cboScan_Buzzer);
            this.tabBuzzer.Controls.Add(this.label3);
            this.tabBuzzer.Controls.Add(this.cboWarning_Buzzer);
            this.tabBuzzer.Controls.Add(this.label4);
            this.tabBuzzer.Controls.Add(this.cboAlarm_Buzzer);
            this.tabBuzzer.Controls.Add(this.btnPreviosBuzzer);
            this.tabBuzzer.Controls.Add(this.btnNextBuzzer);
            this.tabBuzzer.Name = "tabBuzzer";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboUser_Buzzer
            // 
            resources.ApplyResources(this.cboUser_Buzzer, "cboUser_Buzzer");
            this.cboUser_Buzzer.Name = "cboUser_Buzzer";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboScan_Buzzer
            // 
            resources.ApplyResources(this.cboScan_Buzzer, "cboScan_Buzzer");
            this.cboScan_Buzzer.Name = "cboScan_Buzzer";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cboWarning_Buzzer
            // 
            resources.ApplyResources(this.cboWarning_Buzzer, "cboWarning_Buzzer");
            this.cboWarning_Buzzer.Name = "cboWarning_Buzzer";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cboAlarm_Buzzer
            // 
            resources.ApplyResources(this.cboAlarm_Buzzer, "cboAlarm_Buzzer");
            this.cboAlarm_Buzzer.Name = "cboAlarm_Buzzer";
            // 
            // btnPreviosBuzzer
            // 
            resources.ApplyResources(this.btnPreviosBuzzer, "btnPreviosBuzzer");
            this.btnPreviosBuzzer.Name = "btnPreviosBuzzer";
            this.btnPreviosBuzzer.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextBuzzer
            // 
            resources.ApplyResources(this.btnNextBuzzer, "btnNextBuzzer");
            this.btnNextBuzzer.Name = "btnNextBuzzer";
            this.btnNextBuzzer.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tabVibrator
            // 
            resources.ApplyResources(this.tabVibrator, "tabVibrator");
            this.tabVibrator.Controls.Add(this.lblUser_Vibrator);
            this.tabVibrator.Controls.Add(this.cboUser_Vibrator);
            this.tabVibrator.Controls.Add(this.lblRing_Vibrator);
            this.tabVibrator.Controls.Add(this.cboRing_Vibrator);
            this.tabVibrator.Controls.Add(this.lblScan_Vibrator);
            this.tabVibrator.Controls.Add(this.cboScan_Vibrator);
            this.tabVibrator.Controls.Add(this.lblWarning_Vibrator);
            this.tabVibrator.Controls.Add(this.cboWarning_Vibrator);
            this.tabVibrator.Controls.Add(this.lblAlarm_Vibrator);
            this.tabVibrator.Controls.Add(this.cboAlarm_Vibrator);
            this.tabVibrator.Controls.Add(this.btnPreviousVibrator);
            this.tabVibrator.Controls.Add(this.btnNextVibrator);
            this.tabVibrator.Name = "tabVibrator";
            // 
            // lblUser_Vibrator
            // 
            resources.ApplyResources(this.lblUser_Vibrator, "lblUser_Vibrator");
            this.lblUser_Vibrator.Name = "lblUser_Vibrator";
            // 
            // cboUser_Vibrator
            // 
            resources.ApplyResources(this.cboUser_Vibrator, "cboUser_Vibrator");
            this.cboUser_Vibrator.Name = "cboUser_Vibrator";
            // 
            // lblRing_Vibrator
            // 
            resources.ApplyResources(this.lblRing_Vibrator, "lblRing_Vibrator");
            this.lblRing_Vibrator.Name = "lblRing_Vibrator";
            // 
            // cboRing_Vibrator
            // 
            resources.ApplyResources(this.cboRing_Vibrator, "cboRing_Vibrator");
            this.cboRing_Vibrator.Name = "cboRing_Vibrator";
            // 
            // lblScan_Vibrator
            // 
            resources.ApplyResources(this.lblScan_Vibrator, "lblScan_Vibrator");
            this.lblScan_Vibrator.Name = "lblScan_Vibrator";
            // 
            // cboScan_Vibrator
            // 
            resources.ApplyResources(this.cboScan_Vibrator, "cboScan_Vibrator");
            this.cboScan_Vibrator.Name = "cboScan_Vibrator";
            // 
            // lblWarning_Vibrator
            // 
            resources.ApplyResources(this.lblWarning_Vibrator, "lblWarning_Vibrator");
            this.lblWarning_Vibrator.Name = "lblWarning_Vibrator";
            // 
            // cboWarning_Vibrator
            // 
            resources.ApplyResources(this.cboWarning_Vibrator, "cboWarning_Vibrator");
            this.cboWarning_Vibrator.Name = "cboWarning_Vibrator";
            // 
            // lblAlarm_Vibrator
            // 
            resources.ApplyResources(this.lblAlarm_Vibrator, "lblAlarm_Vibrator");
            this.lblAlarm_Vibrator.Name = "lblAlarm_Vibrator";
            // 
            // cboAlarm_Vibrator
            // 
            resources.ApplyResources(this.cboAlarm_Vibrator, "cboAlarm_Vibrator");
            this.cboAlarm_Vibrator.Name = "cboAlarm_Vibrator";
            // 
            // btnPreviousVibrator
            // 
            resources.ApplyResources(this.btnPreviousVibrator, "btnPreviousVibrator");
            this.btnPreviousVibrator.Name = "btnPreviousVibrator";
            this.btnPreviousVibrator.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextVibrator
            // 
            resources.ApplyResources(this.btnNextVibrator, "btnNextVibrator");
            this.btnNextVibrator.Name = "btnNextVibrator";
            this.btnNextVibrator.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tabConnect
            // 
            resources.ApplyResources(this.tabConnect, "tabConnect");
            this.tabConnect.Controls.Add(this.label13);
            this.tabConnect.Controls.Add(this.cboUsbHiop);
            this.tabConnect.Controls.Add(this.lblWaitLan);
            this.tabConnect.Controls.Add(this.cboWaitLan);
            this.tabConnect.Controls.Add(this.lblUsb);
            this.tabConnect.Controls.Add(this.cboUsb);
            this.tabConnect.Controls.Add(this.btnPreviousConnect);
            this.tabConnect.Name = "tabConnect";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cboUsbHiop
            // 
            resources.ApplyResources(this.cboUsbHiop, "cboUsbHiop");
            this.cboUsbHiop.Name = "cboUsbHiop";
            // 
            // lblWaitLan
            // 
            resources.ApplyResources(this.lblWaitLan, "lblWaitLan");
            this.lblWaitLan.Name = "lblWaitLan";
            // 
            // cboWaitLan
            // 
            resources.ApplyResources(this.cboWaitLan, "cboWaitLan");
            this.cboWaitLan.Name = "cboWaitLan";
            // 
            // lblUsb
            // 
            resources.ApplyResources(this.lblUsb, "lblUsb");
            this.lblUsb.Name = "lblUsb";
            // 
            // cboUsb
            // 
            resources.ApplyResources(this.cboUsb, "cboUsb");
            this.cboUsb.Name = "cboUsb";
            // 
            // btnPreviousConnect
            // 
            resources.ApplyResources(this.btnPreviousConnect, "btnPreviousConnect");
            this.btnPreviousConnect.Name = "btnPreviousConnect";
            this.btnPreviousConnect.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // tabKeyboard
            // 
            resources.ApplyResources(this.tabKeyboard, "tabKeyboard");
            this.tabKeyboard.Controls.Add(this.btnPreviousKeyboard);
            this.tabKeyboard.Controls.Add(this.btnNextKeyboard);
            this.tabKeyboard.Controls.Add(this.cboMekuriKey_AutoTime);
            this.tabKeyboard.Controls.Add(this.label9);
            this.tabKeyboard.Controls.Add(this.cboMekuriKey_AutoEnable);
            this.tabKeyboard.Controls.Add(this.label10);
            this.tabKeyboard.Controls.Add(this.label8);
            this.tabKeyboard.Controls.Add(this.cboKeyboard_UserDefineReset);
            this.tabKeyboard.Controls.Add(this.label7);
            this.tabKeyboard.Controls.Add(this.cboKeyboard_UserDefineEnable);
            this.tabKeyboard.Controls.Add(this.label6);
            this.tabKeyboard.Controls.Add(this.label5);
            this.tabKeyboard.Name = "tabKeyboard";
            // 
            // btnPreviousKeyboard
            // 
            resources.ApplyResources(this.btnPreviousKeyboard, "btnPreviousKeyboard");
            this.btnPreviousKeyboard.Name = "btnPreviousKeyboard";
            this.btnPreviousKeyboard.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextKeyboard
            // 
            resources.ApplyResources(this.btnNextKeyboard, "btnNextKeyboard");
            this.btnNextKeyboard.Name = "btnNextKeyboard";
            this.btnNextKeyboard.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cboMekuriKey_AutoTime
            // 
            resources.ApplyResources(this.cboMekuriKey_AutoTime, "cboMekuriKey_AutoTime");
            this.cboMekuriKey_AutoTime.Name = "cboMekuriKey_AutoTime";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cboMekuriKey_AutoEnable
            // 
            resources.ApplyResources(this.cboMekuriKey_AutoEnable, "cboMekuriKey_AutoEnable");
            this.cboMekuriKey_AutoEnable.Name = "cboMekuriKey_AutoEnable";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cboKeyboard_UserDefineReset
            // 
            resources.ApplyResources(this.cboKeyboard_UserDefineReset, "cboKeyboard_UserDefineReset");
            this.cboKeyboard_UserDefineReset.Name = "cboKeyboard_UserDefineReset";
            this.cboKeyboard_UserDefineReset.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cboKeyboard_UserDefineEnable
            // 
            resources.ApplyResources(this.cboKeyboard_UserDefineEnable, "cboKeyboard_UserDefineEnable");
            this.cboKeyboard_UserDefineEnable.Name = "cboKeyboard_UserDefineEnable";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Name = "panel1";
            // 
            // FormQVGA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQVGA";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormQVGA_Load);
            this.Closed += new System.EventHandler(this.FormQVGA_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormQVGA_Closing);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPowersave1.ResumeLayout(false);
            this.tabPowersave2.ResumeLayout(false);
            this.tabPowersave3.ResumeLayout(false);
            this.tabPowersave4.ResumeLayout(false);
            this.tabPowersave5.ResumeLayout(false);
            this.tabVolume.ResumeLayout(false);
            this.tabSound.ResumeLayout(false);
            this.tabBuzzer.ResumeLayout(false);
            this.tabVibrator.ResumeLayout(false);
            this.tabConnect.ResumeLayout(false);
            this.tabKeyboard.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPowersave1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblOwner_Name;
        private System.Windows.Forms.TabPage tabSound;
        private System.Windows.Forms.TabPage tabVibrator;
        private System.Windows.Forms.TabPage tabConnect;
        private System.Windows.Forms.TextBox txtOwner_Name;
        private System.Windows.Forms.ComboBox cboErr_Report;
        private System.Windows.Forms.Label lblErr_Report;
        private System.Windows.Forms.ComboBox cboCpu_Speed;
        private System.Windows.Forms.Label lblCpu_Speed;
        private System.Windows.Forms.TabPage tabPowersave2;
        private System.Windows.Forms.Label lblBatteryTitle;
        private System.Windows.Forms.Label lblBat_SuspendTime;
        private System.Windows.Forms.ComboBox cboBat_SuspendTime;
        private System.Windows.Forms.ComboBox cboBat_SystemIdleTime;
        private System.Windows.Forms.Label lblBat_SystemIdleTime;
        private System.Windows.Forms.ComboBox cboBat_UserIdleTime;
        private System.Windows.Forms.Label lblBat_UserIdleTime;
        private System.Windows.Forms.Button btnNextSystemInfo;
        private System.Windows.Forms.TabPage tabPowersave4;
        private System.Windows.Forms.Button btnPreviosPowersave1;
        private System.Windows.Forms.Button btnNextPowersave1;
        private System.Windows.Forms.Label lblAc_SuspendTime;
        private System.Windows.Forms.ComboBox cboAc_SuspendTime;
        private System.Windows.Forms.ComboBox cboAc_SystemIdleTime;
        private System.Windows.Forms.Label lblAc_SystemIdleTime;
        private System.Windows.Forms.ComboBox cboAc_UserIdleTime;
        private System.Windows.Forms.Label lblAc_UserIdleTime;
        private System.Windows.Forms.Label lblAcPowerTitle;
        private System.Windows.Forms.Button btnPreviosPowersave2;
        private System.Windows.Forms.Button btnNextPowersave2;
        private System.Windows.Forms.TabPage tabPowersave3;
        private System.Windows.Forms.ComboBox cboBat_LowBrightness;
        private System.Windows.Forms.Label lblBat_LowBrightness;
        private System.Windows.Forms.Label lblBat_Brightness;
        private System.Windows.Forms.ComboBox cboBat_Brightness;
        private System.Windows.Forms.Label lblBatteryBrightness;
        private System.Windows.Forms.ComboBox cboBat_OffBrightnessTime;
        private System.Windows.Forms.Label lblBat_OffBrightnessTime;
        private System.Windows.Forms.ComboBox cboBat_LowBrightnessTime;
        private System.Windows.Forms.Label lblBat_LowBrightnessTime;
        private System.Windows.Forms.Button btnPreviosPowersave3;
        private System.Windows.Forms.Button btnNextPowersave3;
        private System.Windows.Forms.Button btnPreviosPowersave4;
        private System.Windows.Forms.Button btnNextPowersave4;
        private System.Windows.Forms.TabPage tabPowersave5;
        private System.Windows.Forms.Label lblAc_Brightness;
        private System.Windows.Forms.ComboBox cboAc_Brightness;
        private System.Windows.Forms.ComboBox cboAc_OffBrighttnessTime;
        private System.Windows.Forms.Label lblAc_OffBrighttnessTime;
        private System.Windows.Forms.Label lblAc_BrightnessTitle;
        private System.Windows.Forms.Button btnPreviosPowersave5;
        private System.Windows.Forms.Button btnNextPowersave5;
        private System.Windows.Forms.Button btnPreviosSound;
        private System.Windows.Forms.Button btnNextSound;
        private System.Windows.Forms.Button btnPreviousVibrator;
        private System.Windows.Forms.Button btnNextVibrator;
        private System.Windows.Forms.Button btnPreviousConnect;
        private System.Windows.Forms.Label lblKey_Sound;
        private System.Windows.Forms.ComboBox cboKey_Sound;
        private System.Windows.Forms.Label lblAlarm_Sound;
        private System.Windows.Forms.ComboBox cboAlarm_Sound;
        private System.Windows.Forms.Label lblApp_Sound;
        private System.Windows.Forms.ComboBox cboApp_Sound;
        private System.Windows.Forms.Label lblEvent_Sound;
        private System.Windows.Forms.ComboBox cboEvent_Sound;
        private System.Windows.Forms.Label lblTap_Sound;
        private System.Windows.Forms.ComboBox cboTap_Sound;
        private System.Windows.Forms.Label lblUser_Vibrator;
        private System.Windows.Forms.ComboBox cboUser_Vibrator;
        private System.Windows.Forms.Label lblRing_Vibrator;
        private System.Windows.Forms.ComboBox cboRing_Vibrator;
        private System.Windows.Forms.Label lblScan_Vibrator;
        private System.Windows.Forms.ComboBox cboScan_Vibrator;
        private System.Windows.Forms.Label lblWarning_Vibrator;
        private System.Windows.Forms.ComboBox cboWarning_Vibrator;
        private System.Windows.Forms.Label lblAlarm_Vibrator;
        private System.Windows.Forms.ComboBox cboAlarm_Vibrator;
        private System.Windows.Forms.Label lblUsb;
        private System.Windows.Forms.ComboBox cboUsb;
        private System.Windows.Forms.Label lblWaitLan;
        private System.Windows.Forms.ComboBox cboWaitLan;
        private System.Windows.Forms.ComboBox cboBat_ActonBrightness;
        private System.Windows.Forms.Label lblBat_ActonBrightness;
        private System.Windows.Forms.ComboBox cboAc_ActonBrightness;
        private System.Windows.Forms.Label lblAc_ActonBrightness;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabBuzzer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboUser_Buzzer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboScan_Buzzer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboWarning_Buzzer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboAlarm_Buzzer;
        private System.Windows.Forms.Button btnPreviosBuzzer;
        private System.Windows.Forms.Button btnNextBuzzer;
        private System.Windows.Forms.TabPage tabKeyboard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboMekuriKey_AutoTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboMekuriKey_AutoEnable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboKeyboard_UserDefineReset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboKeyboard_UserDefineEnable;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabVolume;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboSound_Volume;
        private System.Windows.Forms.Button btnPreviousKeyboard;
        private System.Windows.Forms.Button btnNextKeyboard;
        private System.Windows.Forms.Button btnPreviosVolume;
        private System.Windows.Forms.Button btnNextVolume;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboUsbHiop;
    }
}
