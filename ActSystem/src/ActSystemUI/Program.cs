/*
 * Starts the settings UI only on a portrait screen. A screen wider than it is tall gets an English
 * error box, and the program exits without opening FormQVGA.
 */
using ActSystem;
using ActSystemBusiness;
using Data;
using System;
using System.Windows.Forms;

namespace ActSystemUI
{
	internal static class Program
	{
		[MTAThread]
		private static void Main()
		{
			//画面情報取得
			System.Drawing.Rectangle rectangle = Screen.PrimaryScreen.Bounds;

			//QVGA（横)の場合は以下のメッセージを表示して終了
			if(   rectangle.Width > Screen.PrimaryScreen.Bounds.Height )
			{
				//此のプログラムは横方向対応ではない
				MessageBox.Show("This program does not support Landscape mode. Program will be terminated.", "Error", MessageBoxButtons.OK);
			}
			else
			{
				//run
				try
				{
					// Any exception from the form ends the program with no message.
					Application.Run(new FormQVGA());
				}
				catch (Exception)
				{ }
			}
		}
	}
}
