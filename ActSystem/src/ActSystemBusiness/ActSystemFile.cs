using ActSystemData;
using System.IO;

namespace ActSystemBusiness
{
    /// <summary>
    /// System Setting Class
    /// </summary>
    public class ActSystemFile
    {
        #region Member variables

        /// <summary>
        /// Ini file class.
        /// </summary>
        private IniFileOP m_fileOP;

        /// <summary>
        /// mobile flag.
        /// </summary>
        private bool m_isMobile;

        /// <summary>
        /// Ini file folder name.
        /// </summary>
        private readonly string INI_FILEFOLDER = @"\FlashDisk\System Settings";

        /// <summary>
        /// Ini file name.
        /// </summary>
        private readonly string INI_FILENAME = @"SystemSetting.dat";

        #endregion

        #region Functions

        /// <summary>
        /// System Constructor.
        /// </summary>
        /// <param name="isMobile">mobile flag</param>
        public ActSystemFile(bool isMobile)
        {
            // ディレクトリ作成
            Directory.CreateDirectory(INI_FILEFOLDER);

            // The settings file is deleted on each construction, so each run starts from an empty
            // file and only values written in this run remain; a failed delete is ignored.
            try
            {
                // ファイル削除
                File.Delete(Path.Combine(INI_FILEFOLDER, INI_FILENAME));
            }
            catch
            { }

            // モバイル判定
            m_isMobile = isMobile;

            //ini file object
            m_fileOP = new IniFileOP(Path.Combine(INI_FILEFOLDER, INI_FILENAME));
        }

        /// <summary>
        /// Set system data into ini file.
        /// </summary>
        /// <param name="info">system data</param>
        public void SetSystem(SystemInfo info)
        {
            //write data
            m_fileOP.IniWriteValue("SYSTEM", "USERNAME", info.Owner_Name);
            // ToString writes the current culture's integer form, so the file holds decimal text.
            m_fileOP.IniWriteValue("SYSTEM", "ERR_REPORT", info.Err_Report.ToString());
        }

        /// <summary>
        /// Set PowerSave data into ini file.
        /// </summary>
        /// <param name="info">PowerSave data</param>
        public void SetPowerSave(PowerSave info)
        {
            //write data
            m_fileOP.IniWriteValue("POWERSAVE", "CPU_SPEED", info.Cpu_Speed.ToString());
            // Suspend times are written as the list values, for example 300 for the five-minute
            // entry.
            m_fileOP.IniWriteValue("POWERSAVE", "BAT_SUSPENDTIME", info.Bat_SuspendTime.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "AC_SUSPENDTIME", info.Ac_SuspendTime.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "BAT_BRIGHTNESS", info.Bat_Brightness.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "BAT_LOWBRIGHTNESS", info.Bat_LowBrightness.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "AC_BRIGHTNESS", info.Ac_Brightness.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "BAT_LOWBRIGHTNESSTIME", info.Bat_LowBrightnessTime.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "BAT_OFFBRIGHTNESSTIME", info.Bat_OffBrightnessTime.ToString());
            m_fileOP.IniWriteValue("POWERSAVE", "AC_OFFBRIGHTNESSTIME", info.Ac_OffBrighttnessTime.ToString());

            //for mobile
            if (m_isMobile)
            {
                // Mobile units get a fixed "1" here whatever the PowerSave object holds, and skip
                // the four idle-time keys.
                m_fileOP.IniWriteValue("POWERSAVE", "BAT_ACTIONBRIGHTNESS", "1");
                m_fileOP.IniWriteValue("POWERSAVE", "AC_ACTIONBRIGHTNESS", "1");
            }
            else
            {
                // Non-mobile units write the idle times, but no action brightness keys.
                m_fileOP.IniWriteValue("POWERSAVE", "BAT_USERIDLETIME", info.Bat_UserIdleTime.ToString());
                m_fileOP.IniWriteValue("POWERSAVE", "BAT_SYSTEMIDLETIME", info.Bat_SystemIdleTime.ToString());
                m_fileOP.IniWriteValue("POWERSAVE", "AC_USERIDLETIME", info.Ac_UserIdleTime.ToString());
                m_fileOP.IniWriteValue("POWERSAVE", "AC_SYSTEMIDLETIME", info.Ac_SystemIdleTime.ToString());
            }
        }

