/*
 * Tests of ActSetCommand's Main on the CE branch: each Fact writes settings lines, lets Main apply
 * them, and reads the registry back through the static Device helpers. Together they pin the raw
 * values Main stores, the defaults it uses for keys missing from the file, and the rules its
 * setters keep. Those rules are that a mute mask keeps its other bits, that muting keeps a volume,
 * that a zero time clears only the enable flag, and what each setter does with a value outside its
 * list.
 */
using System.Linq;
using System.Text;
using Xunit;
using static Tests.Device;

namespace Tests
{
    /// <summary>
    /// J6: ActSetCommand's Main applies a settings file to the registry (CE branch on this host),
    /// and the rules its setters follow.
    /// </summary>
    public class ActSetCommandTests
    {
        /// <summary>
        /// These paths are the subkeys RegReader reads back; VOLUME and BACKLIGHT come from the
        /// static Device import, and BACKLIGHT resolves under HKLM as on CE.
        /// </summary>
        const string DUMP = @"System\ErrorReporting\DumpSettings";
        const string SPEED = @"ControlPanel\Speed";
        const string TIMEOUTS = @"System\CurrentControlSet\Control\Power\Timeouts";
        const string OWNER = @"ControlPanel\Owner";
        const string KEYBD = @"HARDWARE\DEVICEMAP\KEYBD";
        const string ALARM_BUZZER = @"Drivers\BuiltIn\Buzzer\Alarm";
        const string USB = @"Drivers\USB\FunctionDrivers\Serial_Class";

        /// <summary>
        /// xUnit builds a new instance for every Fact, so ClearRegistry runs before each test and
        /// no test sees another's writes.
        /// </summary>
        public ActSetCommandTests()
        {
            ClearRegistry();
        }

        [Fact]
        public void MainWritesEachSettingOfTheFile()
        {
            // The Mute mask is seeded with 0 because the sound setters change nothing without one,
            // as SoundSettersShareTheMuteMask shows.
            Set(HKCU, VOLUME, "Mute", 0);
            Apply("[SYSTEM]", "USERNAME=Taro", "ERR_REPORT=1",
                "[POWERSAVE]", "CPU_SPEED=1", "BAT_BRIGHTNESS=5", "BAT_USERIDLETIME=120", "AC_SUSPENDTIME=300", "AC_OFFBRIGHTNESSTIME=60",
                "[SOUND]", "VOLUME=5", "TALK_VOLUME=1", "APP_SOUND=0", "KEY_SOUND=2",
                "[VIBRATOR]", "SCAN_VIBRATOR=0",
                "[BUZZER]", "WARNING_BUZZER=2",
                "[KEYBOARD]", "USERKEY_ENABLE=0",
                "[CONNECT]", "USB_CONNECT=2");

            Assert.StartsWith("Taro\0", Encoding.Unicode.GetString((byte[])Get(HKCU, OWNER, "Owner")));
            Assert.Equal(1, Get(HKLM, DUMP, "DumpEnabled"));
            Assert.Equal(new object[] { 0, 2 }, new[] { Get(HKCU, SPEED, "AutoSpeedStepOn"), Get(HKCU, SPEED, "SpeedMode") });
            Assert.Equal(5, Get(HKLM, BACKLIGHT, "BacklightBatteryValue"));
            Assert.Equal(120, Get(HKLM, TIMEOUTS, "BattUserIdle"));
            Assert.Equal(300, Get(HKLM, TIMEOUTS, "ACSuspend"));
            Assert.Equal(new object[] { 1, 60 }, new[] { Get(HKLM, BACKLIGHT, "BacklightExternalOffEnable"), Get(HKLM, BACKLIGHT, "BacklightExternalOffTime") });
            // VOLUME=5 is stored as the all-ones DWORD, which reads back as the signed int -1.
            Assert.Equal(-1, Get(HKCU, VOLUME, "Volume"));
            Assert.Equal(0x33333333, Get(HKCU, VOLUME, "Ringer"));
            // Only APP_SOUND=0 is in the file, yet 0x0005 has the event bit (0x0004) and the alarm
            // bit (0x0001) set and the app bit (0x0002) clear.
            Assert.Equal(0x0005, Get(HKCU, VOLUME, "Mute"));
            Assert.Equal(0x00010002, Get(HKCU, VOLUME, "Key"));
            // SCAN_VIBRATOR=0 sets Mute to 1, while the Alarm vibrator, absent from the file, gets
            // Mute 0.
            Assert.Equal(1, Get(HKLM, @"Drivers\BuiltIn\Vibrator\ScanEnd", "Mute"));
            Assert.Equal(0, Get(HKLM, @"Drivers\BuiltIn\Vibrator\Alarm", "Mute"));
            Assert.Equal(new object[] { 0, 2 }, new[] { Get(HKLM, @"Drivers\BuiltIn\Buzzer\Warning", "Mute"), Get(HKLM, @"Drivers\BuiltIn\Buzzer\Warning", "Volume") });
            Assert.Equal(0, Get(HKLM, KEYBD, "UserDefineKeyState"));
            // USB_CONNECT=2 gives 0x2003, which is 8195, the RegValue of the list item with index
            // 2 in UsbConnectDispayItemList.
            Assert.Equal(0x2003, Get(HKLM, USB, "idProduct"));
            // Keys missing from the file take Main's defaults.
            Assert.Equal(6, Get(HKLM, BACKLIGHT, "BacklightExternalValue"));
            Assert.Equal(800, Get(HKLM, KEYBD, "AutoFixPageTime"));
        }

