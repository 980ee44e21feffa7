/*
 * Wraps the native camera functions exported by CameraLib.dll for use from .NET code. The private
 * dllApi class declares each export through P/Invoke. The public Api class gives each one a static
 * method of the same name, and each method runs the native call inside try/catch, shows any
 * exception in a message box and returns an int status. Def holds the integer codes that pass
 * through these calls: status codes, plus the values for resolution, format, JPEG quality, light
 * mode, zoom, iris, flicker, capture type and colour space. CAM_IMAGE_SET is the two-int block
 * that the image-settings calls exchange by reference.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IntPtr = System.IntPtr;

namespace Calib
{
    /// <summary>
    /// Only nested types live here, and none of them holds any state, so the wrappers share nothing
    /// between calls apart from whatever the native library keeps.
    /// </summary>
    public class CameraLibNet
    {
        //*----------------------------------------------------------------*/
        //* Constant declaration
        //*----------------------------------------------------------------*/
        /* return code */
        public class Def
		{
		    /// <summary>
		    /// At -6 this value lies outside the CAM_ status codes below, so a caller can tell that
		    /// the managed call failed from an error reported by the library itself.
		    /// </summary>
		    public const int FUNCTION_UNSUPPORT = (-6);

		    /// <summary>
		    /// Success is zero and every listed error code is negative, so a check for a negative
		    /// result catches all of them, FUNCTION_UNSUPPORT included.
		    /// </summary>
		    public const int CAM_SUCCESS = (0);
		    public const int CAM_NOTOPENED = (-1);
		    public const int CAM_INVALID_PARAM = (-2);
		    public const int CAM_INTERNAL_ERROR = (-3);
		    public const int CAM_OPENERROR = (-11);
		    public const int CAM_NOT_ENOUGH_MEMORY = (-12);
		    public const int CAM_SHOW_ERROR = (-21);
		    public const int CAM_NOT_STARTED = (-31);
		    public const int CAM_FILE_ERROR = (-41);
		    public const int CAM_NOT_SUPPORTED = (-51);
		
		    /* resolution */
		    public const int CAM_1PER9VGA = 10;
		    /// <summary>
		    /// These are plain ints, not an enum, and the groups overlap: CAM_SVGA (50) equals
		    /// CAM_JPEG_LOW (50) and CAM_1PER9VGA (10) equals CAM_10FPS (10), so the compiler will
		    /// not catch a constant passed from the wrong group.
		    /// </summary>
		    public const int CAM_QVGA = 20;
		    public const int CAM_4PER9VGA = 30;
		    public const int CAM_VGA = 40;
            public const int CAM_SVGA = 50;
            public const int CAM_XGA = 60;
            public const int CAM_1M = 70;

		    /* still size */
		    public const int CAM_BMP = 0;
		    /// <summary>
		    /// CAM_BMP and CAM_JPEG are 0 and 1, while the quality constants after them run from 50
		    /// to 95, so the two sets never share a value.
		    /// </summary>
		    public const int CAM_JPEG = 1;
		    public const int CAM_JPEG_LOW = 50;
		    public const int CAM_JPEG_NORMAL = 75;
		    public const int CAM_JPEG_HIGH = 85;
		    public const int CAM_JPEG_HIGHEST = 95;

		    /* JPEG option */
		    public const int CAM_JPEG_BASELINE = (1);
		    /// <summary>
		    /// The JPEG option values run from 1 to 4, so zero is not one of them.
		    /// </summary>
		    public const int CAM_JPEG_PROGRESSIVE = (2);
		    public const int CAM_JPEG_THUMB_QQVGA = (3);
		    public const int CAM_JPEG_THUMB_QVGA = (4);

		    /* frame rate */
		    public const int CAM_5FPS = 5;
		    /// <summary>
		    /// The frame-rate values are listed out of numeric order (5, 15, 10), and each one
		    /// equals the rate in its name.
		    /// </summary>
		    public const int CAM_15FPS = 15;
		    public const int CAM_10FPS = 10;

		    /* light mode */
		    public const int CAM_LIGHT_AUTO = 0;
		    /// <summary>
		    /// The light modes are 0 to 3, so none of them equals the -6 that a wrapper returns
		    /// after a caught exception.
		    /// </summary>
		    public const int CAM_OUTDOOR = 1;
		    public const int CAM_FLUORESCENT = 2;
		    public const int CAM_INCANDESCE = 3;

		    /* zoom */
		    public const int CAM_ZOOM_NONE = 1;
		    /// <summary>
		    /// Zoom numbering starts at 1 for no zoom, so 0 is not a zoom constant, unlike
		    /// sharpness and light mode where 0 is valid.
		    /// </summary>
		    public const int CAM_ZOOM_15 = 2;
		    public const int CAM_ZOOM_20 = 3;
		    public const int CAM_ZOOM_30 = 4;

            /* sharpness */
            public const int CAM_SHARPNESS_NONE = 0;
            /// <summary>
            /// The sharpness levels run 0 to 3 from none to strong.
            /// </summary>
            public const int CAM_SHARPNESS_WEAK = 1;
            public const int CAM_SHARPNESS_MIDDLE = 2;
            public const int CAM_SHARPNESS_STRONG = 3;

            /* Iris */
            public const int CAM_IRIS_35 = (1);
            /// <summary>
            /// There are two iris settings, 1 and 2, and 0 matches neither.
            /// </summary>
            public const int CAM_IRIS_70 = (2);
			
            /* Flickerless */
            public const int CAM_FLICKER_50 = (1);
            /// <summary>
            /// The flicker modes are 1 and 2, and 0 matches neither.
            /// </summary>
            public const int CAM_FLICKER_60 = (2);

			/* DigitalFlash Capture Type */
			public const int CAM_CAP_ESHUTTER = (0);
			/// <summary>
			/// The capture types 0 and 1 are the values meant for the nCaptureType argument of the
			/// digital flash calls.
			/// </summary>
			public const int CAM_CAP_MSHUTTER = (1);

			/* colorspace */
			public const int CAM_YUV422 = (0);
			/// <summary>
			/// The colour space values 0 and 1 are the values meant for nColorSpace in
			/// CAMSingleCaptureEx.
			/// </summary>
			public const int CAM_RGB888 = (1);
	}

        /* camera image setting */
        public struct CAM_IMAGE_SET
        {
            /* image quality */
            public int nQuality;
            /* JPEG option */
            public int nJpegOpt;
        }

        //*----------------------------------------------------------------*/
        //* Procedure declarations
        //*----------------------------------------------------------------*/

        public class Api
        {
            /// <summary>
            /// Any value the native call returns is passed back unchanged, whether it is
            /// CAM_SUCCESS, another Def code or something else.
            /// </summary>
            public static int CAMOpen()
            {
                // Stays Def.FUNCTION_UNSUPPORT unless the native call returns. That is the value
                // returned after a caught exception in this and every other wrapper in Api.
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    // If the call throws, for example because CameraLib.dll cannot be loaded or
                    // the entry point is missing, the exception text is shown in a message box and
                    // Def.FUNCTION_UNSUPPORT is returned, so a caller sees a failure.
                    nDllRet = dllApi.CAMOpen();
                }
                catch (Exception e)
                {
                    // MessageBox.Show is modal, so the calling thread waits here until the box is
                    // closed, and any loop that calls a wrapper pauses on each failure.
                    MessageBox.Show(e.ToString(), "Info CAMOpen()");
                }
                // Only this return reports the outcome; no exception ever leaves a wrapper, so
                // callers must check the value.
                return nDllRet;
            }

            /// <summary>
            /// This follows the same pattern as CAMOpen: the native status on success, or -6 after
            /// a message box if the call throws.
            /// </summary>
            public static int CAMClose()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMClose();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMClose()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The window handle is passed through as-is, so a caller would typically supply a
            /// Control.Handle, and the control has to stay alive while the native side uses it.
            /// </summary>
            public static int CAMStartPreview(IntPtr hWnd, int nX, int nY, int nResSize)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMStartPreview(hWnd, nX, nY, nResSize);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMStartPreview()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The native status comes back unchanged, or -6 after a message box.
            /// </summary>
            public static int CAMStopPreview()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMStopPreview();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMStopPreview()");
                }
                return nDllRet;
            }

            /// <summary>
            /// No CharSet is given on the import, so the file name is marshalled with the default,
            /// which is ANSI on Windows, and characters outside the current code page may not
            /// survive.
            /// </summary>
            public static int CAMSingleCapture(string lpszFileName, int nImageFormat, int nResSize)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSingleCapture(lpszFileName, nImageFormat, nResSize);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSingleCapture()");
                }
                return nDllRet;
            }

            /// <summary>
            /// CAM_IMAGE_SET is a C# struct, so its layout is sequential by default: nQuality
            /// first, then nJpegOpt, as two 4-byte ints. Reordering the fields would change what
            /// the native side reads and writes through this reference.
            /// </summary>
            public static int CAMGetImageSettings(ref CameraLibNet.CAM_IMAGE_SET lpImageSettings)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetImageSettings(ref lpImageSettings);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetImageSettings()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The struct goes in by reference. After a caught exception the caller's copy keeps
            /// whatever values it had before the call.
            /// </summary>
            public static int CAMSetImageSettings(ref CameraLibNet.CAM_IMAGE_SET lpImageSettings)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetImageSettings(ref lpImageSettings);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetImageSettings()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The four arguments reach the native export unchanged, and the status comes back the
            /// same way.
            /// </summary>
            public static int CAMContinuousCapture(string lpszFileName, int nImageFormat, int nNumOfFiles, int nFrameRate)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMContinuousCapture(lpszFileName, nImageFormat, nNumOfFiles, nFrameRate);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMContinuousCapture()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The mode comes back as the return value itself, so a caught failure shows up as -6,
            /// which matches none of the light-mode constants (0 to 3).
            /// </summary>
            public static int CAMGetLightMode()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetLightMode();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetLightMode()");
                }
                return nDllRet;
            }

            public static int CAMSetLightMode(int nLightMode)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetLightMode(nLightMode);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetLightMode()");
                }
                return nDllRet;
            }

            /// <summary>
            /// The zoom comes back through the return value. A caught failure gives -6, which lies
            /// outside the zoom constants 1 to 4.
            /// </summary>
            public static int CAMGetDigitalZoom()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetDigitalZoom();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetDigitalZoom()");
                }
                return nDllRet;
            }

            /// <summary>
            /// Def lists zoom values 1 to 4, and this wrapper forwards the argument without
            /// checking it against them.
            /// </summary>
            public static int CAMSetDigitalZoom(int nZoom)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetDigitalZoom(nZoom);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetDigitalZoom()");
                }
                return nDllRet;
            }

            /// <summary>
            /// As with the other single-value getters, the return value carries both the setting
            /// and, after a caught exception, the -6 failure value.
            /// </summary>
            public static int CAMGetSensitivity()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetSensitivity();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetSensitivity()");
                }
                return nDllRet;
            }

            public static int CAMSetSensitivity(int nSensitivity)
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetSensitivity(nSensitivity);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetSensitivity()");
                }
                return nDllRet;
            }

            /// <summary>
            /// Takes no arguments and only returns the native status, or -6 after a message box.
            /// </summary>
            public static int CAMRedrawPreview()
            {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMRedrawPreview();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMRedrawPreview()");
                }
                return nDllRet;
            }

		    /// <summary>
		    /// Only the address of this one byte is passed. When the caller gives an array element
		    /// such as buffer[0], the array is pinned for the call and the native side can write
		    /// past it into the rest of the array.
		    /// </summary>
		    public static int CAMSingleCaptureEx(ref byte pbImage, int nResSize, int nColorSpace, int nReserved)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    // Passing pbImage by ref is what lets the native code write into the caller's
                    // storage. Passing it by value would hand over a copy of one byte.
                    nDllRet = dllApi.CAMSingleCaptureEx(ref pbImage, nResSize, nColorSpace, nReserved);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSingleCaptureEx()");
                }
                return nDllRet;
            }

		    /// <summary>
		    /// Without a MarshalAs attribute, a bool parameter is marshalled as a 4-byte Win32
		    /// BOOL, where 0 means false and any nonzero value means true.
		    /// </summary>
		    public static int CAMIlluminationOn(bool bEnable)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMIlluminationOn(bEnable);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMIlluminationOn()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// The native side writes the brightness into pBrightness, and the int return carries
		    /// only the status, so the two must be read separately.
		    /// </summary>
		    public static int CAMGetIllumination(ref int pBrightness)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetIllumination(ref pBrightness);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetIllumination()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// The brightness value is forwarded unchecked, since Def defines no brightness range.
		    /// </summary>
		    public static int CAMSetIllumination(int dwBrightness)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetIllumination(dwBrightness);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetIllumination()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// The iris comes back through the ref argument, with the status as the return value.
		    /// When the call cannot be made, pIris keeps the value the caller passed in.
		    /// </summary>
		    public static int CAMGetIris(ref int pIris)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetIris(ref pIris);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetIris()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// Def names the iris values 1 and 2, but any int is forwarded.
		    /// </summary>
		    public static int CAMSetIris(int dwIris)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetIris(dwIris);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetIris()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// Per Def, the flicker mode written back would be CAM_FLICKER_50 or CAM_FLICKER_60.
		    /// Check the returned status before trusting lpFlickerMode.
		    /// </summary>
		    public static int CAMGetFlickerless(ref int lpFlickerMode)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetFlickerless(ref lpFlickerMode);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetFlickerless()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// The mode is forwarded as given, with no check against the two flicker constants.
		    /// </summary>
		    public static int CAMSetFlickerless(int dwFlickerMode)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetFlickerless(dwFlickerMode);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetFlickerless()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// Four values come back by reference. lpDFMode is marshalled as a 4-byte BOOL in both
		    /// directions, and lpCaptureType is meant to hold CAM_CAP_ESHUTTER or CAM_CAP_MSHUTTER.
		    /// </summary>
		    public static int CAMGetDigitalFlashMode(ref bool lpDFMode, ref int lpNumber, ref int lpCaptureType, ref int lpReserved)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMGetDigitalFlashMode(ref lpDFMode, ref lpNumber, ref lpCaptureType, ref lpReserved);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMGetDigitalFlashMode()");
                }
                return nDllRet;
		    }

		    /// <summary>
		    /// Mirrors the getter's argument order. bDFMode goes out as a 4-byte BOOL, and the
		    /// three ints are forwarded unchanged.
		    /// </summary>
		    public static int CAMSetDigitalFlashMode(bool bDFMode, int nNumber, int nCaptureType, int nReserved)
		    {
                int nDllRet = Def.FUNCTION_UNSUPPORT;
                try
                {
                    nDllRet = dllApi.CAMSetDigitalFlashMode(bDFMode, nNumber, nCaptureType, nReserved);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), "Info CAMSetDigitalFlashMode()");
                }
                return nDllRet;
		    }
        }
        /// <summary>
        /// This class is private, so code outside CameraLibNet can reach the native exports only
        /// through the wrappers in Api and their exception handling.
        /// </summary>
        private class dllApi
		{
		    /// <summary>
		    /// The library is located and loaded on the first call to any of these imports, so a
		    /// missing DLL surfaces as an exception inside whichever Api wrapper runs first.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMOpen")]
            public static extern int CAMOpen();

		    /// <summary>
		    /// Each EntryPoint repeats the method name, so renaming the C# method leaves the bound
		    /// export unchanged.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMClose")]
		    public static extern int CAMClose();

		    /// <summary>
		    /// The signature has to match the native export, because P/Invoke does not check the
		    /// argument list against the DLL.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMStartPreview")]
            public static extern int CAMStartPreview(IntPtr hWnd, int nX, int nY, int nResSize);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMStopPreview")]
		    public static extern int CAMStopPreview();

		    /// <summary>
		    /// The import uses the default CharSet, so the string is passed as a null-terminated
		    /// ANSI buffer.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMSingleCapture")]
		    static public extern int CAMSingleCapture(string lpszFileName, int nImageFormat, int nResSize);

		    /// <summary>
		    /// The struct goes by reference both here and in the setter, so the native side works
		    /// on the caller's own storage for the length of the call.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetImageSettings")]
		    public static extern int CAMGetImageSettings(ref CameraLibNet.CAM_IMAGE_SET lpImageSettings);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetImageSettings")]
		    public static extern int CAMSetImageSettings(ref CameraLibNet.CAM_IMAGE_SET lpImageSettings);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMContinuousCapture")]
		    public static extern int CAMContinuousCapture(string lpszFileName, int nImageFormat, int nNumOfFiles, int nFrameRate);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetLightMode")]
		    public static extern int CAMGetLightMode();

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetLightMode")]
		    public static extern int CAMSetLightMode(int nLightMode);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetDigitalZoom")]
		    public static extern int CAMGetDigitalZoom();

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetDigitalZoom")]
		    public static extern int CAMSetDigitalZoom(int nZoom);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetSensitivity")]
		    public static extern int CAMGetSensitivity();

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetSensitivity")]
		    public static extern int CAMSetSensitivity(int nSensitivity);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMRedrawPreview")]
		    public static extern int CAMRedrawPreview();

		    /// <summary>
		    /// Byte is the System alias for byte, so this signature matches the Api wrapper's ref
		    /// byte parameter.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMSingleCaptureEx")]
		    public static extern int CAMSingleCaptureEx(ref Byte pbImage, int nResSize, int nColorSpace, int nReserved);

		    /// <summary>
		    /// There is no MarshalAs, so the default 4-byte BOOL marshalling applies to this bool.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMIlluminationOn")]
		    public static extern int CAMIlluminationOn(bool bEnable);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetIllumination")]
		    public static extern int CAMGetIllumination(ref int pBrightness);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetIllumination")]
		    public static extern int CAMSetIllumination(int dwBrightness);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetIris")]
		    public static extern int CAMGetIris(ref int pIris);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetIris")]
		    public static extern int CAMSetIris(int dwIris);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetFlickerless")]
		    public static extern int CAMGetFlickerless(ref int lpFlickerMode);

		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetFlickerless")]
		    public static extern int CAMSetFlickerless(int dwFlickerMode);

		    /// <summary>
		    /// The ref bool is marshalled as a 4-byte BOOL, and the result is converted back to a
		    /// managed bool after the call.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMGetDigitalFlashMode")]
		    public static extern int CAMGetDigitalFlashMode(ref bool lpDFMode, ref int lpNumber, ref int lpCaptureType, ref int lpReserved);

		    /// <summary>
		    /// The bool argument goes out as a 4-byte BOOL and the three ints are passed by value,
		    /// matching the wrapper in Api.
		    /// </summary>
		    [DllImport("CameraLib.dll", EntryPoint = "CAMSetDigitalFlashMode")]
		    public static extern int CAMSetDigitalFlashMode(bool bDFMode, int nNumber, int nCaptureType, int nReserved);
		}
    }
}