        /// <summary>
        /// Set sound data into ini file.
        /// </summary>
        /// <param name="info">sound info</param>
        public void SetSound(Sound info)
        {
            //write data
            m_fileOP.IniWriteValue("SOUND", "VOLUME", info.Volume.ToString());
            // Negative list values such as -1717986919 are written with their minus sign.
            m_fileOP.IniWriteValue("SOUND", "TALK_VOLUME", info.TalkVolume.ToString());
            m_fileOP.IniWriteValue("SOUND", "EVENT_SOUND", info.Event_Sound.ToString());
            m_fileOP.IniWriteValue("SOUND", "APP_SOUND", info.App_Sound.ToString());
            m_fileOP.IniWriteValue("SOUND", "ALARM_SOUND", info.Alarm_Sound.ToString());
            m_fileOP.IniWriteValue("SOUND", "KEY_SOUND", info.Key_Sound.ToString());
            m_fileOP.IniWriteValue("SOUND", "TAP_SOUND", info.Tap_Sound.ToString());
        }

        /// <summary>
        /// Set vibrator data into ini file.
        /// </summary>
        /// <param name="info">vibrator info</param>
        public void SetVibrator(Vibrator info)
        {
            //write data
            m_fileOP.IniWriteValue("VIBRATOR", "ALARM_VIBRATOR", info.Alarm_Vibrator.ToString());
            // Every vibrator key is written on each call; repeat calls overwrite the same keys.
            m_fileOP.IniWriteValue("VIBRATOR", "WARNING_VIBRATOR", info.Warning_Vibrator.ToString());
            m_fileOP.IniWriteValue("VIBRATOR", "SCAN_VIBRATOR", info.Scan_Vibrator.ToString());
            m_fileOP.IniWriteValue("VIBRATOR", "RING_VIBRATOR", info.Ring_Vibrator.ToString());
            m_fileOP.IniWriteValue("VIBRATOR", "USER_VIBRATOR", info.User_Vibrator.ToString());
        }

        /// <summary>
        /// Set buzzer data into ini file.
        /// </summary>
        /// <param name="info">buzzer info.</param>
        public void SetBuzzer(Buzzer info)
        {
            //write data
            m_fileOP.IniWriteValue("BUZZER", "ALARM_BUZZER", info.Alarm_Buzzer.ToString());
            // Four buzzer keys; there is no ring entry as there is for the vibrator.
            m_fileOP.IniWriteValue("BUZZER", "WARNING_BUZZER", info.Warning_Buzzer.ToString());
            m_fileOP.IniWriteValue("BUZZER", "SCAN_BUZZER", info.Scan_Buzzer.ToString());
            m_fileOP.IniWriteValue("BUZZER", "USER_BUZZER", info.User_Buzzer.ToString());
        }

        /// <summary>
        /// Set keyboard data into ini file.
        /// </summary>
        /// <param name="info">keyboard info</param>
        public void SetKeyboard(Keyboard info)
        {
            //write data
            m_fileOP.IniWriteValue("KEYBOARD", "USERKEY_ENABLE", info.UserKey_Enable.ToString());
            // Each key is written on every call, so every field must be set before this is called.
            m_fileOP.IniWriteValue("KEYBOARD", "USERKEY_RESET", info.UserKey_Reset.ToString());
            m_fileOP.IniWriteValue("KEYBOARD", "MEKURIKEY_AUTOENABLE", info.MekuriKey_AutoEnable.ToString());
            m_fileOP.IniWriteValue("KEYBOARD", "MEKURIKEY_AUTOTIME", info.MekuriKey_AutoTime.ToString());
        }

        /// <summary>
        /// Set connect data into ini file.
        /// </summary>
        /// <param name="info">connect info</param>
        public void SetConnect(Connect info)
        {
            //write data
            m_fileOP.IniWriteValue("CONNECT", "USB_CONNECT", info.Usb.ToString());
            // USB_CONNECT takes the list value, such as 13059 or 206.
            m_fileOP.IniWriteValue("CONNECT", "USB_HIOP", info.UsbHiop.ToString());
            m_fileOP.IniWriteValue("CONNECT", "WAITLAN", info.WaitLan.ToString());
        }

        #endregion
    }
}
