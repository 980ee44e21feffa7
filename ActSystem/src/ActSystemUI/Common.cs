/*
 * Static helpers for a Windows CE form: hiding the HHTaskBar window, making a form full-screen
 * through aygshell's SHFullScreen, reading the primary screen size, and telling Pocket PC,
 * Smartphone and plain Windows CE apart. ShowFullScreen calls HideHHTaskBar itself before it
 * switches modes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ActSystemUI
{
	internal class Common
	{
		//constan number (SHFullScreen)
		private const uint SHFS_SHOWTASKBAR       = 0x0001;
		private const uint SHFS_HIDETASKBAR       = 0x0002;
		private const uint SHFS_SHOWSIPBUTTON     = 0x0004;
		private const uint SHFS_HIDESIPBUTTON     = 0x0008;
		private const uint SHFS_SHOWSTARTICON     = 0x0010;
		private const uint SHFS_HIDESTARTICON     = 0x0020;

		private const int  SW_HIDE                = 0;
		private const int  SW_SHOWNORMAL          = 1;
		private const int  SW_SHOWMINIMIZED       = 2;
		private const int  SW_SHOWMAXIMIZED       = 3;
		private const int  SW_SHOWNOACTIVATE      = 4;
		private const int  SW_RESTORE             = 9;
		private const int  SW_SHOWDEFAULT         = 10;

		/// <summary>
		/// Flag values for SipShowIM, which is public so that callers can pass these to show or
		/// hide the soft input panel.
		/// </summary>
		public static  uint SIPF_OFF			  = 0x00;
		public static  uint SIPF_ON				  = 0x01;

		//prototype dll
		[DllImport("coredll.dll")]
		public extern static void SipShowIM(uint dwFlag);
		[DllImport("aygshell.dll")]
		private static extern uint SHFullScreen(IntPtr hwndRequester, uint dwState);
		[DllImport("coredll.dll")]
		private static extern IntPtr GetCapture();
		[DllImport("CoreDll.dll")]
		private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
		[DllImport("CoreDll.dll")]
		private static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);

		[DllImport("coredll.dll")]
		private static extern bool SystemParametersInfo(
			uint	 uiAction,    // システムパラメータ
			uint	 uiParam,     // 処理内容
			StringBuilder	 pvParam,     // 値を受け取る変数へのポインタ
			uint	 fWinIni      // このオプションは使用しない
		);

		private static uint SPI_GETPLATFORMTYPE 	= 0x0101;

		public static void ShowFullScreen(Form objForm)
		{
			// Capturing the mouse makes the form's window the capture window, so GetCapture
			// returns its handle; capture is released before SHFullScreen runs.
			objForm.Capture = true;
			//タスクバーを消す
			HideHHTaskBar();
			IntPtr IHWND = GetCapture();	
			objForm.Capture = false;
			//フルスクリーン
			SHFullScreen(IHWND,SHFS_HIDETASKBAR | SHFS_HIDESIPBUTTON | SHFS_HIDESTARTICON);
		}
		//タスクバー表示処理
		public static void ShowHHTaskBar()
		{
			IntPtr	IHWND;
			// FindWindow searches by window class only, because a null title matches any title.
			IHWND = FindWindow("HHTaskBar",null);
			ShowWindow(IHWND, SW_SHOWNORMAL);
		}
		//タスクバー非表示処理
		public static void HideHHTaskBar()
		{
			IntPtr	IHWND;
			IHWND = FindWindow("HHTaskBar",null);
			// SW_HIDE is 0; ShowHHTaskBar reverses this with SW_SHOWNORMAL.
			ShowWindow(IHWND, SW_HIDE);
		}
		/// <summary>
		/// 表示領域の幅
		/// </summary>
		public static int Width
		{
			// Bounds covers the whole primary screen, including the area the taskbar would occupy.
			get{	return Screen.PrimaryScreen.Bounds.Width; }
		}
		/// <summary>
		/// 表示領域の高さ
		/// </summary>
		public static int Height
		{
			get{	return Screen.PrimaryScreen.Bounds.Height; }
		}

		/// <summary>
		/// WindowsOSバージョンを返す
		/// </summary>
		public static Platform GetPlatform()
		{
			//準備
			Platform platform = Platform.Unknown;
			//プラットフォーム IDで分岐
			switch( Environment.OSVersion.Platform )
			{
				// Desktop platform IDs map one to one; any PlatformID not listed here keeps
				// Platform.Unknown.
				case PlatformID.Win32NT:
					platform = Platform.Win32NT;
					break;
				case PlatformID.Win32S:
					platform = Platform.Win32S;
					break;
				case PlatformID.Win32Windows:
					platform = Platform.Win32Windows;
					break;
				// Only Windows CE needs a further query to tell device kinds apart.
				case PlatformID.WinCE :
					platform = CheckWinCEPlatform();
					break;
			}
			return( platform );
		}

		/// <summary>
		/// Windows CE プラットフォームを調べる
		/// </summary>
		private static Platform CheckWinCEPlatform()
		{
			 // WindowsCE is the fallback when the platform-type text is neither of the two names
			 // below.
			 Platform platform = Platform.WindowsCE;

			// 文字列を格納するバッファ
			StringBuilder sb = new StringBuilder( 200 );

			// プラットフォーム種別を取得
			SystemParametersInfo( SPI_GETPLATFORMTYPE, 200, sb, 0 );

			// プラットフォーム文字列を格納
			string strPlatformType = sb.ToString();

			// プラットフォーム文字列で分岐
			switch( strPlatformType )
			{
				// The string switch is case-sensitive, so a Smartphone name spelled with a
				// lowercase p would fall through to WindowsCE.
				case "PocketPC":
					platform = Platform.PocketPC;
					break;
				case "SmartPhone":
					platform = Platform.Smartphone;
					break;
			}

			return( platform );
		}
	}
}
