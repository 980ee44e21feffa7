/*
 * One test writes, updates and reads a settings file through IniFileOP, then checks both the raw
 * lines and the values read back.
 */
using System.IO;
using ActSystemBusiness;
using Xunit;

namespace Tests
{
    public class IniFileOPTests
    {
        [Fact]
        public void WritesUpdatesAndReadsWithDefaults()
        {
            string path = Path.Combine(Path.GetTempPath(), "IniFileOPTest.dat");
            // The file is deleted first, so the first read proves the default is returned when the
            // file is absent.
            File.Delete(path);
            IniFileOP ini = new IniFileOP(devFile: path);
            Assert.Equal("none", ini.IniReadValue("SYSTEM", "USERNAME", "none"));

            ini.IniWriteValue(sec: "SYSTEM", key: "USERNAME", val: "Taro");
            ini.IniWriteValue(sec: "SOUND", key: "VOLUME", val: "3");
            ini.IniWriteValue(sec: "SYSTEM", key: "ERR_REPORT", val: "1");
            // Rewriting USERNAME replaces the value in place. The '=' inside the new value is kept
            // as part of it.
            ini.IniWriteValue(sec: "SYSTEM", key: "USERNAME", val: "Hanako=2");

            // Sections appear in the order first written and keys keep their order. The update
            // does not move USERNAME.
            Assert.Equal(new[] { "[SYSTEM]", "USERNAME=Hanako=2", "ERR_REPORT=1", "[SOUND]", "VOLUME=3" }, File.ReadAllLines(path));
            Assert.Equal("Hanako=2", ini.IniReadValue("SYSTEM", "USERNAME", ""));
            // A new instance reads the file from disk, with section and key matched regardless of
            // case.
            Assert.Equal("3", new IniFileOP(path).IniReadValue("sound", "volume", ""));
            // A key is found only in its own section. A missing section also yields the default.
            Assert.Equal("d", ini.IniReadValue("SOUND", "ERR_REPORT", "d"));
            Assert.Equal("d", ini.IniReadValue("KEYBOARD", "VOLUME", "d"));
        }
    }
}
