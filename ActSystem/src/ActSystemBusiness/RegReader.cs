using System;
using System.Globalization;
using System.Text;
using Microsoft.Win32;

namespace ActSystemBusiness
{
    /// <summary>
    /// Registry reader. Reads the device's current settings back from the keys and value names
    /// that ActSetCommand writes, the Mobile or CE ones as the flag says, and returns each as the
    /// text its option list holds as RegValue. A value that is not there gives null.
    /// </summary>
    public class RegReader
    {
        #region Member variables

        /// <summary>
        /// mobile flag.
        /// </summary>
        private bool m_isMobile;

        private const string OWNER_SUBKEY = @"ControlPanel\Owner";
        private const string DUMP_SUBKEY = @"System\ErrorReporting\DumpSettings";
        private const string SPEED_SUBKEY = @"ControlPanel\Speed";
        private const string TIMEOUTS_SUBKEY = @"System\CurrentControlSet\Control\Power\Timeouts";
        private const string CE_BACKLIGHT_SUBKEY = @"Drivers\Display\PXA3XX\Data";
        private const string MOBILE_BACKLIGHT_SUBKEY = @"ControlPanel\BackLight";
        private const string VOLUME_SUBKEY = @"ControlPanel\Volume";
        private const string BUZZER_SUBKEY = @"Drivers\BuiltIn\Buzzer\";
        private const string VIBRATOR_SUBKEY = @"Drivers\BuiltIn\Vibrator\";
        private const string USB_SUBKEY = @"Drivers\USB\FunctionDrivers\Serial_Class";

        /// <summary>
        /// The owner name takes the first 72 bytes of Owner (36 UTF-16 characters).
        /// </summary>
        private const int OWNER_NAME_BYTES = 72;

        #endregion

        #region Functions

        /// <summary>
        /// Registry reader Constructor.
        /// </summary>
        /// <param name="isMobile">mobile flag</param>
        public RegReader(bool isMobile)
        {
            m_isMobile = isMobile;
        }

        #region System

        /// <summary>
        /// Owner name: the first 72 bytes of Owner as UTF-16, up to the first NUL; "" when absent.
        /// </summary>
        public string GetOwner_Name()
        {
            byte[] owner = ReadValue(Registry.CurrentUser, OWNER_SUBKEY, "Owner") as byte[];
            if (owner == null)
            {
                return "";
            }
            string strName = Encoding.Unicode.GetString(owner, 0, Math.Min(owner.Length, OWNER_NAME_BYTES) & ~1);
            int iNul = strName.IndexOf('\0');
            return (iNul < 0) ? strName : strName.Substring(0, iNul);
        }

        public string GetErr_Report()
        {
            return ReadText(Registry.LocalMachine, DUMP_SUBKEY, "DumpEnabled");
        }

        #endregion

        #region PowerSave

        /// <summary>
        /// "" while automatic speed stepping is on, else the fixed SpeedMode.
        /// </summary>
        public string GetCpu_Speed()
        {
            if (ReadText(Registry.CurrentUser, SPEED_SUBKEY, "AutoSpeedStepOn") == "1")
            {
                return "";
            }
            return ReadText(Registry.CurrentUser, SPEED_SUBKEY, "SpeedMode");
        }

