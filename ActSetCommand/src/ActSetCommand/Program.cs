/*
 * Reads a settings file and writes each setting into the device registry, one private setter per
 * setting. Main picks the file from the first command-line argument or a fixed flash-disk path and
 * decides once whether the platform is PocketPC. It then passes that flag, together with each raw
 * string read from the file, to the matching setter. Each setter that writes opens or creates its
 * own registry key, turns the string into DWORD or binary data, and wraps the work in a try whose
 * catch swallows the exception, so a bad value affects only its own setting. Where the platforms
 * differ, the flag chooses between a current-user key and a local-machine key, or between value
 * names under one shared key.
 */
using System;
using System.Text;
using Microsoft.Win32;
using RegClassTest;
using System.Runtime.InteropServices;
using ActSystemBusiness;

namespace ActSetCommand
{
    /// <summary>
    /// Has only static members and keeps no state between setters beyond the constant key paths and
    /// value names below; every setter opens and closes its own key.
    /// </summary>
    class Program
    {
        #region [■変数定義]
        /// <summary>
        /// On the non-PocketPC path, the brightness and off-time setters write under this
        /// local-machine driver key. They open it with CreateSubKey, which creates it when it is
        /// absent.
        /// </summary>
        private const string CE_BACKLIGHT_SUBKEY = @"Drivers\Display\PXA3XX\Data";
        /// <summary>
        /// PocketPC counterpart of the key above, opened under the current-user hive instead of
        /// local machine.
        /// </summary>
        private const string MOBILE_BACKLIGHT_SUBKEY = @"ControlPanel\BackLight";

        //Mobile用の追加
        private const string MOBILE_BATTSUSPENDTIMEOUT_VALUENAME = "BattSuspendTimeout";
        /// <summary>
        /// Both suspend setters write under the same Power\Timeouts key on either platform. Only
        /// the value name changes: these two are used on PocketPC and the two below otherwise.
        /// </summary>
        private const string MOBILE_ACSUSPENDTIMEOUT_VALUENAME = "ACSuspendTimeout";

        private const string CE_BATTSUSPENDTIMEOUT_VALUENAME = "BattSuspend";
        private const string CE_ACSUSPENDTIMEOUT_VALUENAME = "ACSuspend";
        #endregion

