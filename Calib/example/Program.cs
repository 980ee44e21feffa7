using System;
using System.IO;
using Cam = Calib.CameraLibNet;
using Flk = Calib.MoFlinkLibNet;

// A short tour of the Calib library: the camera, the FLK file link to a PC and the Mnm data
// exchange with a host server, printing each result.
class Program
{
    static void Main()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;

        // Camera: open, set and read back the image settings, capture a file.
        Console.WriteLine("CAMOpen: " + Cam.Api.CAMOpen());
        var set = new Cam.CAM_IMAGE_SET { nQuality = Cam.Def.CAM_JPEG_HIGH, nJpegOpt = Cam.Def.CAM_JPEG_PROGRESSIVE };
        Console.WriteLine("CAMSetImageSettings: quality " + set.nQuality + ", JPEG option " + set.nJpegOpt
            + " -> " + Cam.Api.CAMSetImageSettings(ref set));
        var got = new Cam.CAM_IMAGE_SET();
        int rc = Cam.Api.CAMGetImageSettings(ref got);
        Console.WriteLine("CAMGetImageSettings: " + rc + ", quality " + got.nQuality + ", JPEG option " + got.nJpegOpt);
        string photo = Path.Combine(dir, "photo.bmp");
        rc = Cam.Api.CAMSingleCapture(photo, Cam.Def.CAM_BMP, Cam.Def.CAM_QVGA);
        Console.WriteLine("CAMSingleCapture: " + rc + ", photo.bmp exists: " + File.Exists(photo));
        Console.WriteLine("CAMClose: " + Cam.Api.CAMClose());

        // FLK: open a link, send a file, read the status, list the PC's folder, close.
        IntPtr port = Flk.Api.FLKOpen("COM1:", new char[0], new Flk.FLK_RSPRM(), Flk.Def.FLK_MODE_HT, IntPtr.Zero, 0);
        Console.WriteLine("FLKOpen: handle " + port);
        string note = Path.Combine(dir, "note.txt");
        File.WriteAllText(note, "hello PC");
        Console.WriteLine("FLKSendFile: " + Flk.Api.FLKSendFile(port, Flk.Def.FLK_TRANS_NORMAL, note, "", Flk.Def.FLK_PROTECT_VALID));
        var status = new Flk.FLK_STATUS();
        rc = Flk.Api.FLKReadStatus(port, status);
        Console.WriteLine("FLKReadStatus: " + rc + ", function " + status.function + ", file " + Text(status.FileName)
            + ", " + status.file_count + " of " + status.file_size + " bytes");
        Console.WriteLine("FLKGetFileInfoEx, the PC's folder:");
        var info = new Flk.FLK_FINFOEX();
        for (short mode = Flk.Def.FLK_GET_FIRST; Flk.Api.FLKGetFileInfoEx(port, mode, "", info) == Flk.Def.FLK_OK; mode = Flk.Def.FLK_GET_NEXT)
        {
            Console.WriteLine("  " + Text(info.name) + ", " + info.size + " bytes, "
                + new DateTime(info.year, info.month, info.day, info.hour, info.min, info.sec) + ", attributes " + info.atr);
        }
        Console.WriteLine("FLKClose: " + Flk.Api.FLKClose(port, Flk.Def.FLK_CLOSE_NORMAL));
        string pc = Environment.GetEnvironmentVariable("FLK_PC_DIR") ?? Path.Combine(dir, "flk_pc");
        Console.WriteLine("note.txt in " + pc + ": " + File.Exists(Path.Combine(pc, "note.txt")));

        // Mnm: connect to the host, send a record and read it back, look up a key stored, close.
        Flk.MnmApi.SetRemoteIP("127.0.0.1");
        Flk.MnmApi.SetRemotePort(5000);
        Console.WriteLine("remote " + Text(Flk.MnmApi.GetRemoteIP()) + ":" + Flk.MnmApi.GetRemotePort());
        Console.WriteLine("Connect: " + Flk.MnmApi.Connect());
        string record = "ORDER,42,bolt";
        Console.WriteLine("Dsend: " + record + " -> " + Flk.MnmApi.Dsend("", record, (short)record.Length, Flk.MnmDef.hml_SET_EOT));
        Console.WriteLine("Drecv: " + Flk.MnmApi.Drecv() + ", " + Received());
        Console.WriteLine("DBUpdate: " + Flk.MnmApi.DBUpdate(0, 0, "A100", 64, "A100,bolt,12"));
        Console.WriteLine("DBLookUp A100: " + Flk.MnmApi.DBLookUp(0, "A100") + ", " + Received());
        Console.WriteLine("Close: " + Flk.MnmApi.Close());
    }

    // The text of a zero-terminated char array.
    static string Text(char[] c)
    {
        int n = Array.IndexOf(c, '\0');
        return new string(c, 0, n < 0 ? c.Length : n);
    }

    static string Received()
    {
        return new string(Flk.MnmApi.GetDrecvSData(), 0, Flk.MnmApi.GetDrecvSDatalen());
    }
}
