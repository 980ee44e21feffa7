using System;
using System.IO;

namespace CalibTests
{
    /// <summary>
    /// Base of the Calib tests: a temporary folder, whose "pc" subfolder stands for the PC's disk
    /// (FLK_PC_DIR) and the rest for the terminal's files. The tests share the "Calib" collection, as
    /// the stand-ins keep one state.
    /// </summary>
    public abstract class CalibTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly string Pc;

        protected CalibTest()
        {
            Pc = Path.Combine(Dir, "pc");
            Directory.CreateDirectory(Pc);
            Environment.SetEnvironmentVariable("FLK_PC_DIR", Pc);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        // The text of a zero-terminated char array.
        protected static string Text(char[] c)
        {
            int n = Array.IndexOf(c, '\0');
            return new string(c, 0, n < 0 ? c.Length : n);
        }
    }
}