        #region [■メイン処理]
        /// <summary>
        /// Reads the settings in a fixed order and hands each raw string to its setter, with
        /// nothing returned or reported. Each setter catches its own exceptions, so a failing
        /// setting does not stop the ones after it. The later power, sound, vibrator, buzzer,
        /// keyboard and connection reads each pass a third argument to IniReadValue, and those
        /// arguments appear in the worked examples on the setters.
        /// </summary>
        static void Main(string[] args)
        {
            //実行開始
            bool isMobile = false;

            // Only the PocketPC platform sets the flag. Any other value returned here sends every
            // setter down its non-PocketPC path.
            if (ActSystemUI.Common.GetPlatform() == ActSystemUI.Platform.PocketPC)
            {
                isMobile = true;
            }

            // 引数にコンフィグファイル名
            string iniFilePath = null;
            // With no arguments the file is the fixed path below. Otherwise only the first
            // argument is used and any further ones are ignored.
            if (args.Length == 0) 
            {
                iniFilePath = @"\FlashDisk\System Settings\SystemSetting.dat";
            } 
            else 
            {
                iniFilePath = args[0];
            }
            // All reads below go through this one instance, so every setting comes from the same
            // file.
            IniFileOP ini = new IniFileOP(iniFilePath);

            /* ログインID */
            string strRead;
            // The owner name is written only when the read yields a non-empty string, so an empty
            // result leaves the stored owner as it was.
            strRead = ini.IniReadValue("SYSTEM", "USERNAME", "");
            if (strRead != "")
            {
                SetUserName(strRead, isMobile);
            }

            /* Error Report */
            if (ini.IniReadValue("SYSTEM", "ERR_REPORT", "") == "1")
            {
                // Only the exact string "1" enables dump generation. Any other result, including
                // "" or "true", goes to the else branch and writes 0.
                SetErrorReport(true, isMobile);
            }
            else
            {
                SetErrorReport(false, isMobile);
            }

            /* CPU速度低下機能 */
            switch (ini.IniReadValue("POWERSAVE", "CPU_SPEED", "0"))
            {
                // The file value and the stored speed run in opposite orders: "1" stores SpeedMode
                // 2, "2" stores 1 and "3" stores 0, each after AutoSpeedStepOn is set to 0. "0"
                // sets AutoSpeedStepOn to 1 and leaves SpeedMode as it was. A string outside "0"
                // to "3" matches no case and writes neither value.
                case "0":      //利用しない・・・0
                    SetCpu_SpeedSwitch(true, isMobile);
                    break;
                // Example: a file value of "1" turns automatic stepping off, then stores SpeedMode
                // 2.
                case "1":      //[MAX]
                    SetCpu_SpeedSwitch(false, isMobile);
                    SetCpu_Speed(2, isMobile);
                    break;
                case "2":       //[MID]
                    SetCpu_SpeedSwitch(false, isMobile);
                    SetCpu_Speed(1, isMobile);
                    break;
                // Example: "3" turns automatic stepping off, then stores SpeedMode 0, the lowest
                // index SetCpu_Speed accepts from Main.
                case "3":       //[LOW]
                    SetCpu_SpeedSwitch(false, isMobile);
                    SetCpu_Speed(0, isMobile);
                    break;
            }

            /* バックライト明度<バッテリー>*/
            SetBat_Brightness(ini.IniReadValue("POWERSAVE", "BAT_BRIGHTNESS", "4"), isMobile);

            /* バックライト明度<コンセント>*/
            SetAC_Brightness(ini.IniReadValue("POWERSAVE", "AC_BRIGHTNESS", "6"), isMobile);

            /* アイドルタイムアウト時間(バックライト)<バッテリー>*/
            SetBat_UserIdleTime(ini.IniReadValue("POWERSAVE", "BAT_USERIDLETIME", "60"), isMobile);

            /* アイドルタイムアウト時間(起動禁止)<バッテリー>*/
            SetBat_SystemIdleTime(ini.IniReadValue("POWERSAVE", "BAT_SYSTEMIDLETIME", "60"), isMobile);

            /* 自動オフ時間<バッテリー>*/
            SetBat_SuspendTime(ini.IniReadValue("POWERSAVE", "BAT_SUSPENDTIME", "60"), isMobile);


            /* アイドルタイムアウト時間(バックライト)<コンセント>*/
            SetAC_UserIdleTime(ini.IniReadValue("POWERSAVE", "AC_USERIDLETIME", "60"), isMobile);

            /* アイドルタイムアウト時間(起動禁止)<コンセント>*/
            SetAC_SystemIdleTime(ini.IniReadValue("POWERSAVE", "AC_SYSTEMIDLETIME", "60"), isMobile);

            /* 自動オフ時間<コンセント>*/
            SetAC_SuspendTime(ini.IniReadValue("POWERSAVE", "AC_SUSPENDTIME", "60"), isMobile);


            /* バックライト明度(明度落し)<バッテリー>*/
            SetBat_LowBrightness(ini.IniReadValue("POWERSAVE", "BAT_LOWBRIGHTNESS", "4"), isMobile);

            /* バックライト点灯時間<バッテリー>*/
            SetBat_LowBrightnessTime(ini.IniReadValue("POWERSAVE", "BAT_LOWBRIGHTNESSTIME", "30"), isMobile);

            /* バックライトオフ時間<バッテリー>*/
            SetBat_OffBrightnessTime(ini.IniReadValue("POWERSAVE", "BAT_OFFBRIGHTNESSTIME", "120"), isMobile);

            /* バックライトオフ時間<コンセント>*/
            SetAC_OffBrightnessTime(ini.IniReadValue("POWERSAVE", "AC_OFFBRIGHTNESSTIME", "300"), isMobile);


            /* バックライトアクション明度<バッテリー>*/
            SetBat_ActonBrightness(ini.IniReadValue("POWERSAVE", "BAT_ACTIONBRIGHTNESS", "0"), isMobile);

            /* バックライトアクション明度<コンセント>*/
            SetAC_ActonBrightness(ini.IniReadValue("POWERSAVE", "AC_ACTIONBRIGHTNESS", "0"), isMobile);


            /* マスターボリューム */
            SetVolume(ini.IniReadValue("SOUND", "VOLUME", "3"), isMobile);
            /* 着信リング音量 */
            SetTalkVolume(ini.IniReadValue("SOUND", "TALK_VOLUME", "3"), isMobile);

            /* イベント音 */
            SetEvent_Sound(ini.IniReadValue("SOUND", "EVENT_SOUND", "1"), isMobile);

            /* アプリケーション音 */
            SetApp_Sound(ini.IniReadValue("SOUND", "APP_SOUND", "1"), isMobile);

            /* アラーム音 */
            SetAlarm_Sound(ini.IniReadValue("SOUND", "ALARM_SOUND", "1"), isMobile);

            /* キータッチ音 */
            SetKey_Sound(ini.IniReadValue("SOUND", "KEY_SOUND", "0"), isMobile);

            /* 画面タッチ音 */
            SetTap_Sound(ini.IniReadValue("SOUND", "TAP_SOUND", "0"), isMobile);

            /* 振動：アラーム*/
            SetAlarm_Vibrator(ini.IniReadValue("VIBRATOR", "ALARM_VIBRATOR", "1"), isMobile);

            /* 振動：通知 */
            SetWarning_Vibrator(ini.IniReadValue("VIBRATOR", "WARNING_VIBRATOR", "1"), isMobile);

            /* 振動：スキャン完了 */
            SetScan_Vibrator(ini.IniReadValue("VIBRATOR", "SCAN_VIBRATOR", "1"), isMobile);

            /* 振動：着信 */
            SetRing_Vibrator(ini.IniReadValue("VIBRATOR", "RING_VIBRATOR", "1"), isMobile);

            /* 振動：ユーザー定義 */
            SetUser_Vibrator(ini.IniReadValue("VIBRATOR", "USER_VIBRATOR", "1"), isMobile);

            /* ブザー音量しきい値：アラーム*/
            SetAlarm_Buzzer(ini.IniReadValue("BUZZER", "ALARM_BUZZER", "1"), isMobile);

            /* ブザー音量しきい値：通知 */
            SetWarning_Buzzer(ini.IniReadValue("BUZZER", "WARNING_BUZZER", "1"), isMobile);

            /* ブザー音量しきい値：スキャン完了 */
            SetScan_Buzzer(ini.IniReadValue("BUZZER", "SCAN_BUZZER", "1"), isMobile);

            /* ブザー音量しきい値：ユーザー定義 */
            SetUser_Buzzer(ini.IniReadValue("BUZZER", "USER_BUZZER", "1"), isMobile);

            /* ユーザー定義キー */
            SetUserDefineKey_Enable(ini.IniReadValue("KEYBOARD", "USERKEY_ENABLE", "1"), isMobile);

            /* ユーザー定義キー(起動時リセット) */
            SetUserDefineKey_Reset(ini.IniReadValue("KEYBOARD", "USERKEY_RESET", "0"), isMobile);

            /* キー放し検出 */
            SetMekuriKey_Enable(ini.IniReadValue("KEYBOARD", "MEKURIKEY_AUTOENABLE", "0"), isMobile);

            /* キー放し検出時間 */
            SetMekuriKey_Auto(ini.IniReadValue("KEYBOARD", "MEKURIKEY_AUTOTIME", "3"), isMobile);

            /* USB通信設定 */
            SetUSBConnect(ini.IniReadValue("CONNECT", "USB_CONNECT", "0"), isMobile);

            /* ホストモード時USB転送レート */
            SetUSBHiop(ini.IniReadValue("CONNECT", "USB_HIOP", "0"), isMobile);
        }
        #endregion

