extern alias setcmd;

using System.IO;
using Microsoft.Win32;
using Xunit;

// The tests share one registry and one screen, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The device as the tests see it: its registry (a temporary folder, set by tests/run) and
    /// ActSetCommand.exe's own Main.
    /// </summary>
    internal static class Device
    {
        public static readonly RegistryKey HKLM = Registry.LocalMachine;
        public static readonly RegistryKey HKCU = Registry.CurrentUser;

        public const string SETTINGS_FILE = @"\FlashDisk\System Settings\SystemSetting.dat";
        public const string VOLUME = @"ControlPanel\Volume";
        public const string BACKLIGHT = @"Drivers\Display\PXA3XX\Data";

        /// <summary>
        /// Deletes every key the programs write, so a test starts from an empty registry.
        /// </summary>
        public static void ClearRegistry()
        {
            HKCU.DeleteSubKeyTree("ControlPanel", false);
            foreach (string key in new[] { "Drivers", "System", "HARDWARE" })
            {
                HKLM.DeleteSubKeyTree(key, false);
            }
        }

        /// <summary>
        /// Runs ActSetCommand's Main on a settings file holding these lines.
        /// </summary>
        public static void Apply(params string[] iniLines)
        {
            string path = Path.Combine(Path.GetTempPath(), "ActSetCommandTest.dat");
            File.WriteAllLines(path, iniLines);
            RunActSetCommand(path);
        }

        /// <summary>
        /// Runs ActSetCommand's Main with these arguments.
        /// </summary>
        public static void RunActSetCommand(params string[] args)
        {
            typeof(setcmd::RegClassTest.clsRegistry).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        public static string ActSetCommandPath
        {
            get { return typeof(setcmd::RegClassTest.clsRegistry).Assembly.Location; }
        }

        public static object Get(RegistryKey root, string subKey, string name)
        {
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                return (key == null) ? null : key.GetValue(name);
            }
        }

        public static void Set(RegistryKey root, string subKey, string name, object value)
        {
            using (RegistryKey key = root.CreateSubKey(subKey))
            {
                key.SetValue(name, value);
            }
        }
    }
}
