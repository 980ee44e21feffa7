// Stand-in for the terminal maker's buzzer and reset library (Calib.SystemLibNet), which no
// registry serves. It has only the two calls FormQVGA makes; each writes one line that says what
// the device would do now.
using System;

namespace Calib.SystemLibNet
{
    /// <summary>
    /// Buzzer and reset calls of the device (stand-in).
    /// </summary>
    public class Api
    {
        /// <summary>
        /// The device sounds its buzzer.
        /// </summary>
        public static int SysPlayBuzzer(int nPattern, int nTone, int nVolume)
        {
            Console.WriteLine("SysPlayBuzzer: the buzzer sounds (pattern {0}, tone {1}, volume {2})", nPattern, nTone, nVolume);
            return 0;
        }

        /// <summary>
        /// The device restarts (soft reset).
        /// </summary>
        public static void SysSoftReset()
        {
            Console.WriteLine("SysSoftReset: the device restarts now (soft reset)");
        }
    }
}
