using System;
using System.IO;
using System.Linq;
using Xunit;
using Api = Calib.CameraLibNet.Api;
using Def = Calib.CameraLibNet.Def;
using CAM_IMAGE_SET = Calib.CameraLibNet.CAM_IMAGE_SET;

namespace CalibTests
{
    [Collection("Calib")]
    public class CameraTests : CalibTest
    {
        [Fact]
        public void CapturesWithTheSettingsGiven()
        {
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMOpen());
            var set = new CAM_IMAGE_SET { nQuality = Def.CAM_JPEG_HIGH, nJpegOpt = Def.CAM_JPEG_THUMB_QVGA };
            var got = new CAM_IMAGE_SET();
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMSetImageSettings(ref set));
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMGetImageSettings(ref got));
            // The settings read back must equal those set, field for field.
            Assert.Equal(set, got);
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMStartPreview(IntPtr.Zero, 0, 0, Def.CAM_VGA));
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMRedrawPreview());

            string shot = Path.Combine(Dir, "shot.bmp");
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMSingleCapture(shot, Def.CAM_BMP, Def.CAM_QVGA));
            byte[] bmp = File.ReadAllBytes(shot);
            // Offsets 18 and 22 of a BMP file hold the width and height of its info header;
            // CAM_QVGA must give 320 by 240.
            Assert.Equal(new[] { 320, 240 }, new[] { BitConverter.ToInt32(bmp, 18), BitConverter.ToInt32(bmp, 22) });
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMContinuousCapture(shot, Def.CAM_BMP, 2, Def.CAM_5FPS));
            // Two frames are written as shot1.bmp and shot2.bmp, named from the base name
            // shot.bmp.
            Assert.True(File.Exists(Path.Combine(Dir, "shot1.bmp")) && File.Exists(Path.Combine(Dir, "shot2.bmp")));

            // The buffer is one byte longer than the RGB888 image, which must leave that byte alone.
            byte[] image = Enumerable.Repeat((byte)0xFF, 320 * 240 * 3 + 1).ToArray();
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMSingleCaptureEx(ref image[0], Def.CAM_QVGA, Def.CAM_RGB888, 0));
            // The first 0xFF must sit at 230400 (320 * 240 * 3), so no image byte is 0xFF and the
            // extra byte is untouched.
            Assert.Equal(320 * 240 * 3, Array.IndexOf(image, (byte)0xFF));

            Assert.Equal(Def.CAM_SUCCESS, Api.CAMStopPreview());
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMClose());
        }

        [Fact]
        public void CallsOutOfOrderReturnTheirErrors()
        {
            string shot = Path.Combine(Dir, "x.bmp");
            var settings = new CAM_IMAGE_SET();
            // Before CAMOpen, even CAMClose returns CAM_NOTOPENED.
            Assert.Equal(new[] { Def.CAM_NOTOPENED, Def.CAM_NOTOPENED, Def.CAM_NOTOPENED },
                new[] { Api.CAMGetImageSettings(ref settings), Api.CAMSingleCapture(shot, Def.CAM_BMP, Def.CAM_VGA), Api.CAMClose() });

            Assert.Equal(Def.CAM_SUCCESS, Api.CAMOpen());
            // Once the camera is open, a redraw without a started preview fails, and the size
            // codes 45 and 0 are rejected.
            Assert.Equal(new[] { Def.CAM_NOT_STARTED, Def.CAM_INVALID_PARAM, Def.CAM_INVALID_PARAM },
                new[] { Api.CAMRedrawPreview(), Api.CAMStartPreview(IntPtr.Zero, 0, 0, 45), Api.CAMSingleCapture(shot, Def.CAM_BMP, 0) });
            Assert.Equal(Def.CAM_SUCCESS, Api.CAMClose());
            // The rejected capture must not leave a file.
            Assert.False(File.Exists(shot));
        }
    }
}
