namespace ActSystemData
{	
    /// <summary>
    /// Buzzer setting-class.
    /// </summary>
    public class Buzzer
    {
        #region Member Variables

        /// <summary>
        /// Alarm Buzzer.
        /// </summary>
        private int m_iAlarm_Buzzer;

        /// <summary>
        /// Warning Buzzer.
        /// </summary>
        private int m_iWarning_Buzzer;

        /// <summary>
        /// Scan Buzzer.
        /// </summary>
        private int m_iScan_Buzzer;

        /// <summary>
        /// User Buzzer.
        /// </summary>
        private int m_iUser_Buzzer;

        #endregion

        #region Properties

        /// <summary>
        /// Alarm Buzzer.
        /// </summary>
        public int Alarm_Buzzer
        {
            // Stored as given with no range check; SetBuzzer writes it as decimal text.
            get { return m_iAlarm_Buzzer; }
            set { m_iAlarm_Buzzer = value; }
        }

        /// <summary>
        /// Warning Buzzer.
        /// </summary>
        public int Warning_Buzzer
        {
            get { return m_iWarning_Buzzer; }
            set { m_iWarning_Buzzer = value; }
        }

        /// <summary>
        /// Scan Buzzer.
        /// </summary>
        public int Scan_Buzzer
        {
            get { return m_iScan_Buzzer; }
            set { m_iScan_Buzzer = value; }
        }

        /// <summary>
        /// User Buzzer.
        /// </summary>
        public int User_Buzzer
        {
            get { return m_iUser_Buzzer; }
            set { m_iUser_Buzzer = value; }
        }

        #endregion
    }
}