        [Fact]
        public void OwnerNameTakesTheFirst72BytesOfOwner()
        {
            // Owner starts as 100 bytes of 0xFF so the test can see which bytes the setter
            // rewrites and which it leaves.
            Set(HKCU, OWNER, "Owner", Enumerable.Repeat((byte)0xFF, 100).ToArray());

            Apply("[SYSTEM]", "USERNAME=Taro");
            byte[] owner = (byte[])Get(HKCU, OWNER, "Owner");
            // "Taro" fills bytes 0 to 7, zeros pad bytes 8 to 71, and bytes 72 to 99 keep their
            // 0xFF.
            Assert.Equal(Encoding.Unicode.GetBytes("Taro"), owner.Take(8));
            Assert.All(owner.Skip(8).Take(64), b => Assert.Equal(0, b));
            Assert.All(owner.Skip(72), b => Assert.Equal(0xFF, b));

            // The name has 40 characters; only the first 36 fit in 72 bytes, so "GHIJ" is dropped
            // and no NUL follows.
            string name = new string('x', 30) + "ABCDEFGHIJ";
            Apply("[SYSTEM]", "USERNAME=" + name);
            Assert.Equal(Encoding.Unicode.GetBytes(name.Substring(0, 36)), ((byte[])Get(HKCU, OWNER, "Owner")).Take(72));
        }

        [Fact]
        public void SoundSettersShareTheMuteMask()
        {
            Apply("[SOUND]", "EVENT_SOUND=1");
            // With no Mute value, EVENT_SOUND=1 does not create one.
            Assert.Null(Get(HKCU, VOLUME, "Mute"));

            // Bit 0x10 lies outside the three sound bits and must survive both writes: 0x10 | 0x04
            // | 0x01 = 0x15, then 0x10 | 0x02 = 0x12.
            Set(HKCU, VOLUME, "Mute", 0x10);
            Apply("[SOUND]", "EVENT_SOUND=1", "APP_SOUND=0", "ALARM_SOUND=1");
            Assert.Equal(0x15, Get(HKCU, VOLUME, "Mute"));
            Apply("[SOUND]", "EVENT_SOUND=0", "APP_SOUND=1", "ALARM_SOUND=0");
            Assert.Equal(0x12, Get(HKCU, VOLUME, "Mute"));
        }