        public string GetBat_UserIdleTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, "BattUserIdle");
        }

        public string GetBat_SystemIdleTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, "BattSystemIdle");
        }

        public string GetBat_SuspendTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, m_isMobile ? "BattSuspendTimeout" : "BattSuspend");
        }

        public string GetAc_UserIdleTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, "ACUserIdle");
        }

        public string GetAc_SystemIdleTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, "ACSystemIdle");
        }

        public string GetAc_SuspendTime()
        {
            return ReadText(Registry.LocalMachine, TIMEOUTS_SUBKEY, m_isMobile ? "ACSuspendTimeout" : "ACSuspend");
        }

        public string GetBat_Brightness()
        {
            return ReadBacklight("BacklightBatteryValue");
        }

        public string GetBat_LowBrightness()
        {
            return ReadBacklight("BacklightBatteryDimValue");
        }

        public string GetAc_Brightness()
        {
            return ReadBacklight("BacklightExternalValue");
        }

        public string GetBat_LowBrightnessTime()
        {
            return ReadEnabledTime("BacklightBatteryDimEnable", "BacklightBatteryDimTime");
        }

        /// <summary>
        /// Mobile: BatteryTimeout. CE: "0" while the off time is disabled, else the off time.
        /// </summary>
        public string GetBat_OffBrightnessTime()
        {
            if (m_isMobile)
            {
                return ReadBacklight("BatteryTimeout");
            }
            return ReadEnabledTime("BacklightBatteryOffEnable", "BacklightBatteryOffTime");
        }

        /// <summary>
        /// Mobile: ACTimeout. CE: "0" while the off time is disabled, else the off time.
        /// </summary>
        public string GetAc_OffBrighttnessTime()
        {
            if (m_isMobile)
            {
                return ReadBacklight("ACTimeout");
            }
            return ReadEnabledTime("BacklightExternalOffEnable", "BacklightExternalOffTime");
        }

        /// <summary>
        /// Always null: SetBat_ActonBrightness writes nothing, so there is nothing to read.
        /// </summary>
        public string GetBat_ActonBrightness()
        {
            return null;
        }

        /// <summary>
        /// Always null: SetAC_ActonBrightness writes nothing, so there is nothing to read.
        /// </summary>
        public string GetAc_ActonBrightness()
        {
            return null;
        }

        #endregion

        #region Sound

        public string GetEvent_Sound()
        {
            return ReadMuteBit(0x0004);
        }

        public string GetApp_Sound()
        {
            return ReadMuteBit(0x0002);
        }

        public string GetAlarm_Sound()
        {
            return ReadMuteBit(0x0001);
        }

        public string GetKey_Sound()
        {
            return ReadText(Registry.CurrentUser, VOLUME_SUBKEY, "Key");
        }

        public string GetTap_Sound()
        {
            return ReadText(Registry.CurrentUser, VOLUME_SUBKEY, "Screen");
        }

        public string GetVolume()
        {
            return ReadText(Registry.CurrentUser, VOLUME_SUBKEY, "Volume");
        }

        #endregion

        #region Vibrator

        public string GetAlarm_Vibrator()
        {
            return ReadText(Registry.LocalMachine, VIBRATOR_SUBKEY + "Alarm", "Mute");
        }

        public string GetWarning_Vibrator()
        {
            return ReadText(Registry.LocalMachine, VIBRATOR_SUBKEY + "Warning", "Mute");
        }

        public string GetScan_Vibrator()
        {
            return ReadText(Registry.LocalMachine, VIBRATOR_SUBKEY + "ScanEnd", "Mute");
        }

        public string GetRing_Vibrator()
        {
            return ReadText(Registry.LocalMachine, VIBRATOR_SUBKEY + "WireRead", "Mute");
        }

        public string GetUser_Vibrator()
        {
            return ReadText(Registry.LocalMachine, VIBRATOR_SUBKEY + "UserDef", "Mute");
        }

        #endregion

        #region Buzzer

        public string GetAlarm_Buzzer()
        {
            return ReadBuzzer("Alarm");
        }

        public string GetWarning_Buzzer()
        {
            return ReadBuzzer("Warning");
        }

        public string GetScan_Buzzer()
        {
            return ReadBuzzer("ScanEnd");
        }

        public string GetUser_Buzzer()
        {
            return ReadBuzzer("UserDef");
        }

        #endregion

        #region Connect

        public string GetUsb()
        {
            return ReadText(Registry.LocalMachine, USB_SUBKEY, "idProduct");
        }

        /// <summary>
        /// Always null: SetUSBHiop writes nothing, so there is nothing to read.
        /// </summary>
        public string GetUsbHiop()
        {
            return null;
        }

        /// <summary>
        /// Always null: ActSetCommand never applies WAITLAN, so there is nothing to read.
        /// </summary>
        public string GetWaitLan()
        {
            return null;
        }

        #endregion

        #region Read helpers

        /// <summary>
        /// The value, or null when the key or the value does not exist.
        /// </summary>
        private static object ReadValue(RegistryKey root, string subKey, string name)
        {
            using (RegistryKey rk = root.OpenSubKey(subKey))
            {
                return (rk == null) ? null : rk.GetValue(name);
            }
        }

        /// <summary>
        /// The value as decimal text (a DWORD is signed), or null.
        /// </summary>
        private static string ReadText(RegistryKey root, string subKey, string name)
        {
            object value = ReadValue(root, subKey, name);
            return (value == null) ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value of the backlight key: HKCU\ControlPanel\BackLight on Mobile, the driver key
        /// under HKLM on CE.
        /// </summary>
        private string ReadBacklight(string name)
        {
            if (m_isMobile)
            {
                return ReadText(Registry.CurrentUser, MOBILE_BACKLIGHT_SUBKEY, name);
            }
            return ReadText(Registry.LocalMachine, CE_BACKLIGHT_SUBKEY, name);
        }

        /// <summary>
        /// "0" while the enable flag is 0, else the time.
        /// </summary>
        private string ReadEnabledTime(string enableName, string timeName)
        {
            if (ReadBacklight(enableName) == "0")
            {
                return "0";
            }
            return ReadBacklight(timeName);
        }

        /// <summary>
        /// "1" when the bit is set in the Volume key's Mute mask, else "0"; null without a mask.
        /// </summary>
        private static string ReadMuteBit(int iBit)
        {
            object mute = ReadValue(Registry.CurrentUser, VOLUME_SUBKEY, "Mute");
            if (mute == null)
            {
                return null;
            }
            return ((Convert.ToInt32(mute) & iBit) != 0) ? "1" : "0";
        }

        /// <summary>
        /// "0" while the buzzer is muted, else its volume.
        /// </summary>
        private static string ReadBuzzer(string name)
        {
            if (ReadText(Registry.LocalMachine, BUZZER_SUBKEY + name, "Mute") == "1")
            {
                return "0";
            }
            return ReadText(Registry.LocalMachine, BUZZER_SUBKEY + name, "Volume");
        }

        #endregion

        #endregion
    }
}
