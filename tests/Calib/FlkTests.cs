/*
 * Tests drive the file-link API through handles from Open and check each call's FLK_OK, FLK_NG or
 * FLK_PRM result. Local files are written under Dir, and files on the far side are checked under
 * Pc. Each test opens a handle first, runs its calls in order on that handle, and closes it.
 * Status, error and file-info structures are filled by the calls and read back through Text. The
 * "Calib" collection groups these tests with MnmTests.
 */
using System;
using System.IO;
using System.Text;
using Xunit;
using static Calib.MoFlinkLibNet;

namespace CalibTests
{
    [Collection("Calib")]
    public class FlkTests : CalibTest
    {
        /// <summary>
        /// The script goes in as a char array with default parameters. A failed open returns
        /// IntPtr.Zero, as the last test shows for an empty port.
        /// </summary>
        static IntPtr Open(string script)
        {
            return Api.FLKOpen("COM1:", script.ToCharArray(), new FLK_RSPRM(), Def.FLK_MODE_HT, IntPtr.Zero, 0);
        }

        [Fact]
        public void SendsListsAndReceivesFiles()
        {
            IntPtr h = Open("");
            string local = Path.Combine(Dir, "a.txt");
            File.WriteAllText(local, "hello");
            // The empty remote name sends the file under its own name, a.txt. The next call adds
            // the same local content to that remote file.
            Assert.Equal(Def.FLK_OK, Api.FLKSendFile(h, Def.FLK_TRANS_NORMAL, local, "", Def.FLK_PROTECT_VALID));
            Assert.Equal(Def.FLK_OK, Api.FLKAddFile(h, "a.txt", local));
            Assert.Equal(Def.FLK_OK, Api.FLKMakeDirectory(h, "sub", new FLK_DATETIME(), Def.FLK_A_NORMAL));
            // Moving into the directory made just above also renames the file, so the listing of
            // "sub" must show b.txt.
            Assert.Equal(Def.FLK_OK, Api.FLKMoveFile(h, "a.txt", "sub/b.txt"));

            var info = new FLK_FINFOEX();
            // FLK_GET_FIRST with a directory starts a listing and FLK_GET_NEXT with an empty path
            // continues it. FLK_NG on the second call means "sub" holds exactly one entry.
            Assert.Equal(Def.FLK_OK, Api.FLKGetFileInfoEx(h, Def.FLK_GET_FIRST, "sub", info));
            Assert.Equal("b.txt", Text(info.name));
            Assert.Equal(Def.FLK_NG, Api.FLKGetFileInfoEx(h, Def.FLK_GET_NEXT, "", info));

            string back = Path.Combine(Dir, "c.txt");
            Assert.Equal(Def.FLK_OK, Api.FLKReceiveFile(h, Def.FLK_TRANS_NORMAL, "sub/b.txt", back, Def.FLK_PROTECT_VALID));
            // The file holds "hello" twice: once from FLKSendFile and once from FLKAddFile.
            Assert.Equal("hellohello", File.ReadAllText(back));
            Assert.Equal(Def.FLK_OK, Api.FLKDeleteFile(h, "sub/b.txt"));
            // The delete acts on the far side, so the file must be gone from Pc.
            Assert.False(File.Exists(Path.Combine(Pc, "sub", "b.txt")));
            Assert.Equal(Def.FLK_OK, Api.FLKClose(h, Def.FLK_CLOSE_NORMAL));
        }

        [Fact]
        public void DateTimeAndFileInfoCarryValuesBothWays()
        {
            IntPtr h = Open("");
            var set = new FLK_DATETIME { year = 2021, month = 2, day = 3, hour = 4, min = 5, sec = 6 };
            var got = new FLK_DATETIME();
            Assert.Equal(Def.FLK_OK, Api.FLKDateTime(h, Def.FLK_SET_MODE, set));
            Assert.Equal(Def.FLK_OK, Api.FLKDateTime(h, Def.FLK_GET_MODE, got));
            // The clock goes on from the time set.
            Assert.InRange(new DateTime(got.year, got.month, got.day, got.hour, got.min, got.sec),
                new DateTime(2021, 2, 3, 4, 5, 6), new DateTime(2021, 2, 3, 4, 5, 16));

            File.WriteAllText(Path.Combine(Pc, "f.txt"), "abcdef");
            // The name lives in a fixed char array, so it is copied in instead of assigned.
            var info = new FLK_FINFOEX { year = 2019, month = 11, day = 12, hour = 13, min = 14, sec = 15, atr = Def.FLK_A_RDONLY };
            "f.txt".CopyTo(0, info.name, 0, 5);
            var read = new FLK_FINFOEX();
            // Only the date and attribute are set on an existing remote file. The size read back
            // stays 6, the length of "abcdef".
            Assert.Equal(Def.FLK_OK, Api.FLKSetFileInfoEx(h, info));
            Assert.Equal(Def.FLK_OK, Api.FLKGetFileInfoEx(h, Def.FLK_GET_FIRST, "f.txt", read));
            // Closing before the asserts means a failing assert cannot leave the handle open.
            Api.FLKClose(h, Def.FLK_CLOSE_NORMAL);
            Assert.Equal(new object[] { "f.txt", (short)2019, (byte)11, (byte)12, (byte)13, (byte)14, (byte)15, 6, Def.FLK_A_RDONLY },
                new object[] { Text(read.name), read.year, read.month, read.day, read.hour, read.min, read.sec, read.size, read.atr });
        }

