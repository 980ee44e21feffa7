/*
 * One test saves a choice for each setting through ActSystemFile, runs ActSetCommand, and checks
 * that RegReader returns each chosen item's RegValue. A second test checks the file keys and
 * registry names used when the mobile flag is true. The constructor clears the registry before
 * each test.
 */
using System;
using System.Collections.Generic;
using ActSystemBusiness;
using ActSystemData;
using Data;
using Xunit;
using static Tests.Device;

namespace Tests
{
    /// <summary>
    /// The save path: ActSystemFile writes the list values the form holds, ActSetCommand applies
    /// the file, and RegReader gives back each chosen entry's RegValue.
    /// </summary>
    public class SaveAndReadBackTests
    {
        public SaveAndReadBackTests()
        {
            ClearRegistry();
        }

        [Fact]
        public void SavedChoicesReadBackAsTheirRegValues()
        {
            var time = new TimeMinuteDispayItemList().List;
            var brightness = new BrightnessDisplayItemList().List;
            var brightnessTime = new BrightnessTimeDisplayItemList().List;
            var onOff = new ActiveControlDisplayItemList().List;
            var soundVolume = new SoundVolumeDisplayItemList().List;
            var vibrator = new VibratorActiveControlDisplayItemList().List;
            var buzzer = new BuzzerActiveControlDisplayItemList().List;
            // Each choice is recorded together with the getter that reads it back, so one
            // Assert.All can check every setting.
            var chosen = new List<Tuple<DisplayItem, Func<RegReader, string>>>();
            // choose returns the item's Value, so it can be used inline as a property value while
            // also recording the pair.
            Func<DisplayItem, Func<RegReader, string>, int> choose = (item, getter) =>
            {
                chosen.Add(Tuple.Create(item, getter));
                return item.Value;
            };

            Set(HKCU, @"ControlPanel\Volume", "Mute", 0);
            // false selects the non-mobile names, in contrast to the second test.
            ActSystemFile file = new ActSystemFile(false);
            file.SetSystem(new SystemInfo { Owner_Name = "Hanako", Err_Report = choose(new ErrReportDisplayItemList().List[1], r => r.GetErr_Report()) });
            file.SetPowerSave(new PowerSave
            {
                Cpu_Speed = choose(new CpuSpeedDisplayItemList().List[3], r => r.GetCpu_Speed()),
                Bat_UserIdleTime = choose(time[2], r => r.GetBat_UserIdleTime()),
                Bat_SystemIdleTime = choose(time[3], r => r.GetBat_SystemIdleTime()),
                Bat_SuspendTime = choose(time[4], r => r.GetBat_SuspendTime()),
                Ac_UserIdleTime = choose(time[5], r => r.GetAc_UserIdleTime()),
                Ac_SystemIdleTime = choose(time[6], r => r.GetAc_SystemIdleTime()),
                Ac_SuspendTime = choose(time[1], r => r.GetAc_SuspendTime()),
                Bat_Brightness = choose(brightness[5], r => r.GetBat_Brightness()),
                Bat_LowBrightness = choose(new DimBrightnessDisplayItemList().List[2], r => r.GetBat_LowBrightness()),
                Ac_Brightness = choose(brightness[6], r => r.GetAc_Brightness()),
                Bat_LowBrightnessTime = choose(brightnessTime[0], r => r.GetBat_LowBrightnessTime()),
                Bat_OffBrightnessTime = choose(brightnessTime[6], r => r.GetBat_OffBrightnessTime()),
                Ac_OffBrighttnessTime = choose(brightnessTime[4], r => r.GetAc_OffBrighttnessTime()),
            });
            file.SetSound(new Sound
            {
                Volume = choose(new VolumeDispayItemList().List[3], r => r.GetVolume()),
                Event_Sound = choose(onOff[1], r => r.GetEvent_Sound()),
                App_Sound = choose(onOff[1], r => r.GetApp_Sound()),
                Alarm_Sound = choose(onOff[0], r => r.GetAlarm_Sound()),
                Key_Sound = choose(soundVolume[2], r => r.GetKey_Sound()),
                Tap_Sound = choose(soundVolume[0], r => r.GetTap_Sound()),
            });
            file.SetVibrator(new Vibrator
            {
                Alarm_Vibrator = choose(vibrator[1], r => r.GetAlarm_Vibrator()),
                Warning_Vibrator = choose(vibrator[0], r => r.GetWarning_Vibrator()),
                Scan_Vibrator = choose(vibrator[1], r => r.GetScan_Vibrator()),
                Ring_Vibrator = choose(vibrator[0], r => r.GetRing_Vibrator()),
                User_Vibrator = choose(vibrator[1], r => r.GetUser_Vibrator()),
            });
            file.SetBuzzer(new Buzzer
            {
                Alarm_Buzzer = choose(buzzer[0], r => r.GetAlarm_Buzzer()),
                Warning_Buzzer = choose(buzzer[1], r => r.GetWarning_Buzzer()),
                Scan_Buzzer = choose(buzzer[2], r => r.GetScan_Buzzer()),
                User_Buzzer = choose(buzzer[3], r => r.GetUser_Buzzer()),
            });
            file.SetConnect(new Connect { Usb = choose(new UsbConnectDispayItemList().List[1], r => r.GetUsb()) });

            // With no arguments ActSetCommand applies its default file. That must be the file
            // written above for the read-back to match.
            RunActSetCommand();

            RegReader reader = new RegReader(false);
            Assert.Equal("Hanako", reader.GetOwner_Name());
            // Each getter must return exactly the RegValue of the item chosen for it.
            Assert.All(chosen, c => Assert.Equal(c.Item1.RegValue, c.Item2(reader)));
        }

