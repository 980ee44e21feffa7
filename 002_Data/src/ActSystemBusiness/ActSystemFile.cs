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
            Directory.CreateDirectory(path: INI_FILEFOLDER);

            // The settings file is deleted on each construction, so each run starts from an empty
            // file and only values written in this run remain; a failed delete is ignored.
            try
            {
                // ファイル削除
                File.Delete(path: Path.Combine(path1: INI_FILEFOLDER, path2: INI_FILENAME));
            }
            catch
            { }

            // モバイル判定
            m_isMobile = isMobile;

            //ini file object
            m_fileOP = new IniFileOP(devFile: Path.Combine(path1: INI_FILEFOLDER, path2: INI_FILENAME));
        }

        /// <summary>
        /// Set system data into ini file.
        /// </summary>
        /// <param name="info">system data</param>
        public void SetSystem(SystemInfo info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "SYSTEM", key: "USERNAME", val: info.Owner_Name);
            // ToString writes the current culture's integer form, so the file holds decimal text.
            m_fileOP.IniWriteValue(sec: "SYSTEM", key: "ERR_REPORT", val: info.Err_Report.ToString());
        }

        /// <summary>
        /// Set PowerSave data into ini file.
        /// </summary>
        /// <param name="info">PowerSave data</param>
        public void SetPowerSave(PowerSave info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "CPU_SPEED", val: info.Cpu_Speed.ToString());
            // Suspend times are written as the list values, for example 300 for the five-minute
            // entry.
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_SUSPENDTIME", val: info.Bat_SuspendTime.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_SUSPENDTIME", val: info.Ac_SuspendTime.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_BRIGHTNESS", val: info.Bat_Brightness.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_LOWBRIGHTNESS", val: info.Bat_LowBrightness.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_BRIGHTNESS", val: info.Ac_Brightness.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_LOWBRIGHTNESSTIME", val: info.Bat_LowBrightnessTime.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_OFFBRIGHTNESSTIME", val: info.Bat_OffBrightnessTime.ToString());
            m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_OFFBRIGHTNESSTIME", val: info.Ac_OffBrighttnessTime.ToString());

            //for mobile
            if (m_isMobile)
            {
                // Mobile units get a fixed "1" here whatever the PowerSave object holds, and skip
                // the four idle-time keys.
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_ACTIONBRIGHTNESS", val: "1");
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_ACTIONBRIGHTNESS", val: "1");
            }
            else
            {
                // Non-mobile units write the idle times, but no action brightness keys.
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_USERIDLETIME", val: info.Bat_UserIdleTime.ToString());
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "BAT_SYSTEMIDLETIME", val: info.Bat_SystemIdleTime.ToString());
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_USERIDLETIME", val: info.Ac_UserIdleTime.ToString());
                m_fileOP.IniWriteValue(sec: "POWERSAVE", key: "AC_SYSTEMIDLETIME", val: info.Ac_SystemIdleTime.ToString());
            }
        }

        /// <summary>
        /// Set sound data into ini file.
        /// </summary>
        /// <param name="info">sound info</param>
        public void SetSound(Sound info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "SOUND", key: "VOLUME", val: info.Volume.ToString());
            // Negative list values such as -1717986919 are written with their minus sign.
            m_fileOP.IniWriteValue(sec: "SOUND", key: "TALK_VOLUME", val: info.TalkVolume.ToString());
            m_fileOP.IniWriteValue(sec: "SOUND", key: "EVENT_SOUND", val: info.Event_Sound.ToString());
            m_fileOP.IniWriteValue(sec: "SOUND", key: "APP_SOUND", val: info.App_Sound.ToString());
            m_fileOP.IniWriteValue(sec: "SOUND", key: "ALARM_SOUND", val: info.Alarm_Sound.ToString());
            m_fileOP.IniWriteValue(sec: "SOUND", key: "KEY_SOUND", val: info.Key_Sound.ToString());
            m_fileOP.IniWriteValue(sec: "SOUND", key: "TAP_SOUND", val: info.Tap_Sound.ToString());
        }

        /// <summary>
        /// Set vibrator data into ini file.
        /// </summary>
        /// <param name="info">vibrator info</param>
        public void SetVibrator(Vibrator info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "VIBRATOR", key: "ALARM_VIBRATOR", val: info.Alarm_Vibrator.ToString());
            // Every vibrator key is written on each call; repeat calls overwrite the same keys.
            m_fileOP.IniWriteValue(sec: "VIBRATOR", key: "WARNING_VIBRATOR", val: info.Warning_Vibrator.ToString());
            m_fileOP.IniWriteValue(sec: "VIBRATOR", key: "SCAN_VIBRATOR", val: info.Scan_Vibrator.ToString());
            m_fileOP.IniWriteValue(sec: "VIBRATOR", key: "RING_VIBRATOR", val: info.Ring_Vibrator.ToString());
            m_fileOP.IniWriteValue(sec: "VIBRATOR", key: "USER_VIBRATOR", val: info.User_Vibrator.ToString());
        }

        /// <summary>
        /// Set buzzer data into ini file.
        /// </summary>
        /// <param name="info">buzzer info.</param>
        public void SetBuzzer(Buzzer info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "BUZZER", key: "ALARM_BUZZER", val: info.Alarm_Buzzer.ToString());
            // Four buzzer keys; there is no ring entry as there is for the vibrator.
            m_fileOP.IniWriteValue(sec: "BUZZER", key: "WARNING_BUZZER", val: info.Warning_Buzzer.ToString());
            m_fileOP.IniWriteValue(sec: "BUZZER", key: "SCAN_BUZZER", val: info.Scan_Buzzer.ToString());
            m_fileOP.IniWriteValue(sec: "BUZZER", key: "USER_BUZZER", val: info.User_Buzzer.ToString());
        }

        /// <summary>
        /// Set keyboard data into ini file.
        /// </summary>
        /// <param name="info">keyboard info</param>
        public void SetKeyboard(Keyboard info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "KEYBOARD", key: "USERKEY_ENABLE", val: info.UserKey_Enable.ToString());
            // Each key is written on every call, so every field must be set before this is called.
            m_fileOP.IniWriteValue(sec: "KEYBOARD", key: "USERKEY_RESET", val: info.UserKey_Reset.ToString());
            m_fileOP.IniWriteValue(sec: "KEYBOARD", key: "MEKURIKEY_AUTOENABLE", val: info.MekuriKey_AutoEnable.ToString());
            m_fileOP.IniWriteValue(sec: "KEYBOARD", key: "MEKURIKEY_AUTOTIME", val: info.MekuriKey_AutoTime.ToString());
        }

        /// <summary>
        /// Set connect data into ini file.
        /// </summary>
        /// <param name="info">connect info</param>
        public void SetConnect(Connect info)
        {
            //write data
            m_fileOP.IniWriteValue(sec: "CONNECT", key: "USB_CONNECT", val: info.Usb.ToString());
            // USB_CONNECT takes the list value, such as 13059 or 206.
            m_fileOP.IniWriteValue(sec: "CONNECT", key: "USB_HIOP", val: info.UsbHiop.ToString());
            m_fileOP.IniWriteValue(sec: "CONNECT", key: "WAITLAN", val: info.WaitLan.ToString());
        }

        #endregion
    }
}