        #region [■LAN接続待ち時間設定]
        private static void SetWaitLAN(string p, bool isMobile)
        {
        }
        #endregion

        #region [■設定：通信設定関連]
        #region [■USB通信設定]
        /// <summary>
        /// Writes idProduct under the serial USB function-driver key. "0" stores one fixed value on
        /// both platforms, and "2" stores a value that depends on the platform flag. Any other
        /// string, such as "1", matches no case, so the key is opened and closed with nothing
        /// written and the previous idProduct stays.
        /// </summary>
        private static void SetUSBConnect(string p, bool isMobile)
        {
            try
            {
                // CreateSubKey opens the key or creates it, so after this call the key exists even
                // when no case below writes to it.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\USB\FunctionDrivers\Serial_Class");
                //(0)通信なし
                //(2)データ通信
                switch (p)
                {
                    case "0":
                        //USBデータ通信無効　・・・　<通信なし>
                        rk.SetValue("idProduct", 0x3303, RegistryValueKind.DWord);
                        break;
                    // Only this case reads the platform flag; the "0" case above writes the same
                    // value on both platforms.
                    case "2":
                        if (isMobile)
                        {
                            //USBデータ通信有効・・・　<PNP通信>
                            rk.SetValue("idProduct", 0x00CE, RegistryValueKind.DWord);
                        }
                        else
                        {
                            rk.SetValue("idProduct", 0x2003, RegistryValueKind.DWord);
                        }
                        break;
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■ホストモード時USB転送レート]
        private static void SetUSBHiop(string p, bool isMobile)
        {
        }
        #endregion
        #endregion

        #region [■設定：動作音関連]
        #region [■2009/04 設定：解像度設定]
        private static void SetResolution(string p, bool isMobile)
        {
        }
        #endregion

        #region [■メキリ放し検出間隔]
        /// <summary>
        /// Maps an index string to a millisecond interval in 100 ms steps, from "0" = 500 up to "5"
        /// = 1000. It stores the result as AutoFixPageTime under the keyboard device-map key, which
        /// it shares with the three keyboard setters below.
        /// </summary>
        private static void SetMekuriKey_Auto(string p, bool isMobile)
        {
            try
            {
                RegistryKey parentKey = Registry.LocalMachine.CreateSubKey("HARDWARE\\DEVICEMAP\\KEYBD");

                // Starts at 500, so any input outside "0" to "5" still writes 500 ms rather than
                // leaving the old value. Main's default "3" gives 800.
                int timeVal = 500;

                switch (p)
                {
                    //500ms
                    case "0":
                        timeVal = 500;
                        break;
                    //600ms
                    case "1":
                        timeVal = 600;
                        break;
                    //700ms
                    case "2":
                        timeVal = 700;
                        break;
                    //800ms
                    case "3":
                        timeVal = 800;
                        break;
                    //900ms
                    case "4":
                        timeVal = 900;
                        break;
                    //1000ms
                    case "5":
                        timeVal = 1000;
                        break;
                }
                // timeVal holds a value on every path out of the switch, so this write happens for
                // any input, unlike the buzzer setters, which skip the write on an unknown string.
                parentKey.SetValue("AutoFixPageTime", timeVal, RegistryValueKind.DWord);
                parentKey.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■メキリ放し検出]
        /// <summary>
        /// Only the exact string "0" writes AutoFixPageState 0. Every other string, including "",
        /// "2" or "no", writes 1, so the setting cannot be left unchanged once this runs without an
        /// exception.
        /// </summary>
        private static void SetMekuriKey_Enable(string p, bool isMobile)
        {
            try
            {
                RegistryKey parentKey = Registry.LocalMachine.CreateSubKey("HARDWARE\\DEVICEMAP\\KEYBD");
                if (p == "0")
                {
                    parentKey.SetValue("AutoFixPageState", 0, RegistryValueKind.DWord);
                }
                else
                {
                    parentKey.SetValue("AutoFixPageState", 1, RegistryValueKind.DWord);
                }
                parentKey.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■ユーザー定義キー：リセット]
        /// <summary>
        /// ResetUserDefineKeyState follows the same two-way rule: "0" stores 0 and anything else
        /// stores 1. Main's read for this setting passes "0" as its third argument.
        /// </summary>
        private static void SetUserDefineKey_Reset(string p, bool isMobile)
        {
            try
            {
                RegistryKey parentKey = Registry.LocalMachine.CreateSubKey("HARDWARE\\DEVICEMAP\\KEYBD");
                if (p == "0")
                {
                    parentKey.SetValue("ResetUserDefineKeyState", 0, RegistryValueKind.DWord);
                }
                else
                {
                    parentKey.SetValue("ResetUserDefineKeyState", 1, RegistryValueKind.DWord);
                }
                parentKey.Close();
            }
            catch
            {
            }

        }
        #endregion

        #region [■ユーザー定義キー：有効化]
        /// <summary>
        /// UserDefineKeyState follows the same rule. Main's read here passes "1" as its third
        /// argument, so a read yielding that value stores 1, while the reset flag above stores 0
        /// when its read yields "0".
        /// </summary>
        private static void SetUserDefineKey_Enable(string p, bool isMobile)
        {
            try
            {
                RegistryKey parentKey = Registry.LocalMachine.CreateSubKey("HARDWARE\\DEVICEMAP\\KEYBD");
                if (p == "0")
                {
                    parentKey.SetValue("UserDefineKeyState", 0, RegistryValueKind.DWord);
                }
                else
                {
                    parentKey.SetValue("UserDefineKeyState", 1, RegistryValueKind.DWord);
                }
                parentKey.Close();
            }
            catch
            {
            }

        }
        #endregion

        #region [■ＩＭＥ表示]
        /// <summary>
        /// Returns before touching the registry when the PocketPC flag is set, so only the
        /// non-PocketPC path writes DispStatusBar. There "0" stores 0 and every other string stores
        /// 1.
        /// </summary>
        private static void SetIme_Disp(string p, bool isMobile)
        {
            if (isMobile) return;
            //================================================
            //ＩＭＥ表示する
            //ＩＭＥ表示しない
            //================================================
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Software\CASIO\ImePatch");
                if (p == "0")
                {
                    //ＩＭＥ表示しない
                    rk.SetValue("DispStatusBar", 0, RegistryValueKind.DWord);
                }
                else
                {
                    //ＩＭＥ表示する
                    rk.SetValue("DispStatusBar", 1, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion
        #region [■ブザー音量しきい値：ユーザー定義]
        /// <summary>
        /// "0" sets Mute to 1 without touching Volume, so the last stored Volume is kept. "1" to
        /// "3" clear Mute and store Volume 1 to 3. Any other string matches no case and leaves both
        /// values unchanged.
        /// </summary>
        private static void SetUser_Buzzer(string p, bool isMobile)
        {
            //値が大きいほど音は大きくなります
            //※1　無し
            //※2　小
            //※3　中
            //※4　大　＜標準＞
            try
            {
                // Each buzzer event has its own subkey under the built-in buzzer driver key. This
                // setter and the three below differ only in that subkey name.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Buzzer\UserDef");

                switch (p)
                {
                    case "0":
                        //無し
                        rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                        break;
                    case "1":
                        //小
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 1, RegistryValueKind.DWord);
                        break;
                    // Example: "2" writes Mute 0 and then Volume 2. Main's read for every buzzer
                    // passes "1" as its third argument, which gives Mute 0 and Volume 1.
                    case "2":
                        //中
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 2, RegistryValueKind.DWord);
                        break;
                    case "3":
                        //大
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 3, RegistryValueKind.DWord);
                        break;
                }
                // Reached for unmatched strings too, so the key is closed whenever no exception is
                // thrown inside the try.
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■ブザー音量しきい値：スキャン完了]
        /// <summary>
        /// Same mapping as the user-defined buzzer, written under the ScanEnd subkey.
        /// </summary>
        private static void SetScan_Buzzer(string p, bool isMobile)
        {
            //値が大きいほど音は大きくなります
            //※1　無し
            //※2　小
            //※3　中
            //※4　大　＜標準＞
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Buzzer\ScanEnd");

                switch (p)
                {
                    case "0":
                        //無し
                        rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                        break;
                    case "1":
                        //小
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 1, RegistryValueKind.DWord);
                        break;
                    case "2":
                        //中
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 2, RegistryValueKind.DWord);
                        break;
                    case "3":
                        //大
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 3, RegistryValueKind.DWord);
                        break;
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■ブザー音量しきい値：通知]
        /// <summary>
        /// Same four-case mapping, under the Warning subkey. An unknown string again writes
        /// nothing.
        /// </summary>
        private static void SetWarning_Buzzer(string p, bool isMobile)
        {
            //値が大きいほど音は大きくなります
            //※1　無し
            //※2　小
            //※3　中
            //※4　大　＜標準＞
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Buzzer\Warning");

                switch (p)
                {
                    case "0":
                        //無し
                        rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                        break;
                    case "1":
                        //小
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 1, RegistryValueKind.DWord);
                        break;
                    case "2":
                        //中
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 2, RegistryValueKind.DWord);
                        break;
                    case "3":
                        //大
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 3, RegistryValueKind.DWord);
                        break;
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■ブザー音量しきい値：アラーム]
        /// <summary>
        /// Same mapping, under the Alarm subkey. Main calls this first of the four buzzer setters,
        /// but each opens its own subkey, so the order does not change the result.
        /// </summary>
        private static void SetAlarm_Buzzer(string p, bool isMobile)
        {
            //値が大きいほど音は大きくなります
            //※1　無し
            //※2　小
            //※3　中
            //※4　大　＜標準＞
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Buzzer\Alarm");

                switch (p)
                {
                    case "0":
                        //無し
                        rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                        break;
                    case "1":
                        //小
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 1, RegistryValueKind.DWord);
                        break;
                    case "2":
                        //中
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 2, RegistryValueKind.DWord);
                        break;
                    case "3":
                        //大
                        rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                        rk.SetValue("Volume", 3, RegistryValueKind.DWord);
                        break;
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion
        #region [■振動：ユーザー定義]
        /// <summary>
        /// The on/off flag is stored inverted as Mute: "0" writes Mute 1, and every other string,
        /// including "" or "2", writes Mute 0. Unlike the buzzer setters, there is no Volume value
        /// and no case that leaves Mute untouched.
        /// </summary>
        private static void SetUser_Vibrator(string p, bool isMobile)
        {
            //0=無効
            //1=有効
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Vibrator\UserDef");

                //無効
                if (p == "0")
                {
                    rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■振動：着信]
        private static void SetRing_Vibrator(string p, bool isMobile)
        {
            //0=無効
            //1=有効
            try
            {
                // Same inverted rule as the user-defined vibrator, under the WireRead subkey. Main
                // reaches it through the RING_VIBRATOR entry.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Vibrator\WireRead");

                //無効
                if (p == "0")
                {
                    rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■振動：スキャン完了]
        private static void SetScan_Vibrator(string p, bool isMobile)
        {
            //0=無効
            //1=有効
            try
            {
                // Same rule under the ScanEnd subkey of the vibrator driver, separate from the
                // buzzer's ScanEnd subkey.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Vibrator\ScanEnd");

                //無効
                if (p == "0")
                {
                    rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■振動：通知]
        private static void SetWarning_Vibrator(string p, bool isMobile)
        {
            //0=無効
            //1=有効
            try
            {
                // Same rule under the Warning subkey. Main's read passes "1" as its third
                // argument, which writes Mute 0.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Vibrator\Warning");

                //無効
                if (p == "0")
                {
                    rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■振動：アラーム]
        private static void SetAlarm_Vibrator(string p, bool isMobile)
        {
            //0=無効
            //1=有効
            try
            {
                // Same rule under the Alarm subkey of the vibrator driver.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltIn\Vibrator\Alarm");

                //無効
                if (p == "0")
                {
                    rk.SetValue("Mute", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("Mute", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■画面タッチ音]
        /// <summary>
        /// Writes the Screen value under the current-user Volume key. Each of "0", "1" and "2"
        /// selects one fixed word. Any other string keeps the initial 0 and writes it, so unlike
        /// the buzzers an unknown setting overwrites the old value rather than leaving it.
        /// </summary>
        private static void SetTap_Sound(string p, bool isMobile)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Volume");
                uint Screen = 0x00000000;

                switch (p)
                {
                    case "0":
                        Screen = 0x00010000;
                        break;
                    case "1":
                        Screen = 0x00000001;
                        break;
                    case "2":
                        Screen = 0x00010002;
                        break;
                    default:
                        break;
                }
                // The write happens after the switch on every path, including the default, so
                // Screen is replaced whenever the key opens.
                rk.SetValue("Screen", Screen, RegistryValueKind.DWord);
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■キータッチ音]
        /// <summary>
        /// Same three-way mapping and same fallback to 0 as the tap setter, stored in the Key value
        /// of the same current-user key. Main's read passes "0" as its third argument, which stores
        /// 0x00010000.
        /// </summary>
        private static void SetKey_Sound(string p, bool isMobile)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Volume");
                uint Key = 0x00000000;

                switch (p)
                {
                    case "0":
                        Key = 0x00010000;
                        break;
                    case "1":
                        Key = 0x00000001;
                        break;
                    case "2":
                        Key = 0x00010002;
                        break;
                    default:
                        break;
                }
                rk.SetValue("Key", Key, RegistryValueKind.DWord);
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■アラーム音]
        /// <summary>
        /// Changes one bit of the shared Mute word: "0" clears bit 0x0001 and any other string sets
        /// it, while the other bits keep their stored state. The event and application setters edit
        /// bits 0x0004 and 0x0002 of the same word. Main calls the three one after another, and
        /// each reopens the key and rereads the word, so none undoes another's change.
        /// </summary>
        private static void SetAlarm_Sound(string p, bool isMobile)
        {

            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Volume");

                // The cast needs an existing integer Mute value. If GetValue returns null,
                // unboxing throws, the catch swallows it and nothing is written. Example: a stored
                // 0x0006 with p "1" becomes 0x0007, and with p "0" it stays 0x0006.
                int Mute = (int)rk.GetValue("Mute");
                if (p == "0")
                    Mute &= ~0x0001;
                else
                    Mute |= 0x0001;

                rk.SetValue("Mute", Mute, RegistryValueKind.DWord);
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■アプリケーション音]
        /// <summary>
        /// Same read-modify-write, on bit 0x0002. Example: a stored 0x0007 with p "0" gives 0x0005,
        /// leaving the alarm and event bits as they were.
        /// </summary>
        private static void SetApp_Sound(string p, bool isMobile)
        {

            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Volume");

                int Mute = (int)rk.GetValue("Mute");
                if (p == "0")
                    Mute &= ~0x0002;
                else
                    Mute |= 0x0002;

                rk.SetValue("Mute", Mute, RegistryValueKind.DWord);
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■イベント音]
        /// <summary>
        /// Same pattern, on bit 0x0004, and Main calls this one first of the three. Example: a
        /// stored 0x0001 with p "1" gives 0x0005.
        /// </summary>
        private static void SetEvent_Sound(string p, bool isMobile)
        {

            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Volume");

                int Mute = (int)rk.GetValue("Mute");
                if (p == "0")
                    Mute &= ~0x0004;
                else
                    Mute |= 0x0004;

                rk.SetValue("Mute", Mute, RegistryValueKind.DWord);
                rk.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region [■Talk音量]
        /// <summary>
        /// Maps "0" to "5" onto six evenly spaced 32-bit levels, each 0x33333333 above the one
        /// before, with "5" at the full 0xFFFFFFFF. Any other string falls to the default and
        /// writes 0. The store goes through clsRegistry.SetDWORDValue into the Ringer value of the
        /// current-user Volume key.
        /// </summary>
        private static void SetTalkVolume(string p, bool isMobile)
        {
            //===============================================================================
            // Level	レジストリREGバイナリ		HEX	10進数		説明
            //===============================================================================
            //  0			0x0	0x0				無し
            //  1			0x1	0x33333333		小
            //  2			0x2	0x66666666		中
            //  3			0x3	0x99999999		大
            //  4			0x4	0xCCCCCCCC		標準
            //  5			0x5	0xFFFFFFFF		極大
            //===============================================================================
            try
            {
                clsRegistry rk = new clsRegistry();
                uint vol = 0x00000000;

                switch (p)
                {
                    case "0":
                        vol = 0x00000000;
                        break;
                    case "1":
                        vol = 0x33333333;
                        break;
                    case "2":
                        vol = 0x66666666;
                        break;
                    case "3":
                        vol = 0x99999999;
                        break;
                    case "4":
                        vol = 0xCCCCCCCC;
                        break;
                    case "5":
                        vol = 0xFFFFFFFF;
                        break;
                    default:
                        break;
                }
                // In the default unchecked context, the cast keeps the 32 bits and reinterprets
                // them. Levels above 0x7FFFFFFF become negative ints: 0x99999999 is passed as
                // -1717986919 and 0xFFFFFFFF as -1.
                rk.SetDWORDValue(Registry.CurrentUser, @"ControlPanel\Volume", "Ringer", (int)vol);
            }
            catch (Exception ex)
            {
                // The exception stops here, and the string from ToString is not used, so a failure
                // does not leave this method.
                ex.ToString();
            }
        }
        #endregion

        #region [■Voll音量]
        /// <summary>
        /// Same six-level table and the same fallback to 0 as the talk volume, written to the
        /// Volume value instead of Ringer. Main's read passes "3" as its third argument, which
        /// selects 0x99999999.
        /// </summary>
        private static void SetVolume(string p, bool isMobile)
        {
            //===============================================================================
            // Level	レジストリREGバイナリ		HEX	10進数		説明
            //===============================================================================
            //  0			0x0	0x0				無し
            //  1			0x1	0x33333333		小
            //  2			0x2	0x66666666		中
            //  3			0x3	0x99999999		大
            //  4			0x4	0xCCCCCCCC		標準
            //  5			0x5	0xFFFFFFFF		極大
            //===============================================================================
            try
            {
                clsRegistry rk = new clsRegistry();
                uint vol = 0x00000000;

                switch (p)
                {
                    case "0":
                        vol = 0x00000000;
                        break;
                    case "1":
                        vol = 0x33333333;
                        break;
                    case "2":
                        vol = 0x66666666;
                        break;
                    case "3":
                        vol = 0x99999999;
                        break;
                    case "4":
                        vol = 0xCCCCCCCC;
                        break;
                    case "5":
                        vol = 0xFFFFFFFF;
                        break;
                    default:
                        break;
                }
                rk.SetDWORDValue(Registry.CurrentUser, @"ControlPanel\Volume", "Volume", (int)vol);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion
        #endregion

        #region [■設定：キーボード関連]
        #region [■設定：消灯設定(バックライトアクション明度)<コンセント>]
        private static void SetAC_ActonBrightness(string p, bool isMobile)
        {
        }
        #endregion

        #region [■設定：消灯設定(バックライトアクション明度)<バッテリー>]
        private static void SetBat_ActonBrightness(string p, bool isMobile)
        {
        }
        #endregion

        #region [■設定：消灯設定(バックライトオフ時間)<コンセント>]
        //---2009/04 更新
        private static void SetAC_OffBrightnessTime(string p, bool isMobile)
        {
            // Stores the external-power backlight off time from a numeric string. On PocketPC it
            // writes ACTimeout and ACTimeoutUnchecked under the current-user backlight key.
            // Otherwise it writes an enable flag and, for a non-zero time, the time itself under
            // the local-machine driver key.
            try
            {
                RegistryKey rkBacklight;
                if (isMobile)
                {
                    // Only the exact string "0" takes this branch. "00" goes to the other branch,
                    // where it converts to 0, so ACTimeout is stored as 0 with ACTimeoutUnchecked
                    // also 0.
                    if ("0" == p)
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("ACTimeout", 0, RegistryValueKind.DWord);
                        // p is "0" on this branch, so the conversion yields 0 and both values end
                        // up 0.
                        rkBacklight.SetValue("ACTimeoutUnchecked", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        // ACTimeoutUnchecked is cleared first. If the conversion on the next line
                        // throws for a non-numeric string, that 0 is already written while
                        // ACTimeout keeps its old value. Example: Main's read passes "300", which
                        // gives ACTimeout 300.
                        rkBacklight.SetValue("ACTimeoutUnchecked", 0, RegistryValueKind.DWord);
                        rkBacklight.SetValue("ACTimeout", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
                else
                {
                    //CE系のOSではシステム起動時にもレジストリを見に行っている
                    if ("0" == p)
                    {
                        // On this path "0" only clears the enable flag. The stored off time is not
                        // touched and keeps whatever it held.
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightExternalOffEnable", 0, RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightExternalOffEnable", 1, RegistryValueKind.DWord);
                        // Example: "300" writes enable 1 and then time 300. A non-numeric string
                        // throws here after the enable flag is already 1.
                        rkBacklight.SetValue("BacklightExternalOffTime", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：消灯設定(バックライトオフ時間)<バッテリー>]
        //---2009/04 更新
        private static void SetBat_OffBrightnessTime(string p, bool isMobile)
        {
            // Battery counterpart of the external off-time setter, with the same branches. It uses
            // BatteryTimeout names on PocketPC and BacklightBatteryOff names otherwise, and Main's
            // read passes "120" as its third argument.
            try
            {
                RegistryKey rkBacklight;
                if (isMobile)
                {
                    if ("0" == p)
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BatteryTimeout", 0, RegistryValueKind.DWord);
                        rkBacklight.SetValue("BatteryTimeoutUnchecked", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BatteryTimeoutUnchecked", 0, RegistryValueKind.DWord);
                        rkBacklight.SetValue("BatteryTimeout", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
                else
                {
                    //CE系のOSではシステム起動時にもレジストリを見に行っている
                    if ("0" == p)
                    {
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryOffEnable", 0, RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryOffEnable", 1, RegistryValueKind.DWord);
                        rkBacklight.SetValue("BacklightBatteryOffTime", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：消灯設定(バックライト点灯時間)<バッテリー>]
        /// <summary>
        /// Stores the battery dim time. Both platforms use the same value names and differ only in
        /// hive and key. "0" clears the enable flag and leaves the stored time, and any other
        /// number sets the flag to 1 and then stores the time. Example: "30" gives enable 1 and
        /// time 30.
        /// </summary>
        private static void SetBat_LowBrightnessTime(string p, bool isMobile)
        {
            try
            {
                RegistryKey rkBacklight;
                if (isMobile)
                {
                    if ("0" == p)
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryDimEnable", 0, RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryDimEnable", 1, RegistryValueKind.DWord);
                        rkBacklight.SetValue("BacklightBatteryDimTime", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
                else
                {
                    //CE系のOSではシステム起動時にもレジストリを見に行っている
                    if ("0" == p)
                    {
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryDimEnable", 0, RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                    else
                    {
                        rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                        rkBacklight.SetValue("BacklightBatteryDimEnable", 1, RegistryValueKind.DWord);
                        rkBacklight.SetValue("BacklightBatteryDimTime", Convert.ToInt32(p), RegistryValueKind.DWord);
                        rkBacklight.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：自動オフまでの時間<コンセント>]
        /// <summary>
        /// The key is opened before the platform check because both platforms use it; only the
        /// value name comes from the constants at the top. Example: "60" stores 60, and a
        /// non-numeric string throws at the conversion, so that value is not written.
        /// </summary>
        private static void SetAC_SuspendTime(string p, bool isMobile)
        {
            try
            {
                // WM（Mobile）版とCE版の両方に対応する
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");

                if (isMobile)
                {
                    // WM（Mobile）の場合は自動オフまでの時間はここに保存
                    rkTimeouts.SetValue(MOBILE_ACSUSPENDTIMEOUT_VALUENAME, Convert.ToInt32(p), RegistryValueKind.DWord);
                }
                else
                {
                    // CE版の場合には自動オフまでの時間はここに保存
                    rkTimeouts.SetValue(CE_ACSUSPENDTIMEOUT_VALUENAME, Convert.ToInt32(p), RegistryValueKind.DWord);
                }
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：アイドルタイムアウト時間（起動禁止）<コンセント>]
        /// <summary>
        /// Writes ACSystemIdle as a parsed int. Example: "60" stores 60, and a string that does not
        /// parse throws before the value is set and is caught below.
        /// </summary>
        private static void SetAC_SystemIdleTime(string p, bool isMobile)
        {
            // WM（Mobile）では未対応（CE系のみ下記レジストリに値を保存）
            if (isMobile) return;

            try
            {
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");
                rkTimeouts.SetValue("ACSystemIdle", Convert.ToInt32(p), RegistryValueKind.DWord);
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：アイドルタイムアウト時間(バックライト)<コンセント>]
        /// <summary>
        /// Writes ACUserIdle the same way as the system idle value above, on the non-PocketPC path
        /// only.
        /// </summary>
        private static void SetAC_UserIdleTime(string p, bool isMobile)
        {
            // WM（Mobile）では未対応（CE系のみ下記レジストリに値を保存）
            if (isMobile) return;

            try
            {
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");
                rkTimeouts.SetValue("ACUserIdle", Convert.ToInt32(p), RegistryValueKind.DWord);
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：自動オフまでの時間<バッテリー>]
        /// <summary>
        /// Battery twin of the external-power suspend setter. It uses the same shared key and picks
        /// BattSuspendTimeout or BattSuspend by platform.
        /// </summary>
        private static void SetBat_SuspendTime(string p, bool isMobile)
        {
            try
            {
                // WM（Mobile）版とCE版の両方に対応する
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");

                if (isMobile)
                {
                    // WM（Mobile）の場合は自動オフまでの時間はここに保存
                    rkTimeouts.SetValue(MOBILE_BATTSUSPENDTIMEOUT_VALUENAME, Convert.ToInt32(p), RegistryValueKind.DWord);
                }
                else
                {
                    // CE版の場合には自動オフまでの時間はここに保存
                    rkTimeouts.SetValue(CE_BATTSUSPENDTIMEOUT_VALUENAME, Convert.ToInt32(p), RegistryValueKind.DWord);
                }
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：アイドルタイムアウト時間（起動禁止）<バッテリー>]
        /// <summary>
        /// Writes BattSystemIdle as a parsed int on the non-PocketPC path only. Example: "60"
        /// stores 60.
        /// </summary>
        private static void SetBat_SystemIdleTime(string p, bool isMobile)
        {
            // WM（Mobile）では未対応（CE系のみ下記レジストリに値を保存）
            if (isMobile) return;

            try
            {
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");
                rkTimeouts.SetValue("BattSystemIdle", Convert.ToInt32(p), RegistryValueKind.DWord);
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：アイドルタイムアウト時間(バックライト)<バッテリー>]
        /// <summary>
        /// Writes BattUserIdle as a parsed int on the non-PocketPC path only, mirroring the
        /// external-power user idle setter.
        /// </summary>
        private static void SetBat_UserIdleTime(string p, bool isMobile)
        {
            // WM（Mobile）では未対応（CE系のみ下記レジストリに値を保存）
            if (isMobile) return;

            try
            {
                RegistryKey rkTimeouts = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts");
                rkTimeouts.SetValue("BattUserIdle", Convert.ToInt32(p), RegistryValueKind.DWord);
                rkTimeouts.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：AC接続中バックライト明度]
        /// <summary>
        /// The same value name, BacklightExternalValue, is written on both platforms; only the hive
        /// and key differ. No range check is made, so any int that parses is stored as given,
        /// including a negative one.
        /// </summary>
        private static void SetAC_Brightness(string p, bool isMobile)
        {
            try
            {
                RegistryKey rkBacklight;
                // Converted before the key is opened, so a non-numeric value leaves no key open.
                int iValue = Convert.ToInt32(p);

                if (isMobile)
                {
                    rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                }
                else
                {
                    rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                }

                rkBacklight.SetValue("BacklightExternalValue", iValue, RegistryValueKind.DWord);
                rkBacklight.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：バッテリー接続中バックライト明度(明度落し)]
        /// <summary>
        /// Stores BacklightBatteryDimValue. Parsing comes first here as well, so a string such as
        /// "abc" throws before any key is opened and nothing is written.
        /// </summary>
        private static void SetBat_LowBrightness(string p, bool isMobile)
        {
            try
            {
                RegistryKey rkBacklight;
                int iValue = Convert.ToInt32(p);

                if (isMobile)
                {
                    rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                }
                else
                {
                    rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                }

                rkBacklight.SetValue("BacklightBatteryDimValue", iValue, RegistryValueKind.DWord);
                rkBacklight.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：バッテリー接続中バックライト明度<バッテリー>]
        /// <summary>
        /// Stores BacklightBatteryValue in the same parse-then-open order. Example: "4" stores 4
        /// under whichever key the platform flag selects.
        /// </summary>
        private static void SetBat_Brightness(string p, bool isMobile)
        {
            try
            {
                RegistryKey rkBacklight;
                int iValue = Convert.ToInt32(p);

                if (isMobile)
                {
                    rkBacklight = Registry.CurrentUser.CreateSubKey(MOBILE_BACKLIGHT_SUBKEY);
                }
                else
                {
                    rkBacklight = Registry.LocalMachine.CreateSubKey(CE_BACKLIGHT_SUBKEY);
                }

                rkBacklight.SetValue("BacklightBatteryValue", iValue, RegistryValueKind.DWord);
                rkBacklight.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion
        #endregion

        #region [■設定：CPU消費量の低減関連]
        /// <summary>
        /// Stores the int unchanged as SpeedMode under the current-user Speed key. From Main it
        /// receives only 0, 1 or 2, already reversed from the file's "3", "2" and "1".
        /// </summary>
        private static void SetCpu_Speed(int p, bool isMobile)
        {
            //0 = 低速
            //1 = 中速
            //2 = 高速
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Speed");
                rk.SetValue("SpeedMode", p, RegistryValueKind.DWord);
                rk.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// true stores AutoSpeedStepOn 1 and false stores 0, in the same key as SpeedMode. Main
        /// passes true only for the file value "0", and false before every SpeedMode write.
        /// </summary>
        private static void SetCpu_SpeedSwitch(bool p, bool isMobile)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Speed");
                if (p)
                {
                    rk.SetValue("AutoSpeedStepOn", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("AutoSpeedStepOn", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■設定：バックグラウンド自動]
        /// <summary>
        /// Error Report生成
        /// </summary>
        /// <param name="p"></param>
        /// <param name="isMobile"></param>
        private static void SetErrorReport(bool p, bool isMobile)
        {
            // Stores DumpEnabled under the local-machine dump-settings key, 1 for true and 0 for
            // false. CreateSubKey creates the key when absent, so the value is written even when
            // the key did not exist before.
            try
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"System\ErrorReporting\DumpSettings");
                if (p)
                {
                    rk.SetValue("DumpEnabled", 1, RegistryValueKind.DWord);
                }
                else
                {
                    rk.SetValue("DumpEnabled", 0, RegistryValueKind.DWord);
                }
                rk.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region [■システム設定：システム設定(ユーザー名称)]
        /// <summary>
        /// Overwrites the first 72 bytes of the binary Owner value with the new name in UTF-16,
        /// zero-padded, and writes the whole array back. Only 72 bytes are copied, so a name longer
        /// than 36 characters is cut to its first 36.
        /// </summary>
        private static void SetUserName(string strIniData, bool isMobile)
        {
            try
            {
                RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Owner");

                // 現状値
                byte[] nowVal;

                // 現状ユーザー名称取得
                nowVal = (byte[])rkApp.GetValue("Owner");
                
                // GetValue returns null when Owner does not exist. If Owner exists with a
                // non-binary type, the cast above throws instead, and the catch leaves Owner
                // unchanged.
                if (nowVal == null)
                {
                    // Seeds a missing Owner value with 36 characters, which encode to exactly 72
                    // bytes in UTF-16. That length is enough for the fixed 72-byte copy below.
                    byte[] chkVal = Encoding.GetEncoding("utf-16").GetBytes("123456789012345678901234567890123456");
                    rkApp.SetValue("Owner", chkVal, RegistryValueKind.Binary);
                    nowVal = (byte[])rkApp.GetValue("Owner");
                }


                // 値設定処理
                // The "utf-16" encoding writes little-endian code units with no byte-order mark,
                // so each character takes exactly 2 bytes.
                byte[] newVal = Encoding.GetEncoding("utf-16").GetBytes(strIniData);

                // 絶対値設定済現状値紐付け
                IntPtr pBuffer;
                // Scratch buffer of exactly 72 bytes in unmanaged memory. The finally below frees
                // it on every path, including when one of the copies throws.
                pBuffer = Marshal.AllocHGlobal(72);
                try
                {
                    // Clears the buffer first, so the bytes past a short name are zeros rather
                    // than whatever AllocHGlobal returned.
                    Marshal.Copy(new byte[72], 0, pBuffer, 72);
                    // Math.Min caps the copy at 72 bytes. Example: "ABC" gives 6 bytes, so buffer
                    // bytes 6 to 71 stay zero, while a 40-character name gives 80 bytes of which
                    // only the first 72 are copied.
                    Marshal.Copy(newVal, 0, pBuffer, Math.Min(newVal.Length, 72));
                    // Copies exactly 72 bytes back over the start of the stored Owner value, so
                    // only the first 72 bytes change and anything after them keeps its old
                    // contents. When the new name encodes to fewer than 72 bytes, the tail of that
                    // window is the zeros the buffer was cleared to. If the stored value is
                    // shorter than 72 bytes, this copy throws, the catch swallows it and Owner is
                    // left as it was.
                    Marshal.Copy(pBuffer, nowVal, 0, 72);
                }
                finally
                {
                    Marshal.FreeHGlobal(pBuffer);
                }

                // Writes the full array back, including any bytes past the 72-byte window that
                // came from the old value, so the stored length stays the same.
                rkApp.SetValue("Owner", nowVal, RegistryValueKind.Binary);
                rkApp.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion
    }
}
