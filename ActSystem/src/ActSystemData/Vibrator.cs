namespace ActSystemData
{
    /// <summary>
    /// Vibrator setting-class.
    /// </summary>
    public class Vibrator
    {
        #region Member Variables

        /// <summary>
        /// Alarm Vibrator.
        /// </summary>
        private int m_iAlarm_Vibrator;

        /// <summary>
        /// Warning Vibrator.
        /// </summary>
        private int m_iWarning_Vibrator;

        /// <summary>
        /// Scan Vibrator.
        /// </summary>
        private int m_iScan_Vibrator;

        /// <summary>
        /// Ring Vibrator.
        /// </summary>
        private int m_iRing_Vibrator;

        /// <summary>
        /// User Vibrator.
        /// </summary>
        private int m_iUser_Vibrator;

        #endregion

        #region Properties

        /// <summary>
        /// Alarm Vibrator.
        /// </summary>
        public int Alarm_Vibrator
        {
            // Stored as given with no range check; SetVibrator writes the value to the file as its
            // decimal text.
            get { return m_iAlarm_Vibrator; }
            set { m_iAlarm_Vibrator = value; }
        }

        /// <summary>
        /// Warning Vibrator.
        /// </summary>
        public int Warning_Vibrator
        {
            get { return m_iWarning_Vibrator; }
            set { m_iWarning_Vibrator = value; }
        }

        /// <summary>
        /// Scan Vibrator.
        /// </summary>
        public int Scan_Vibrator
        {
            get { return m_iScan_Vibrator; }
            set { m_iScan_Vibrator = value; }
        }

        /// <summary>
        /// Ring Vibrator.
        /// </summary>
        public int Ring_Vibrator
        {
            get { return m_iRing_Vibrator; }
            set { m_iRing_Vibrator = value; }
        }

        /// <summary>
        /// User Vibrator.
        /// </summary>
        public int User_Vibrator
        {
            get { return m_iUser_Vibrator; }
            set { m_iUser_Vibrator = value; }
        }

        #endregion
    }
}