        [Fact]
        public void BuzzerMuteKeepsTheVolume()
        {
            Apply("[BUZZER]", "ALARM_BUZZER=2");
            Assert.Equal(new object[] { 0, 2 }, new[] { Get(HKLM, ALARM_BUZZER, "Mute"), Get(HKLM, ALARM_BUZZER, "Volume") });
            Apply("[BUZZER]", "ALARM_BUZZER=0");
            // ALARM_BUZZER=0 sets Mute to 1 and leaves Volume at 2, which RegReader reports as "0"
            // while the buzzer is muted.
            Assert.Equal(new object[] { 1, 2 }, new[] { Get(HKLM, ALARM_BUZZER, "Mute"), Get(HKLM, ALARM_BUZZER, "Volume") });
        }

        [Fact]
        public void ZeroTimeClearsTheEnableFlagAndKeepsTheTime()
        {
            Apply("[POWERSAVE]", "BAT_LOWBRIGHTNESSTIME=30", "BAT_OFFBRIGHTNESSTIME=60");
            Assert.Equal(new object[] { 1, 30, 1, 60 }, BatteryDimAndOff());
            Apply("[POWERSAVE]", "BAT_LOWBRIGHTNESSTIME=0", "BAT_OFFBRIGHTNESSTIME=0");
            // A zero time clears the enable flag and keeps the times 30 and 60, which RegReader's
            // ReadEnabledTime reports as "0".
            Assert.Equal(new object[] { 0, 30, 0, 60 }, BatteryDimAndOff());
        }

        /// <summary>
        /// The order of the names fixes the order of the values: dim enable, dim time, off enable,
        /// off time.
        /// </summary>
        static object[] BatteryDimAndOff()
        {
            return new[] { "BacklightBatteryDimEnable", "BacklightBatteryDimTime", "BacklightBatteryOffEnable", "BacklightBatteryOffTime" }
                .Select(name => Get(HKLM, BACKLIGHT, name)).ToArray();
        }

        [Fact]
        public void CpuSpeedIsAutomaticOrAFixedMode()
        {
            Apply("[POWERSAVE]", "CPU_SPEED=3");
            Assert.Equal(new object[] { 0, 0 }, new[] { Get(HKCU, SPEED, "AutoSpeedStepOn"), Get(HKCU, SPEED, "SpeedMode") });
            Apply("[POWERSAVE]", "CPU_SPEED=0");
            // CPU_SPEED=0 turns on automatic stepping and leaves SpeedMode at the 0 that
            // CPU_SPEED=3 wrote.
            Assert.Equal(new object[] { 1, 0 }, new[] { Get(HKCU, SPEED, "AutoSpeedStepOn"), Get(HKCU, SPEED, "SpeedMode") });
        }

        [Fact]
        public void UnknownValuesFollowEachSettersRule()
        {
            // The first Apply sets known values, so the second shows, for each unknown value,
            // whether its setter keeps the earlier value or writes a fixed one.
            Apply("[POWERSAVE]", "CPU_SPEED=3", "[BUZZER]", "ALARM_BUZZER=3", "[CONNECT]", "USB_CONNECT=2");
            Apply("[POWERSAVE]", "CPU_SPEED=9", "BAT_BRIGHTNESS=bright",
                "[SOUND]", "VOLUME=9", "TAP_SOUND=9",
                "[BUZZER]", "ALARM_BUZZER=9",
                "[KEYBOARD]", "MEKURIKEY_AUTOTIME=9",
                "[CONNECT]", "USB_CONNECT=1");

            Assert.Equal(0, Get(HKCU, SPEED, "AutoSpeedStepOn"));
            // "bright" is not a number, and BacklightBatteryValue becomes 4.
            Assert.Equal(4, Get(HKLM, BACKLIGHT, "BacklightBatteryValue"));
            Assert.Equal(0, Get(HKCU, VOLUME, "Volume"));
            Assert.Equal(0, Get(HKCU, VOLUME, "Screen"));
            // ALARM_BUZZER=9 leaves Mute 0 and Volume 3 from the first Apply.
            Assert.Equal(new object[] { 0, 3 }, new[] { Get(HKLM, ALARM_BUZZER, "Mute"), Get(HKLM, ALARM_BUZZER, "Volume") });
            Assert.Equal(500, Get(HKLM, KEYBD, "AutoFixPageTime"));
            Assert.Equal(0x2003, Get(HKLM, USB, "idProduct"));
        }
    }
}
