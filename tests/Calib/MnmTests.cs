/*
 * Tests drive the static MnmApi. Its settings (remote and local address, name, process code, temp
 * path) are set before Connect, and every exchange then runs on that one connection until Close.
 * Each send is read back through Drecv, whose getters expose the last received record. Because
 * state lives in the static API, values set in one test stay set for the next.
 */
using System.IO;
using System.Linq;
using Xunit;
using MnmApi = Calib.MoFlinkLibNet.MnmApi;
using MnmDef = Calib.MoFlinkLibNet.MnmDef;

namespace CalibTests
{
    [Collection("Calib")]
    public class MnmTests : CalibTest
    {
        [Fact]
        public void ExchangesRecordsAndFilesWithTheHost()
        {
            MnmApi.SetRemoteIP("127.0.0.1");
            MnmApi.SetRemotePort(5000);
            Assert.Equal("127.0.0.1", Text(MnmApi.GetRemoteIP()));
            MnmApi.SetLocalIP("127.0.0.1");
            MnmApi.SetLocalName("HT01");
            MnmApi.SetProcessCodeStr("P01");
            // The path holds non-ASCII characters to check that the setter and getter carry them
            // unchanged.
            MnmApi.SetHmlTempPath(@"\FlashDisk\受信.tmp");
            Assert.Equal(new[] { "127.0.0.1", "HT01", "P01", @"\FlashDisk\受信.tmp" },
                new[] { Text(MnmApi.GetLocalIP()), Text(MnmApi.GetLocalName()), Text(MnmApi.GetProcessCodeStr()), Text(MnmApi.GetHmlTempPath()) });
            Assert.True(MnmApi.Connect());

            // The host echoes each record to the next Drecv.
            short n = 0;
            Assert.True(MnmApi.Dsend("P1", "REC,1", 5, MnmDef.hml_SET_EOT));
            Assert.True(MnmApi.Drecv());
            // The echo keeps every field sent. The cparam length is 2, the length of "P1".
            Assert.Equal(new object[] { "REC,1", (short)5, "P1", (short)2, MnmDef.hml_SET_EOT },
                new object[] { Text(MnmApi.GetDrecvSData()), MnmApi.GetDrecvSDatalen(), Text(MnmApi.GetDrecvCparam()),
                               MnmApi.GetDrecvCparamlen(), MnmApi.GetDrecvEot() });
            // Each call returns the next piece of at most 3 characters: "REC", then ",1". n ends
            // at 2, the length of the last piece.
            Assert.Equal("REC", Text(MnmApi.GetDrecvSDataDiv(3, ref n)));
            Assert.Equal(",1", Text(MnmApi.GetDrecvSDataDiv(3, ref n)));
            Assert.Equal(2, n);

            // The payload holds a 0 byte to show that binary data is not cut at a zero. The cparam
            // is empty.
            Assert.True(MnmApi.DsendB("", new byte[] { 1, 0, 2, 3 }, 4, MnmDef.hml_SET_CNT));
            Assert.True(MnmApi.Drecv());
            // Only one echo was queued, so a second Drecv finds nothing.
            Assert.False(MnmApi.Drecv());
            // Take(5) also checks the 0 that follows the 4 bytes sent.
            Assert.Equal(new byte[] { 1, 0, 2, 3, 0 }, MnmApi.GetDrecvSDataB().Take(5));
            // Each binary piece is followed by a 0. The 3-byte split gives {1,0,2}, then {3}, so n
            // ends at 1.
            Assert.Equal(new byte[] { 1, 0, 2, 0 }, MnmApi.GetDrecvSDataBDiv(3, ref n).Take(4));
            Assert.Equal(new byte[] { 3, 0 }, MnmApi.GetDrecvSDataBDiv(3, ref n).Take(2));
            Assert.Equal(1, n);

            string local = Path.Combine(Dir, "up.txt"), down = Path.Combine(Dir, "down.txt");
            File.WriteAllText(local, "data");
            short status = 0;
            Assert.True(MnmApi.Fsend(local));
            // The host's log.txt is expected to hold "datadata" after this append and IdleFsend2.
            Assert.True(MnmApi.Fsend2(local, "log.txt", MnmDef.hml_SET_APPEND));
            Assert.True(MnmApi.IdleFsend2());
            // Frecv copies the host's up.txt, which Fsend placed there, into down.txt.
            Assert.True(MnmApi.Frecv(down, "up.txt", MnmDef.hml_SET_MOVE));
            Assert.True(MnmApi.FStatus(ref status));
            Assert.True(MnmApi.Close());
            Assert.Equal(new object[] { "datadata", "data", (short)1 },
                new object[] { File.ReadAllText(Path.Combine(Pc, "log.txt")), File.ReadAllText(down), status });
        }

        [Fact]
        public void LooksUpStoredKeysAndReportsAnUnknownOne()
        {
            MnmApi.SetRemoteIP("127.0.0.1");
            Assert.True(MnmApi.Connect());
            // The first argument 0 stores the record under key "A100". A later DBLookUp puts it
            // into the Drecv data.
            Assert.True(MnmApi.DBUpdate(0, 0, "A100", 64, "A100,bolt,12"));
            Assert.True(MnmApi.DBLookUp(0, "A100"));
            Assert.Equal("A100,bolt,12", Text(MnmApi.GetDrecvSData()));
            // The first argument 1 with a null record removes the key, so the next lookup fails.
            Assert.True(MnmApi.DBUpdate(1, 0, "A100", 0, null));
            Assert.False(MnmApi.DBLookUp(0, "A100"));

            var error = new Calib.MoFlinkLibNet.MNM_ERRCODE();
            // The last error names DBLookUpEx with hml_ERR_NG even though DBLookUp was the call
            // made.
            MnmApi.GetMNMLastError(error);
            Assert.True(MnmApi.Close());
            Assert.Equal(new object[] { "DBLookUpEx", (int)MnmDef.hml_ERR_NG }, new object[] { Text(error.FuncName), error.LastError });
        }
    }
}
