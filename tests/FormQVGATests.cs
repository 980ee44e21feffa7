/*
 * Tests drive the settings form through Ui. Ui.With opens the form as Program.Main does and closes
 * it afterwards. Ui.Answering clicks each message box that appears and returns their texts, so
 * Assert.Single and Assert.Empty count boxes. Registry values are set with Device.Set before the
 * form opens, and combo choices are made through Choose.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ActSystemBusiness;
using ActSystemUI;
using Xunit;
using static Tests.Device;

namespace Tests
{
    /// <summary>
    /// J1 to J5: the settings window as Program.Main opens it, on a 240x320 screen (CE flag).
    /// </summary>
    public class FormQVGATests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an empty registry.
        /// </summary>
        public FormQVGATests()
        {
            ClearRegistry();
        }

        [Fact]
        public void OpensShowingTheRegistryValues()
        {
            // The owner name is stored as UTF-16 bytes padded with NULs to 36 characters. The form
            // must show it without the padding.
            Set(HKCU, @"ControlPanel\Owner", "Owner", Encoding.Unicode.GetBytes("Hanako".PadRight(36, '\0')));
            Set(HKLM, @"System\ErrorReporting\DumpSettings", "DumpEnabled", 1);
            Set(HKCU, @"ControlPanel\Speed", "AutoSpeedStepOn", 0);
            Set(HKCU, @"ControlPanel\Speed", "SpeedMode", 1);
            Set(HKLM, @"System\CurrentControlSet\Control\Power\Timeouts", "BattSuspend", 600);
            Set(HKLM, BACKLIGHT, "BacklightBatteryValue", 9);
            Set(HKLM, BACKLIGHT, "BacklightExternalOffEnable", 1);
            Set(HKLM, BACKLIGHT, "BacklightExternalOffTime", 30);
            // Registry values need not equal the combo values they select. For example,
            // BacklightBatteryValue 9 is expected as 6, SpeedMode 1 as 2 and idProduct 8195 as 2.
            Set(HKCU, VOLUME, "Volume", -858993460);
            Set(HKCU, VOLUME, "Mute", 0x0001);
            Set(HKCU, VOLUME, "Key", 1);
            Set(HKLM, @"Drivers\BuiltIn\Buzzer\Warning", "Mute", 0);
            Set(HKLM, @"Drivers\BuiltIn\Buzzer\Warning", "Volume", 3);
            Set(HKLM, @"Drivers\BuiltIn\Vibrator\WireRead", "Mute", 0);
            Set(HKLM, @"Drivers\USB\FunctionDrivers\Serial_Class", "idProduct", 8195);

            Ui.With(form =>
            {
                Assert.Equal(11, form.Find<TabControl>("tabMain").TabPages.Count);
                Assert.Equal("Hanako", form.Find<TextBox>("txtOwner_Name").Text);
                var expected = new Dictionary<string, int> {
                    { "cboErr_Report", 1 }, { "cboCpu_Speed", 2 }, { "cboBat_SuspendTime", 600 }, { "cboBat_Brightness", 6 },
                    { "cboAc_OffBrighttnessTime", 30 }, { "cboSound_Volume", 4 }, { "cboAlarm_Sound", 1 }, { "cboKey_Sound", 1 },
                    { "cboWarning_Buzzer", 3 }, { "cboRing_Vibrator", 1 }, { "cboUsb", 2 } };
                Assert.All(expected, e => Assert.Equal(e.Value, form.Find<ComboBox>(e.Key).SelectedValue));
            });
        }

        [Fact]
        public void SetSizeDoublesTheLayout()
        {
            Ui.With(form =>
            {
                Button ok = form.Find<Button>("btnOK");
                Rectangle before = ok.Bounds;
                // Only the controls inside panel1 are resized. The OK button must come out at
                // twice its position and size.
                form.SetSize(form.Find<Panel>("panel1").Controls);
                Assert.Equal(new Rectangle(before.X * 2, before.Y * 2, before.Width * 2, before.Height * 2), ok.Bounds);
                Assert.Equal(18, ok.Font.Size);
            });
        }

        [Fact]
        public void LeavingAPageWithAnErrorShowsThatPage()
        {
            Ui.With(form =>
            {
                TabControl tabMain = form.Find<TabControl>("tabMain");
                TextBox owner = form.Find<TextBox>("txtOwner_Name");
                // An owner name containing '/' blocks leaving the first page. One box appears and
                // the tab index returns to 0.
                owner.Text = "a/b";
                Assert.Single(Ui.Answering(() => tabMain.SelectedIndex = 1));
                Assert.Equal(0, tabMain.SelectedIndex);

                owner.Text = "ab";
                tabMain.SelectedIndex = 3;
                // Brightness 3 together with low brightness 3 blocks leaving page 3. Low
                // brightness 2 with an off time of 30 is accepted.
                Choose(form, "cboBat_Brightness", 3);
                Choose(form, "cboBat_LowBrightness", 3);
                Assert.Single(Ui.Answering(() => tabMain.SelectedIndex = 4));
                Assert.Equal(3, tabMain.SelectedIndex);

                Choose(form, "cboBat_LowBrightness", 2);
                Choose(form, "cboBat_OffBrightnessTime", 30);
                tabMain.SelectedIndex = 5;
                // An AC off time of 60 blocks leaving page 5, and 30 is accepted.
                Choose(form, "cboAc_OffBrighttnessTime", 60);
                Assert.Single(Ui.Answering(() => tabMain.SelectedIndex = 6));
                Assert.Equal(5, tabMain.SelectedIndex);

                Choose(form, "cboAc_OffBrighttnessTime", 30);
                tabMain.SelectedIndex = 7;
                // App sound 0 with alarm sound 1 blocks leaving page 7. Once app sound is 1, the
                // move to page 8 shows no box.
                Choose(form, "cboApp_Sound", 0);
                Choose(form, "cboAlarm_Sound", 1);
                Assert.Single(Ui.Answering(() => tabMain.SelectedIndex = 8));
                Assert.Equal(7, tabMain.SelectedIndex);

                Choose(form, "cboApp_Sound", 1);
                Assert.Empty(Ui.Answering(() => tabMain.SelectedIndex = 8));
                Assert.Equal(8, tabMain.SelectedIndex);
            });
        }

        [Fact]
        public void OwnerNameIsCutToMaxLengthBytes()
        {
            Ui.With(form =>
            {
                TextBox owner = form.Find<TextBox>("txtOwner_Name");
                // Forty-five characters are cut to MaxLength.
                owner.Text = new string('a', 45);
                Assert.Equal(new string('a', owner.MaxLength), owner.Text);

                // CutStr limits by bytes in the default encoding, not by characters. If wide is 2,
                // a limit of 3 keeps "a" plus the wide character, while a limit of 2 keeps only
                // "a" because the wide character would need 3 bytes. A null string gives "".
                int wide = Encoding.Default.GetByteCount("\u3042");
                Assert.Equal("a\u3042", form.CutStr("a\u3042b", 1 + wide));
                Assert.Equal("a", form.CutStr("a\u3042b", wide));
                Assert.Equal("", form.CutStr(null, 4));
            });
        }

        [Fact]
        public void OkSavesAppliesAndTheNextFormShowsTheChoices()
        {
            Directory.CreateDirectory(@"\windows");
            // The OK path runs \windows\ActSetCommand.exe, so a copy of the test build is placed
            // there.
            File.Copy(ActSetCommandPath, @"\windows\ActSetCommand.exe", true);
            Set(HKCU, VOLUME, "Mute", 0);
            // With the file deleted first, the later check proves that a rejected owner name
            // writes nothing.
            File.Delete(SETTINGS_FILE);
            FormQVGA form = Ui.Open();
            form.Find<TextBox>("txtOwner_Name").Text = "a*b";
            // A '*' in the name raises one box on OK, and the save is stopped.
            Assert.Single(Ui.Answering(form.Find<Button>("btnOK").PerformClick));
            Assert.False(File.Exists(SETTINGS_FILE));

            form.Find<TextBox>("txtOwner_Name").Text = "Taro";
            var choices = new Dictionary<string, int> {
                { "cboCpu_Speed", 1 }, { "cboAc_SuspendTime", 900 }, { "cboBat_Brightness", 5 }, { "cboBat_LowBrightness", 2 },
                { "cboApp_Sound", 1 }, { "cboAlarm_Sound", 1 }, { "cboKey_Sound", 2 }, { "cboScan_Buzzer", 3 },
                { "cboUser_Vibrator", 1 }, { "cboUsb", 2 } };
            foreach (var choice in choices)
            {
                Choose(form, choice.Key, choice.Value);
            }
            StringWriter device = new StringWriter();
            TextWriter console = System.Console.Out;
            // Console output is captured to see the device calls made on OK. The finally block
            // restores it even when OK throws.
            System.Console.SetOut(device);
            List<string> boxes;
            try
            {
                boxes = Ui.Answering(form.Find<Button>("btnOK").PerformClick);
            }
            finally
            {
                System.Console.SetOut(console);
            }

            // The one information box is expected to carry a date and time line.
            Assert.Matches(@"^Information: [^\n]+\n\d{4}/\d{1,2}/\d{1,2} \d{1,2}:\d{1,2}:\d{1,2}\n", boxes.Single());
            // The buzzer must sound before the soft reset.
            Assert.Matches("SysPlayBuzzer.*\n.*SysSoftReset", device.ToString());
            Assert.True(form.IsDisposed);
            Assert.Equal("Taro", new IniFileOP(SETTINGS_FILE).IniReadValue("SYSTEM", "USERNAME", ""));

            // A fresh form reads the saved choices back from the registry.
            Ui.With(again =>
            {
                Assert.Equal("Taro", again.Find<TextBox>("txtOwner_Name").Text);
                Assert.All(choices, c => Assert.Equal(c.Value, again.Find<ComboBox>(c.Key).SelectedValue));
            });
        }

        [Fact]
        public void CancelAsksBeforeClosing()
        {
            FormQVGA form = Ui.Open();
            Button cancel = form.Find<Button>("btnCancel");
            // Answering Cancel keeps the form open. Answering OK closes and disposes it.
            Assert.Single(Ui.Answering(cancel.PerformClick, "Cancel"));
            Assert.True(form.Visible);
            Assert.Single(Ui.Answering(cancel.PerformClick, "OK"));
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Setting SelectedValue picks the item whose value equals the given number.
        /// </summary>
        static void Choose(Form form, string combo, int value)
        {
            form.Find<ComboBox>(combo).SelectedValue = value;
        }
    }
}