        [Fact]
        public void StatusAndErrorInfoDescribeTheLastOperation()
        {
            // The script string passed here is reported back in status.Data. Its 6 characters give
            // data_size and data_count.
            IntPtr h = Open("SCRIPT");
            string local = Path.Combine(Dir, "s.txt");
            File.WriteAllText(local, "12345");
            var status = new FLK_STATUS();
            Assert.Equal(Def.FLK_OK, Api.FLKSendFile(h, Def.FLK_TRANS_NORMAL, local, "", Def.FLK_PROTECT_VALID));
            Assert.Equal(Def.FLK_OK, Api.FLKReadStatus(h, status));
            // "12345" is 5 bytes, so every size and count field is expected to be 5 after the send
            // ends.
            Assert.Equal(new object[] { Def.FLK_STATUS_END, Def.FLK_SND_EXEC, local, 5, 5, 5, 5, "SCRIPT", 6, 6 },
                new object[] { status.status, status.function, Text(status.FileName), status.total_size, status.total_count,
                               status.file_size, status.file_count, Text(status.Data), status.data_size, status.data_count });

            var error = new FLK_ERRINFO();
            // The receive of a missing file must fail. After that, both the error info and the
            // status describe this receive, not the earlier send.
            Assert.Equal(Def.FLK_NG, Api.FLKReceiveFile(h, Def.FLK_TRANS_NORMAL, "missing.txt", Dir, Def.FLK_PROTECT_VALID));
            Assert.Equal(Def.FLK_OK, Api.FLKReadErrorStatus(h, error));
            Assert.Equal(Def.FLK_OK, Api.FLKReadStatus(h, status));
            Api.FLKClose(h, Def.FLK_CLOSE_NORMAL);
            // 2 is ENOENT, the system's error for the missing file.
            Assert.Equal(new object[] { (byte)Def.FLK_COMMAND_ERROR, Def.FLK_CMD_FRECV_TREQ, 2, Def.FLK_STATUS_ERROR, Def.FLK_RCV_EXEC, "missing.txt" },
                new object[] { error.kind, error.command, error.biosStat, status.status, status.function, Text(status.FileName) });
        }

        [Fact]
        public void SystemAndDiskInfoAreUnpacked()
        {
            IntPtr h = Open("");
            var sys = new FLK_SYSINFO();
            var disk = new FLK_DINFO();
            Assert.Equal(Def.FLK_OK, Api.FLKGetSystemInfo(h, sys));
            // Drive 0 is the only drive asked for.
            Assert.Equal(Def.FLK_OK, Api.FLKGetDiskInfo(h, 0, disk));
            Api.FLKClose(h, Def.FLK_CLOSE_NORMAL);
            // The stand-in's own identity.
            Assert.Equal(new object[] { (short)1, (byte)2, "STB", (byte)3 },
                new object[] { sys.id, sys.ftpver, Encoding.ASCII.GetString(sys.code), sys.model });
            Assert.Equal(Def.FLK_DINFO_NORMAL, disk.status);
            // Free space must be at least 1 and no more than the disk's size.
            Assert.InRange(disk.freex, 1, disk.size);
        }

        [Fact]
        public void CallsWithoutAValidHandleReturnFLK_PRM()
        {
            // An empty port fails the open and yields a zero handle.
            Assert.Equal(IntPtr.Zero, Api.FLKOpen("", new char[0], new FLK_RSPRM(), Def.FLK_MODE_HT, IntPtr.Zero, 0));
            IntPtr closed = Open("");
            Assert.Equal(Def.FLK_OK, Api.FLKClose(closed, Def.FLK_CLOSE_NORMAL));
            // A zero handle and an already closed handle are both rejected with FLK_PRM, and that
            // includes a second close.
            foreach (IntPtr h in new[] { IntPtr.Zero, closed })
            {
                Assert.Equal(Def.FLK_PRM, Api.FLKSendFile(h, Def.FLK_TRANS_NORMAL, "x", "", Def.FLK_PROTECT_VALID));
                Assert.Equal(Def.FLK_PRM, Api.FLKReadStatus(h, new FLK_STATUS()));
                Assert.Equal(Def.FLK_PRM, Api.FLKClose(h, Def.FLK_CLOSE_NORMAL));
            }
        }
    }
}