        [Fact]
        public void MobileFileAndMobileRegistryNames()
        {
            // With the mobile flag, both action-brightness keys are written as "1".
            // BAT_USERIDLETIME is not written even though a value is given.
            new ActSystemFile(true).SetPowerSave(new PowerSave { Bat_UserIdleTime = 60 });
            IniFileOP ini = new IniFileOP(SETTINGS_FILE);
            Assert.Equal("1", ini.IniReadValue("POWERSAVE", "BAT_ACTIONBRIGHTNESS", ""));
            Assert.Equal("1", ini.IniReadValue("POWERSAVE", "AC_ACTIONBRIGHTNESS", ""));
            Assert.Equal("none", ini.IniReadValue("POWERSAVE", "BAT_USERIDLETIME", "none"));

            const string TIMEOUTS = @"System\CurrentControlSet\Control\Power\Timeouts";
            const string MOBILE_BACKLIGHT = @"ControlPanel\BackLight";
            // The mobile reader takes suspend times from BattSuspendTimeout and ACSuspendTimeout.
            // BattSuspend is set to 60 only to show it is ignored, since 180 is expected.
            Set(HKLM, TIMEOUTS, "BattSuspendTimeout", 180);
            Set(HKLM, TIMEOUTS, "ACSuspendTimeout", 600);
            Set(HKLM, TIMEOUTS, "BattSuspend", 60);
            // Mobile backlight values come from HKCU ControlPanel\BackLight.
            Set(HKCU, MOBILE_BACKLIGHT, "BacklightBatteryValue", 3);
            Set(HKCU, MOBILE_BACKLIGHT, "BacklightBatteryDimEnable", 1);
            Set(HKCU, MOBILE_BACKLIGHT, "BacklightBatteryDimTime", 20);
            Set(HKCU, MOBILE_BACKLIGHT, "BatteryTimeout", 30);
            Set(HKCU, MOBILE_BACKLIGHT, "ACTimeout", 0);
            Set(HKCU, MOBILE_BACKLIGHT, "BacklightExternalOffEnable", 1);

            RegReader reader = new RegReader(true);
            Assert.Equal(new[] { "180", "600", "3", "20", "30", "0" }, new[] {
                reader.GetBat_SuspendTime(), reader.GetAc_SuspendTime(), reader.GetBat_Brightness(),
                reader.GetBat_LowBrightnessTime(), reader.GetBat_OffBrightnessTime(), reader.GetAc_OffBrighttnessTime() });
            // The non-mobile reader looks under the driver backlight key. The registry was cleared
            // before this test, so it finds nothing.
            Assert.Null(new RegReader(false).GetBat_Brightness());
        }
    }
}
