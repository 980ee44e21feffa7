/*
 * Presents device settings as a full-screen tabbed wizard, loads their current values into combo
 * boxes, checks them, and on OK saves them and restarts the device. On load the platform check
 * sets m_IsMobile, which picks the display-item list behind each combo, which controls are hidden
 * or moved, and how RegReader reads. The lists are bound, then each combo's index is set through
 * that same list's GetDisplayIndex. Leaving a page runs that page's checks, tracked by
 * m_iCurrentPage and guarded by m_IsChecking. OK repeats the checks, passes the selected values to
 * ActSystemFile, runs an external command and soft-resets; any other close asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Calib.SystemLibNet;

using System.Reflection;
using System.Threading;

namespace ActSystemUI
{
    public partial class FormQVGA : Form
    {
        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool KernelIoControl(Int32 dwIoControlCode, IntPtr lpInBuf,
            Int32 nInBufSize, byte[] lpOutBuf, Int32 nOutBufSize,
            ref Int32 lpBytesReturned);

        #region displayItemList
        /// <summary>
        /// Each combo gets its own list instance, even where the type repeats, and that same
        /// instance is later used by GetDisplayIndex, so the index it returns matches the items
        /// shown in that combo. Separate instances also stop WinForms from sharing one binding
        /// position between combos bound to the same list object. The Mobile-prefixed lists replace
        /// their counterparts only when m_IsMobile is true.
        /// </summary>
        Data.ErrReportDisplayItemList m_ErrReportDisplayItemList
            = new Data.ErrReportDisplayItemList();
        Data.CpuSpeedDisplayItemList m_CpuSpeedDisplayItemList
            = new Data.CpuSpeedDisplayItemList();
        /// <summary>
        /// The user-idle, system-idle and suspend lists for battery and AC are bound only on the
        /// non-mobile path; on mobile only the suspend times are shown, and they come from the
        /// Mobile lists.
        /// </summary>
        Data.TimeMinuteDispayItemList m_BatUserIdleTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.TimeMinuteDispayItemList m_BatSystemIdleTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.TimeMinuteDispayItemList m_BatSuspendTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.MobileBatSuspendTimeDispayItemList m_MobileBatSuspendTimeMinuteDispayItemList
            = new Data.MobileBatSuspendTimeDispayItemList();
        Data.BrightnessDisplayItemList m_BatBrightnessDisplayItemList
            = new Data.BrightnessDisplayItemList();
        Data.DimBrightnessDisplayItemList m_BatLowBrightnessDisplayItemList
            = new Data.DimBrightnessDisplayItemList();
        Data.MobileBrightnessDisplayItemList m_MobileBatBrightnessDisplayItemList
            = new Data.MobileBrightnessDisplayItemList();
        Data.MobileDimBrightnessDisplayItemList m_MobileBatLowBrightnessDisplayItemList
            = new Data.MobileDimBrightnessDisplayItemList();
        Data.BrightnessTimeDisplayItemList m_BatLowBrightnessTimeDisplayItemList
           = new Data.BrightnessTimeDisplayItemList();
        Data.BrightnessTimeDisplayItemList m_BatOffBrightnessTimeDisplayItemList
           = new Data.BrightnessTimeDisplayItemList();
        Data.MobileBatTimeMinuteDispayItemList m_MobileBatOffBrightnessTimeDisplayItemList
           = new Data.MobileBatTimeMinuteDispayItemList();
        /// <summary>
        /// The two ActonBrightness lists are bound only on mobile, while their combos are hidden on
        /// both platforms by UnDisplayMobileOnlyItem.
        /// </summary>
        Data.ActonBrightnessDispayitemList m_BatActonBrightnessDisplayItemList
            = new Data.ActonBrightnessDispayitemList();
        Data.TimeMinuteDispayItemList m_AcUserIdleTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.TimeMinuteDispayItemList m_AcSystemIdleTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.TimeMinuteDispayItemList m_AcSuspendTimeMinuteDispayItemList
            = new Data.TimeMinuteDispayItemList();
        Data.MobileAcSuspendTimeDispayItemList m_MobileAcSuspendTimeMinuteDispayItemList
            = new Data.MobileAcSuspendTimeDispayItemList();
        Data.BrightnessDisplayItemList m_AcBrightnessDisplayItemList
            = new Data.BrightnessDisplayItemList();
        Data.MobileBrightnessDisplayItemList m_MobileAcBrightnessDisplayItemList
            = new Data.MobileBrightnessDisplayItemList();
        Data.BrightnessTimeDisplayItemList m_AcOffBrightnessTimeDisplayItemList
            = new Data.BrightnessTimeDisplayItemList();
        Data.MobileAcTimeMinuteDispayItemList m_MobileAcOffBrightnessTimeDisplayItemList
            = new Data.MobileAcTimeMinuteDispayItemList();
        Data.ActonBrightnessDispayitemList m_AcActionBrightnessDisplayItemList
            = new Data.ActonBrightnessDispayitemList();
        Data.VolumeDispayItemList m_VolumeDispayItemList
            = new Data.VolumeDispayItemList();
        /// <summary>
        /// Event, app and alarm sound share one list type; CheckValidAlarm compares the app and
        /// alarm item values against zero.
        /// </summary>
        Data.ActiveControlDisplayItemList m_EventSoundDisplayItemList
            = new Data.ActiveControlDisplayItemList();
        Data.ActiveControlDisplayItemList m_AppSoundDisplayItemList
            = new Data.ActiveControlDisplayItemList();
        Data.ActiveControlDisplayItemList m_AlarmSoundDisplayItemList
            = new Data.ActiveControlDisplayItemList();
        Data.SoundVolumeDisplayItemList m_KeySoundDisplayItemList
            = new Data.SoundVolumeDisplayItemList();
        Data.SoundVolumeDisplayItemList m_TapSoundDisplayItemList
            = new Data.SoundVolumeDisplayItemList();
        Data.VibratorActiveControlDisplayItemList m_AlarmVibratorDisplayItemList
            = new Data.VibratorActiveControlDisplayItemList();
        Data.VibratorActiveControlDisplayItemList m_WarningVibratorDisplayItemList
            = new Data.VibratorActiveControlDisplayItemList();
        Data.VibratorActiveControlDisplayItemList m_ScanVibratorDisplayItemList
            = new Data.VibratorActiveControlDisplayItemList();
        Data.VibratorActiveControlDisplayItemList m_RingVibratorDisplayItemList
            = new Data.VibratorActiveControlDisplayItemList();
        Data.VibratorActiveControlDisplayItemList m_UserVibratorDisplayItemList
            = new Data.VibratorActiveControlDisplayItemList();
        Data.BuzzerActiveControlDisplayItemList m_AlarmBuzzerDisplayItemList
           = new Data.BuzzerActiveControlDisplayItemList();
        Data.BuzzerActiveControlDisplayItemList m_WarningBuzzerDisplayItemList
            = new Data.BuzzerActiveControlDisplayItemList();
        Data.BuzzerActiveControlDisplayItemList m_ScanBuzzerDisplayItemList
            = new Data.BuzzerActiveControlDisplayItemList();
        Data.BuzzerActiveControlDisplayItemList m_UserBuzzerDisplayItemList
            = new Data.BuzzerActiveControlDisplayItemList();
        Data.UsbConnectDispayItemList m_UsbConnectDispayItemList
            = new Data.UsbConnectDispayItemList();
        Data.UsbHiopDisplayItemItemList m_UsbHiopDisplayItemList
            = new Data.UsbHiopDisplayItemItemList();
        Data.MobileUsbConnectDispayItemList m_MobileUsbConnectDispayItemList
             = new Data.MobileUsbConnectDispayItemList();
        Data.WaitLanDisplayItemList m_WaitLanDisplayItemList
            = new Data.WaitLanDisplayItemList();
        #endregion

        /// <summary>
        /// Messages for the check methods, read from the resources once when the form is built.
        /// </summary>
        string strErrMsgOwnerName = ActSystem.Properties.Resources.IDS_STR_ERRMSGOWNERNAME;
        string strErrMsgDimBrightness = ActSystem.Properties.Resources.IDS_STR_ERRMSGDIMBRIGHTNESS;
        string strErrMsgAlarm = ActSystem.Properties.Resources.IDS_STR_ERRMSGALARM;
        string strErrMsgOffTime = ActSystem.Properties.Resources.IDS_STR_ERRMSGOFFTIME;
        #region Constructor
        /// <summary>
        /// Only builds the controls; platform detection, binding and defaults wait for the Load
        /// event because they all depend on m_IsMobile.
        /// </summary>
        public FormQVGA()
        {
            InitializeComponent();
        }
        #endregion

        #region Method
        /// <summary>
        /// Moves one page forward. The SelectedIndex change raises tabMain_SelectedIndexChanged,
        /// which checks the page being left. The first page has no Previous button and tabConnect,
        /// the last page added to tabMain, has no Next button, so these handlers keep the index
        /// within the page count.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            tabMain.SelectedIndex += 1;
        }
        /// <summary>
        /// Moves one page back and runs the same page check as btnNext_Click.
        /// </summary>
        public void btnPrevious_Click(object sender, EventArgs e)
        {
            tabMain.SelectedIndex -= 1;
        }

        #endregion
        #region m_IsMobile
        /// <summary>
        /// Decided once in FormQVGA_Load from the platform and read by every binding, default,
        /// visibility and save step, so it must be set before BindComboxData runs.
        /// </summary>
        bool m_IsMobile = false;
        /// <summary>
        /// Set by btnOK_Click before the external command runs, so FormQVGA_Closing lets the form
        /// close without asking, whether the command succeeds or throws.
        /// </summary>
        bool m_IsOK = false;
        /// <summary>
        /// Order matters here. m_IsMobile must be known before resizing, hiding and binding, and
        /// the combos must be bound before SetDefaultValue assigns SelectedIndex, because an index
        /// is only valid once a combo has items.
        /// </summary>
        public void FormQVGA_Load(object sender, EventArgs e)
        {
            // The task bar hidden here is shown again in FormQVGA_Closed.
            Common.HideHHTaskBar();
            Common.ShowFullScreen(this);
            // PocketPC is the only platform value that turns on the mobile variant of the lists,
            // the layout and the reader.
            if (Common.GetPlatform() == Platform.PocketPC)
            {
                m_IsMobile = true;
            }
            else
            {
                Common.HideHHTaskBar();
                Common.ShowFullScreen(this);
            }

            if (Common.GetPlatform() == Platform.PocketPC)
            {
                m_IsMobile = true;
            }
            // A 480-wide working area on a non-mobile device gets a 480x640 form, and SetSize
            // doubles every control; other widths keep the designer layout. A mobile device is
            // never scaled here.
            int iWidth = Screen.PrimaryScreen.WorkingArea.Width;
            if (iWidth == 480 && m_IsMobile == false)
            {
                this.Width = 480;
                this.Height = 640;
                SetSize(this.Controls);
            }

            // Hiding runs before MoveMobileOnlyItem, which places the suspend-time controls in the
            // slots left by the hidden idle-time controls.
            UnDisplayMobileOnlyItem();
            MoveMobileOnlyItem();

            BindComboxData();
            SetDefaultValue();

            // The owner name field starts with focus and the input panel on;
            // txtOwner_Name_LostFocus turns the panel off when focus leaves.
            txtOwner_Name.Focus();
            Common.SipShowIM(Common.SIPF_ON);
        }
        #endregion

        #region Method
        /// <summary>
        /// Chooses a list for each combo, then sets DisplayMember and ValueMember on every ComboBox
        /// of every TabPage in tabMain. After that SelectedValue yields each item's Value, which
        /// btnOK_Click and the checks unbox to int.
        /// </summary>
        private void BindComboxData()
        {
            cboErr_Report.DataSource = m_ErrReportDisplayItemList.List;
            cboCpu_Speed.DataSource = m_CpuSpeedDisplayItemList.List;
            // On mobile the user-idle and system-idle combos stay unbound; they are hidden and
            // never read on that path.
            if (m_IsMobile == false)
            {
                cboBat_UserIdleTime.DataSource = m_BatUserIdleTimeMinuteDispayItemList.List;
                cboBat_SystemIdleTime.DataSource = m_BatSystemIdleTimeMinuteDispayItemList.List;
                cboBat_SuspendTime.DataSource = m_BatSuspendTimeMinuteDispayItemList.List;
            }
            else
            {
                cboBat_SuspendTime.DataSource = m_MobileBatSuspendTimeMinuteDispayItemList.List;
            }
            if (m_IsMobile == false)
            {
                cboBat_Brightness.DataSource = m_BatBrightnessDisplayItemList.List;
                cboBat_LowBrightness.DataSource = m_BatLowBrightnessDisplayItemList.List;
            }
            else
            {
                cboBat_Brightness.DataSource = m_MobileBatBrightnessDisplayItemList.List;
                cboBat_LowBrightness.DataSource = m_MobileBatLowBrightnessDisplayItemList.List;
            }



            // Low-brightness time uses one list on both platforms; only the off-time list and the
            // ActonBrightness binding differ.
            cboBat_LowBrightnessTime.DataSource = m_BatLowBrightnessTimeDisplayItemList.List;
            if (m_IsMobile == true)
            {
                cboBat_OffBrightnessTime.DataSource = m_MobileBatOffBrightnessTimeDisplayItemList.List;
                cboBat_ActonBrightness.DataSource = m_BatActonBrightnessDisplayItemList.List;
            }
            else
            {

                cboBat_OffBrightnessTime.DataSource = m_BatOffBrightnessTimeDisplayItemList.List;
            }

            if (m_IsMobile == false)
            {
                cboAc_UserIdleTime.DataSource = m_AcUserIdleTimeMinuteDispayItemList.List;
                cboAc_SystemIdleTime.DataSource = m_AcSystemIdleTimeMinuteDispayItemList.List;
                cboAc_SuspendTime.DataSource = m_AcSuspendTimeMinuteDispayItemList.List;
            }
            else
            {
                cboAc_SuspendTime.DataSource = m_MobileAcSuspendTimeMinuteDispayItemList.List;
            }

            if (m_IsMobile == true)
            {
                cboAc_Brightness.DataSource = m_MobileAcBrightnessDisplayItemList.List;
                cboAc_OffBrighttnessTime.DataSource = m_MobileAcOffBrightnessTimeDisplayItemList.List;
                cboAc_ActonBrightness.DataSource = m_AcActionBrightnessDisplayItemList.List;
            }
            else
            {
                cboAc_Brightness.DataSource = m_AcBrightnessDisplayItemList.List;
                cboAc_OffBrighttnessTime.DataSource = m_AcOffBrightnessTimeDisplayItemList.List;
            }

            cboSound_Volume.DataSource = m_VolumeDispayItemList.List;
            cboEvent_Sound.DataSource = m_EventSoundDisplayItemList.List;
            cboApp_Sound.DataSource = m_AppSoundDisplayItemList.List;
            cboAlarm_Sound.DataSource = m_AlarmSoundDisplayItemList.List;
            cboKey_Sound.DataSource = m_KeySoundDisplayItemList.List;
            cboTap_Sound.DataSource = m_TapSoundDisplayItemList.List;

            cboAlarm_Vibrator.DataSource = m_AlarmVibratorDisplayItemList.List;
            cboWarning_Vibrator.DataSource = m_WarningVibratorDisplayItemList.List;
            cboScan_Vibrator.DataSource = m_ScanVibratorDisplayItemList.List;
            cboRing_Vibrator.DataSource = m_RingVibratorDisplayItemList.List;
            cboUser_Vibrator.DataSource = m_UserVibratorDisplayItemList.List;

            cboAlarm_Buzzer.DataSource = m_AlarmBuzzerDisplayItemList.List;
            cboWarning_Buzzer.DataSource = m_WarningBuzzerDisplayItemList.List;
            cboScan_Buzzer.DataSource = m_ScanBuzzerDisplayItemList.List;
            cboUser_Buzzer.DataSource = m_UserBuzzerDisplayItemList.List;

            // USB connect has a Mobile list, while USB HIOP and wait-LAN use one list on both
            // platforms.
            if (m_IsMobile == true)
            {
                cboUsb.DataSource = m_MobileUsbConnectDispayItemList.List;
            }
            else
            {
                cboUsb.DataSource = m_UsbConnectDispayItemList.List;
            }
            cboUsbHiop.DataSource = m_UsbHiopDisplayItemList.List;
            cboWaitLan.DataSource = m_WaitLanDisplayItemList.List;


            // Only direct children of each TabPage are visited, so a settings combo must sit
            // directly on a page inside tabMain to get these members.
            foreach (Control conTabPage in tabMain.Controls)
            {
                if (conTabPage is TabPage)
                {
                    foreach (Control conControl in conTabPage.Controls)
                    {
                        if (conControl is ComboBox)
                        {
                            ComboBox conCombobox = (ComboBox)conControl;
                            conCombobox.DisplayMember = "Display";
                            conCombobox.ValueMember = "Value";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定後のデフォルト値を設定する
        /// </summary>
        private void SetDefaultValue()
        {
            // One reader, built for the current platform, supplies every page. Each stored value
            // goes through the matching list's GetDisplayIndex, so the index refers to the list
            // bound in BindComboxData.
            ActSystemBusiness.RegReader conRegReader = new ActSystemBusiness.RegReader(m_IsMobile);

            //---------------
            //System
            //---------------
            txtOwner_Name.Text = conRegReader.GetOwner_Name();
            // The list used for each lookup must be the same instance bound to that combo; looking
            // up in a Mobile list for a non-mobile combo, or the reverse, would select an index in
            // the wrong list.
            cboErr_Report.SelectedIndex
                = m_ErrReportDisplayItemList.GetDisplayIndex(conRegReader.GetErr_Report());
            //----------------
            //PowerSave1
            //----------------
            cboCpu_Speed.SelectedIndex
                = m_CpuSpeedDisplayItemList.GetDisplayIndex(conRegReader.GetCpu_Speed());
            //----------------
            //PowerSave2
            //----------------
            if (m_IsMobile == false)
            {
                // Only the non-mobile path reads the user-idle and system-idle times, matching the
                // combos bound in BindComboxData.
                cboBat_UserIdleTime.SelectedIndex
                = m_BatUserIdleTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetBat_UserIdleTime());
                cboBat_SystemIdleTime.SelectedIndex
                    = m_BatSystemIdleTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetBat_SystemIdleTime());
                cboBat_SuspendTime.SelectedIndex
                    = m_BatSuspendTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetBat_SuspendTime());
            }
            else
            {
                cboBat_SuspendTime.SelectedIndex
           = m_MobileBatSuspendTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetBat_SuspendTime());
            }
            //----------------
            //PowerSave3
            //----------------
            if (m_IsMobile == false)
            {
                // The stored brightness string must parse as an unsigned integer. Any value above
                // 6 is shown as 6, so a stored "9" selects the item for "6", and saving later
                // writes that item's Value.
                string strBat_Brightness = conRegReader.GetBat_Brightness();
                if (Convert.ToUInt32(strBat_Brightness) > 6)
                {
                    strBat_Brightness = "6";
                }
                cboBat_Brightness.SelectedIndex
                    = m_BatBrightnessDisplayItemList.GetDisplayIndex(strBat_Brightness);

                // The dim level gets the same clamp: "8" becomes "6", while "4" stays "4".
                string strBat_LowBrightness = conRegReader.GetBat_LowBrightness();
                if (Convert.ToUInt32(strBat_LowBrightness) > 6)
                {
                    strBat_LowBrightness = "6";
                }
                cboBat_LowBrightness.SelectedIndex
                    = m_BatLowBrightnessDisplayItemList.GetDisplayIndex(strBat_LowBrightness);
            }
            else
            {

                // The mobile path applies the same clamp to 6 but looks the value up in the Mobile
                // brightness lists.
                string strBat_Brightness = conRegReader.GetBat_Brightness();
                if (Convert.ToUInt32(strBat_Brightness) > 6)
                {
                    strBat_Brightness = "6";
                }
                cboBat_Brightness.SelectedIndex
                    = m_MobileBatBrightnessDisplayItemList.GetDisplayIndex(strBat_Brightness);

                string strBat_LowBrightness = conRegReader.GetBat_LowBrightness();
                if (Convert.ToUInt32(strBat_LowBrightness) > 6)
                {
                    strBat_LowBrightness = "6";
                }
                cboBat_LowBrightness.SelectedIndex
                    = m_MobileBatLowBrightnessDisplayItemList.GetDisplayIndex(strBat_LowBrightness);
            }

            cboBat_LowBrightnessTime.SelectedIndex
                = m_BatLowBrightnessTimeDisplayItemList.GetDisplayIndex(conRegReader.GetBat_LowBrightnessTime());
            // The ActonBrightness default is set only on mobile, matching where that combo is
            // bound.
            if (m_IsMobile == true)
            {
                cboBat_OffBrightnessTime.SelectedIndex
                    = m_MobileBatOffBrightnessTimeDisplayItemList.GetDisplayIndex(conRegReader.GetBat_OffBrightnessTime());
                cboBat_ActonBrightness.SelectedIndex
                    = m_BatActonBrightnessDisplayItemList.GetDisplayIndex(conRegReader.GetBat_ActonBrightness());
            }
            else
            {
                cboBat_OffBrightnessTime.SelectedIndex
                    = m_BatOffBrightnessTimeDisplayItemList.GetDisplayIndex(conRegReader.GetBat_OffBrightnessTime());
            }
            //----------------
            //PowerSave4
            //----------------
            if (m_IsMobile == false)
            {
                cboAc_UserIdleTime.SelectedIndex
                = m_AcUserIdleTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetAc_UserIdleTime());
                cboAc_SystemIdleTime.SelectedIndex
                    = m_AcSystemIdleTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetAc_SystemIdleTime());
                cboAc_SuspendTime.SelectedIndex
                    = m_AcSuspendTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetAc_SuspendTime());
            }
            else
            {

                cboAc_SuspendTime.SelectedIndex
                    = m_MobileAcSuspendTimeMinuteDispayItemList.GetDisplayIndex(conRegReader.GetAc_SuspendTime());
            }

            //----------------
            //PowerSave5
            //----------------
            if (m_IsMobile == true)
            {
                // The AC brightness clamp mirrors the battery one; only the list differs between
                // the branches.
                string strAc_Brightness = conRegReader.GetAc_Brightness();
                if (Convert.ToUInt32(strAc_Brightness) > 6)
                {
                    strAc_Brightness = "6";
                }
                cboAc_Brightness.SelectedIndex
                    = m_MobileAcBrightnessDisplayItemList.GetDisplayIndex(strAc_Brightness);
            }
            else
            {

                string strAc_Brightness = conRegReader.GetAc_Brightness();
                if (Convert.ToUInt32(strAc_Brightness) > 6)
                {
                    strAc_Brightness = "6";
                }
                cboAc_Brightness.SelectedIndex
                    = m_AcBrightnessDisplayItemList.GetDisplayIndex(strAc_Brightness);
            }
            if (m_IsMobile == true)
            {
                cboAc_OffBrighttnessTime.SelectedIndex
                    = m_MobileAcOffBrightnessTimeDisplayItemList.GetDisplayIndex(conRegReader.GetAc_OffBrighttnessTime());
                cboAc_ActonBrightness.SelectedIndex
                    = m_AcActionBrightnessDisplayItemList.GetDisplayIndex(conRegReader.GetAc_ActonBrightness());
            }
            else
            {
                cboAc_OffBrighttnessTime.SelectedIndex
                    = m_AcOffBrightnessTimeDisplayItemList.GetDisplayIndex(conRegReader.GetAc_OffBrighttnessTime());

            }

            //---------------------
            //Sound
            //---------------------
            cboEvent_Sound.SelectedIndex
                = m_EventSoundDisplayItemList.GetDisplayIndex(conRegReader.GetEvent_Sound());
            cboApp_Sound.SelectedIndex
                = m_AppSoundDisplayItemList.GetDisplayIndex(conRegReader.GetApp_Sound());
            cboAlarm_Sound.SelectedIndex
                = m_AlarmSoundDisplayItemList.GetDisplayIndex(conRegReader.GetAlarm_Sound());
            cboKey_Sound.SelectedIndex
                = m_KeySoundDisplayItemList.GetDisplayIndex(conRegReader.GetKey_Sound());
            cboTap_Sound.SelectedIndex
                = m_TapSoundDisplayItemList.GetDisplayIndex(conRegReader.GetTap_Sound());
            // Volume is set here with the sound group, although its combo sits on its own page
            // before the sound page.
            cboSound_Volume.SelectedIndex
                = m_VolumeDispayItemList.GetDisplayIndex(conRegReader.GetVolume());

            //----------------
            //Vibrator
            //----------------
            cboAlarm_Vibrator.SelectedIndex
                = m_AlarmVibratorDisplayItemList.GetDisplayIndex(conRegReader.GetAlarm_Vibrator());
            cboWarning_Vibrator.SelectedIndex
                = m_WarningVibratorDisplayItemList.GetDisplayIndex(conRegReader.GetWarning_Vibrator());
            cboScan_Vibrator.SelectedIndex
                = m_ScanVibratorDisplayItemList.GetDisplayIndex(conRegReader.GetScan_Vibrator());
            cboRing_Vibrator.SelectedIndex
                = m_RingVibratorDisplayItemList.GetDisplayIndex(conRegReader.GetRing_Vibrator());
            cboUser_Vibrator.SelectedIndex
                = m_UserVibratorDisplayItemList.GetDisplayIndex(conRegReader.GetUser_Vibrator());

            //----------------
            //Buzzer
            //----------------
            cboAlarm_Buzzer.SelectedIndex
                = m_AlarmBuzzerDisplayItemList.GetDisplayIndex(conRegReader.GetAlarm_Buzzer());
            cboWarning_Buzzer.SelectedIndex
                = m_WarningBuzzerDisplayItemList.GetDisplayIndex(conRegReader.GetWarning_Buzzer());
            cboScan_Buzzer.SelectedIndex
                = m_ScanBuzzerDisplayItemList.GetDisplayIndex(conRegReader.GetScan_Buzzer());
            cboUser_Buzzer.SelectedIndex
                = m_UserBuzzerDisplayItemList.GetDisplayIndex(conRegReader.GetUser_Buzzer());

            //----------------
            //Connect
            //----------------
            if (m_IsMobile == true)
            {
                cboUsb.SelectedIndex
                    = m_MobileUsbConnectDispayItemList.GetDisplayIndex(conRegReader.GetUsb());
            }
            else
            {
                cboUsb.SelectedIndex
                        = m_UsbConnectDispayItemList.GetDisplayIndex(conRegReader.GetUsb());
            }

            cboUsbHiop.SelectedIndex
                    = m_UsbHiopDisplayItemList.GetDisplayIndex(conRegReader.GetUsbHiop());

            cboWaitLan.SelectedIndex
                = m_WaitLanDisplayItemList.GetDisplayIndex(conRegReader.GetWaitLan());

        }

        /// <summary>
        /// Recursively doubles the position and size of every control in the collection and in its
        /// children, and sets an 18-point Tahoma font on all controls except panels. For example, a
        /// button at (8, 40) sized 100x24 ends at (16, 80) sized 200x48. TabPages are only recursed
        /// into, not moved or resized, because the TabControl sizes them; their own children are
        /// still scaled.
        /// </summary>
        public void SetSize(Control.ControlCollection inControl)
        {
            Point conPoint = new Point();
            // One Font instance is shared by every scaled control.
            Font conFont = new Font("Tahoma", 18, FontStyle.Regular);
            foreach (Control conControl in inControl)
            {
                if (conControl.Controls != null)
                {
                    SetSize(conControl.Controls);
                }
                if ((conControl is TabPage) == false)
                {
                    conPoint.X = conControl.Location.X * 2;
                    conPoint.Y = conControl.Location.Y * 2;
                    conControl.Location = conPoint;
                    conControl.Width = conControl.Width * 2;
                    conControl.Height = conControl.Height * 2;

                    if ((conControl is Panel) == false)
                    {
                        conControl.Font = conFont;
                    }

                }
            }

        }
        #endregion

        /// <summary>
        /// Restores the task bar hidden in FormQVGA_Load; it runs after any close, including the
        /// one after OK.
        /// </summary>
        public void FormQVGA_Closed(object sender, EventArgs e)
        {
            Common.ShowHHTaskBar();
        }

        /// <summary>
        /// The checks run in this fixed order. The first failure switches to its page, shows a
        /// message and stops the save, so nothing is written until all four pass. Every combo read
        /// below must have a selection, because SelectedValue is unboxed directly to int.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckValidFileName() == false)
            {
                return;
            }
            if (CheckValidDimBrightness() == false)
            {
                return;
            }
            if (CheckValidAlarmOffTime() == false)
            {
                return;
            }
            if (CheckValidAlarm() == false)
            {
                return;
            }

            // Each group is handed to ActSystemFile as soon as it is filled. On non-mobile the
            // ActonBrightness fields, and on mobile the idle-time fields, are not assigned here.
            ActSystemBusiness.ActSystemFile conActSystemFile
                = new ActSystemBusiness.ActSystemFile(m_IsMobile);
            //System
            ActSystemData.SystemInfo conSystem = new ActSystemData.SystemInfo();
            conSystem.Owner_Name = txtOwner_Name.Text;
            conSystem.Err_Report = (int)cboErr_Report.SelectedValue;
            conActSystemFile.SetSystem(conSystem);
            //----------------
            //PowerSave1
            //----------------
            ActSystemData.PowerSave conPowerSave = new ActSystemData.PowerSave();
            conPowerSave.Cpu_Speed = (int)cboCpu_Speed.SelectedValue;
            //----------------
            //PowerSave2
            //----------------
            if (m_IsMobile == false)
            {
                conPowerSave.Bat_UserIdleTime = (int)cboBat_UserIdleTime.SelectedValue;
                conPowerSave.Bat_SystemIdleTime = (int)cboBat_SystemIdleTime.SelectedValue;
            }
            // Suspend time is saved on both platforms, from whichever list was bound.
            conPowerSave.Bat_SuspendTime = (int)cboBat_SuspendTime.SelectedValue;
            //----------------
            //PowerSave3
            //----------------
            conPowerSave.Bat_Brightness = (int)cboBat_Brightness.SelectedValue;
            conPowerSave.Bat_LowBrightness = (int)cboBat_LowBrightness.SelectedValue;
            conPowerSave.Bat_LowBrightnessTime = (int)cboBat_LowBrightnessTime.SelectedValue;
            conPowerSave.Bat_OffBrightnessTime = (int)cboBat_OffBrightnessTime.SelectedValue;
            if (m_IsMobile == true)
            {
                conPowerSave.Bat_ActonBrightness = (int)cboBat_ActonBrightness.SelectedValue;
            }

            //----------------
            //PowerSave4
            //----------------
            if (m_IsMobile == false)
            {
                conPowerSave.Ac_UserIdleTime = (int)cboAc_UserIdleTime.SelectedValue;
                conPowerSave.Ac_SystemIdleTime = (int)cboAc_SystemIdleTime.SelectedValue;
            }
            conPowerSave.Ac_SuspendTime = (int)cboAc_SuspendTime.SelectedValue;

            //----------------
            //PowerSave5
            //----------------
            conPowerSave.Ac_Brightness = (int)cboAc_Brightness.SelectedValue;
            conPowerSave.Ac_OffBrighttnessTime = (int)cboAc_OffBrighttnessTime.SelectedValue;
            if (m_IsMobile == true)
            {
                conPowerSave.Ac_ActonBrightness = (int)cboAc_ActonBrightness.SelectedValue;
            }
            conActSystemFile.SetPowerSave(conPowerSave);
            //----------------
            //Sound
            //----------------
            ActSystemData.Sound conSound = new ActSystemData.Sound();
            conSound.Event_Sound = (int)cboEvent_Sound.SelectedValue;
            conSound.App_Sound = (int)cboApp_Sound.SelectedValue;
            conSound.Alarm_Sound = (int)cboAlarm_Sound.SelectedValue;
            conSound.Key_Sound = (int)cboKey_Sound.SelectedValue;
            conSound.Tap_Sound = (int)cboTap_Sound.SelectedValue;
            conSound.Volume = (int)cboSound_Volume.SelectedValue;
            conActSystemFile.SetSound(conSound);
            //----------------
            //Vibrator
            //----------------
            ActSystemData.Vibrator conVibrator = new ActSystemData.Vibrator();
            conVibrator.Alarm_Vibrator = (int)cboAlarm_Vibrator.SelectedValue;
            conVibrator.Warning_Vibrator = (int)cboWarning_Vibrator.SelectedValue;
            conVibrator.Scan_Vibrator = (int)cboScan_Vibrator.SelectedValue;
            conVibrator.Ring_Vibrator = (int)cboRing_Vibrator.SelectedValue;
            conVibrator.User_Vibrator = (int)cboUser_Vibrator.SelectedValue;
            conActSystemFile.SetVibrator(conVibrator);

            //----------------
            //Buzzer
            //----------------
            ActSystemData.Buzzer conBuzzer = new ActSystemData.Buzzer();
            conBuzzer.Alarm_Buzzer = (int)cboAlarm_Buzzer.SelectedValue;
            conBuzzer.Warning_Buzzer = (int)cboWarning_Buzzer.SelectedValue;
            conBuzzer.Scan_Buzzer = (int)cboScan_Buzzer.SelectedValue;
            conBuzzer.User_Buzzer = (int)cboUser_Buzzer.SelectedValue;
            conActSystemFile.SetBuzzer(conBuzzer);


            //----------------
            //Connect
            //----------------
            ActSystemData.Connect conConnect = new ActSystemData.Connect();
            conConnect.Usb = (int)cboUsb.SelectedValue;
            conConnect.UsbHiop = (int)cboUsbHiop.SelectedValue;
            conConnect.WaitLan = (int)cboWaitLan.SelectedValue;
            conActSystemFile.SetConnect(conConnect);
            // Set before the command runs, so the Close at the end skips the exit confirmation in
            // FormQVGA_Closing.
            m_IsOK = true;
            try
            {
                string strExePath = Assembly.GetExecutingAssembly().GetName().CodeBase;
                // The external command is started from a fixed path with no arguments. The form
                // blocks until it exits, and the process handle is then released.
                string strEvvenexUtilExe = ("\\windows\\ActSetCommand.exe");
                Process conProcess
                    = Process.Start(strEvvenexUtilExe, null);

                conProcess.WaitForExit();
                conProcess.Close();
                conProcess.Dispose();

                // The date and time parts are joined without zero padding, so a minute of 7 shows
                // as "7" and not "07".
                string strCompleteMsg = ActSystem.Properties.Resources.IDS_STR_COMPLETE_MSG_1;
                strCompleteMsg += "\n";
                DateTime dateTimeNow = DateTime.Now;
                strCompleteMsg += dateTimeNow.Year.ToString() + @"/" + dateTimeNow.Month.ToString() + @"/" + dateTimeNow.Day.ToString() + " " + dateTimeNow.Hour.ToString() + ":" + dateTimeNow.Minute.ToString() + ":" + dateTimeNow.Second.ToString();
                strCompleteMsg += "\n";
                strCompleteMsg += ActSystem.Properties.Resources.IDS_STR_COMPLETE_MSG_4;
                // A buzzer call and a half-second pause come before the message, and another pause
                // after it; once the message is dismissed the device is soft-reset. The Close
                // below is reached only if the reset call returns.
                Api.SysPlayBuzzer(1, 0, 0);
                Thread.Sleep(500);
                DialogResult conDialogResult
                 = MessageBox.Show(strCompleteMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                Thread.Sleep(500);

                Api.SysSoftReset();
            }

            catch (Exception ex)
            {
                // An exception from the command, the message or the reset is shown by its message
                // text with the same buzzer. The form then closes without confirmation, because
                // m_IsOK is already true, even though the settings-file calls above have already
                // run.
                Api.SysPlayBuzzer(1, 0, 0);
                Thread.Sleep(500);
                DialogResult conDialogResult
                        = MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                Thread.Sleep(500);
            }

            Close();




        }

        /// <summary>
        /// Mobile hides both idle-time pairs, which are never bound there. The ActonBrightness
        /// pairs are hidden in both branches, so on mobile those combos are bound, defaulted and
        /// saved while invisible.
        /// </summary>
        private void UnDisplayMobileOnlyItem()
        {
            if (m_IsMobile == true)
            {
                lblBat_UserIdleTime.Visible = false;
                lblBat_SystemIdleTime.Visible = false;
                cboBat_UserIdleTime.Visible = false;
                cboBat_SystemIdleTime.Visible = false;
                lblAc_UserIdleTime.Visible = false;
                lblAc_SystemIdleTime.Visible = false;
                cboAc_UserIdleTime.Visible = false;
                cboAc_SystemIdleTime.Visible = false;

                //mobileの場合はNo.25に対応しないのでカスタム動作非表示
                lblBat_ActonBrightness.Visible = false;
                cboBat_ActonBrightness.Visible = false;
                lblAc_ActonBrightness.Visible = false;
                cboAc_ActonBrightness.Visible = false;

            }
            else
            {
                //mobileのみ表示
                lblBat_ActonBrightness.Visible = false;
                cboBat_ActonBrightness.Visible = false;
                lblAc_ActonBrightness.Visible = false;
                cboAc_ActonBrightness.Visible = false;
            }

        }

        /// <summary>
        /// On mobile the suspend-time label and combo take the positions of the hidden user-idle
        /// pair, so the page shows no gap. This relies on the user-idle controls still having their
        /// designer positions, which holds because SetSize runs only on non-mobile.
        /// </summary>
        private void MoveMobileOnlyItem()
        {
            if (m_IsMobile == true)
            {
                lblBat_SuspendTime.Location
                    = new Point(lblBat_UserIdleTime.Location.X, lblBat_UserIdleTime.Location.Y);
                cboBat_SuspendTime.Location
                    = new Point(cboBat_UserIdleTime.Location.X, cboBat_UserIdleTime.Location.Y);

                lblAc_SuspendTime.Location
                    = new Point(lblAc_UserIdleTime.Location.X, lblAc_UserIdleTime.Location.Y);
                cboAc_SuspendTime.Location
                    = new Point(cboAc_UserIdleTime.Location.X, cboAc_UserIdleTime.Location.Y);
            }
        }
        private int GetComboValue(string strComboText, List<Data.DisplayItem> List)
        {
            int iReturn = 0;
            for (int ii = 0; ii <= List.Count - 1; ii++)
            {
                Data.DisplayItem conDisplayItem = List[ii];
                if (conDisplayItem.Display == strComboText)
                {
                    iReturn = conDisplayItem.Value;
                    break;
                }
            }
            return iReturn;
        }



        /// <summary>
        /// Shows the input panel whenever the owner name box gets focus; LostFocus hides it again.
        /// </summary>
        private void txtOwner_Name_GotFocus(object sender, EventArgs e)
        {
            Common.SipShowIM(Common.SIPF_ON);
        }

        private void txtOwner_Name_LostFocus(object sender, EventArgs e)
        {
            Common.SipShowIM(Common.SIPF_OFF);
        }

        /// <summary>
        /// Close goes through FormQVGA_Closing, which asks for confirmation because m_IsOK is still
        /// false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// A null or empty name passes. Otherwise any one of nine characters fails it: backslash,
        /// slash, colon, asterisk, question mark, double quote, less-than, greater-than or bar. For
        /// example "abc" passes, and "a/b" fails when the slash is checked.
        /// </summary>
        bool IsValidFileName(string fileName)
        {
            bool result = true;
            string strLimitChar = @"\/:*?""<>|";
            if (string.IsNullOrEmpty(fileName) == true)
            {
                result = true;
            }
            else
            {
                for (int ii = 0; ii < strLimitChar.Length; ii++)
                {
                    if (fileName.IndexOf(strLimitChar[ii].ToString()) != -1)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Set while any check runs, because each check may set tabMain.SelectedIndex to its own
        /// page. The nested SelectedIndexChanged then skips the checks and only records the page.
        /// The finally blocks clear the flag on every exit.
        /// </summary>
        private bool m_IsChecking = false;
        /// <summary>
        /// Validates the owner name text; on failure it goes to page 0, focuses the box and shows
        /// the owner-name message.
        /// </summary>
        private bool CheckValidFileName()
        {
            m_IsChecking = true;
            try
            {
                if (IsValidFileName(txtOwner_Name.Text) == false)
                {

                    tabMain.SelectedIndex = 0;
                    txtOwner_Name.Focus();
                    MessageBox.Show(strErrMsgOwnerName
                        , ActSystem.Properties.Resources.IDS_STR_ERRMSGCAPTION_ERROR
                        , MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }

                return true;
            }
            finally
            {
                m_IsChecking = false;
            }
        }
        /// <summary>
        /// Fails when the dim level is non-zero and at least the normal level. With normal 3, a dim
        /// of 3 or 5 fails, a dim of 2 passes, and a dim of 0 always passes. Index 3 is
        /// tabPowersave3, the fourth page added to tabMain, which holds both combos.
        /// </summary>
        private bool CheckValidDimBrightness()
        {
            m_IsChecking = true;
            try
            {
                if ((int)cboBat_LowBrightness.SelectedValue != 0 &&
                    (int)cboBat_LowBrightness.SelectedValue >= (int)cboBat_Brightness.SelectedValue)
                {
                    tabMain.SelectedIndex = 3;
                    cboBat_LowBrightness.Focus();
                    MessageBox.Show(strErrMsgDimBrightness
                        , ActSystem.Properties.Resources.IDS_STR_ERRMSGCAPTION_ERROR
                        , MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }

                return true;
            }
            finally
            {
                m_IsChecking = false;
            }
        }
        /// <summary>
        /// Fails when the app sound value is 0 but the alarm sound value is not. Index 7 is
        /// tabSound, the eighth page added to tabMain.
        /// </summary>
        private bool CheckValidAlarm()
        {
            m_IsChecking = true;
            try
            {
                if ((int)cboApp_Sound.SelectedValue == 0 && (int)cboAlarm_Sound.SelectedValue != 0)
                {
                    tabMain.SelectedIndex = 7;
                    cboAlarm_Sound.Focus();
                    MessageBox.Show(strErrMsgAlarm
                        , ActSystem.Properties.Resources.IDS_STR_ERRMSGCAPTION_ERROR
                        , MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }

                return true;
            }
            finally
            {
                m_IsChecking = false;
            }
        }
        //DIMBrightnessTime とAlarmTimeが一致しない場合エラー SP00200087
        private bool CheckValidAlarmOffTime()
        {
            // Mobile always passes. Otherwise both off times must be equal unless either is 0: AC
            // 5 with battery 10 fails, and AC 0 with battery 10 passes. On failure it goes to
            // index 5, tabPowersave5, the AC brightness page.
            m_IsChecking = true;
            try
            {
                if (m_IsMobile == true)
                {
                    return true;
                }
                if ((int)cboAc_OffBrighttnessTime.SelectedValue != 0 &&
                    (int)cboBat_OffBrightnessTime.SelectedValue != 0 &&
                    (int)cboAc_OffBrighttnessTime.SelectedValue != (int)cboBat_OffBrightnessTime.SelectedValue)
                {
                    tabMain.SelectedIndex = 5;
                    cboAc_OffBrighttnessTime.Focus();
                    MessageBox.Show(strErrMsgOffTime
                        , ActSystem.Properties.Resources.IDS_STR_ERRMSGCAPTION_ERROR
                        , MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }

                return true;
            }
            finally
            {
                m_IsChecking = false;
            }
        }


        private void txtOwner_Name_TextChanged(object sender, EventArgs e)
        {
            //SP00100104　40文字入力しない対応
            //テキストボックスに入力された文字列
            //テキストボックスのMaxLengthに設定された最大バイト数
            //以上の文字を入力できろように対応させる。
            //４０以上の文字が入力された場合は以下のように動作する。
            //入力された文字列のバイト数 > テキストボックスのMaxLengthに設定された最大バイト数
            //　　入力された文字列から最大バイト数に超えない文字列を表示
            //入力された文字列のバイト数 = テキストボックスのMaxLengthに設定された最大バイト数
            //　　入力された文字列を表示
            string strInString = txtOwner_Name.Text;
            // Length is measured in Encoding.Default bytes, not characters, so multi-byte
            // characters use up MaxLength faster.
            int iInStringLength = System.Text.Encoding.Default.GetByteCount(strInString);
            int iTextBoxMaxLength = txtOwner_Name.MaxLength;
            // Setting Text below raises this handler again, but the cut text fits within
            // MaxLength, so the second pass changes nothing.
            if (iInStringLength > iTextBoxMaxLength)
            {
                //テキストボックスに表示
                txtOwner_Name.Text = CutStr(txtOwner_Name.Text, txtOwner_Name.MaxLength);
                //カーソルを記入可能最大文字数に移動
                txtOwner_Name.SelectionStart = iTextBoxMaxLength;
            }
            base.OnTextChanged(e);
        }
        /// <summary>
        /// 文字列から指定バイト数で文字列を切り取って返す
        /// </summary>
        /// <param name="strInString">:入力文字列</param>
        /// <param name="iCutLength">バイト数</param>
        /// <returns>切り取られた文字列</returns>
        public string CutStr(string strInString, int iCutLength)
        {
            // Returns "" for null, empty or a non-positive limit; text already within the limit
            // comes back unchanged.
            if (strInString == null || strInString.Length == 0 || iCutLength <= 0)
            {
                return "";
            }

            int iCountLength = System.Text.Encoding.Default.GetByteCount(strInString);
            if (iCountLength > iCutLength)
            {
                int iCaluationLength = 0;
                // Adds each character's byte count in turn. Reaching the limit exactly keeps that
                // character, and passing it drops the character. With a limit of 5 and characters
                // of 2, 2 and 2 bytes, the sums are 2, 4 and 6, so two characters (4 bytes)
                // remain; with 1, 2 and 2 bytes the sum hits 5 exactly and all three stay.
                for (int i = 0; i < strInString.Length; i++)
                {
                    int iLength = System.Text.Encoding.Default.GetByteCount(strInString[i].ToString());
                    iCaluationLength += iLength;
                    if (iCaluationLength == iCutLength)
                    {
                        strInString = strInString.Substring(0, i + 1);
                        break;
                    }
                    else if (iCaluationLength > iCutLength)
                    {
                        strInString = strInString.Substring(0, i);
                        break;
                    }
                }
            }
            return strInString;
        }






        /// <summary>
        /// Runs after the page has changed, so m_iCurrentPage still holds the page being left and
        /// the checks apply to it. Leaving page 3 runs both the brightness and the off-time checks,
        /// since the off-time rule spans pages 3 and 5. A page that a failed check switches to
        /// becomes the new m_iCurrentPage, because the last line reads tabMain.SelectedIndex after
        /// the checks.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsChecking == false)
            {
                if (m_iCurrentPage == 0)
                {
                    //ファイル名として利用できない文字を利用していいないか判定
                    CheckValidFileName();
                }
                if (m_iCurrentPage == 3)
                {
                    CheckValidDimBrightness();
                }
                if (m_iCurrentPage == 3 || m_iCurrentPage == 5)
                {
                    CheckValidAlarmOffTime();
                }
                if (m_iCurrentPage == 7)
                {
                    CheckValidAlarm();
                }
            }

            m_iCurrentPage = tabMain.SelectedIndex;
        }
        /// <summary>
        /// Starts at 0 to match the initial SelectedIndex set in InitializeComponent.
        /// </summary>
        int m_iCurrentPage = 0;
        /// <summary>
        /// A close after OK passes straight through. Otherwise the confirm dialog defaults to its
        /// second button, and any answer except OK cancels the close, both for the Cancel button
        /// and for the window close.
        /// </summary>
        private void FormQVGA_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (m_IsOK)
            {
                return;
            }
            if (MessageBox.Show(ActSystem.Properties.Resources.IDS_STR_ERRMSGTEXT_EXIT,
                 ActSystem.Properties.Resources.IDS_STR_ERRMSGCAPTION_CONFIRM, MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }

}
