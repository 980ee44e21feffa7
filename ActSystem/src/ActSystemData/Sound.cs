namespace ActSystemData
{
    /// <summary>
    /// Sound setting-class.
    /// </summary>
    public class Sound
    {
        #region Member Variables

        /// <summary>
        /// Volume
        /// </summary>
        private int m_iVolume;

        /// <summary>
        /// TalkVolume
        /// </summary>
        private int m_iTalkVolume;

        /// <summary>
        /// Event_Sound
        /// </summary>
        private int m_iEvent_Sound;

        /// <summary>
        /// App_Sound
        /// </summary>
        private int m_iApp_Sound;

        /// <summary>
        /// Alarm_Sound
        /// </summary>
        private int m_iAlarm_Sound;

        /// <summary>
        /// Key_Sound
        /// </summary>
        private int m_iKey_Sound;

        /// <summary>
        /// Tap_Sound
        /// </summary>
        private int m_iTap_Sound;

        #endregion

        #region Properties

        /// <summary>
        /// Tap_Sound
        /// </summary>
        public int Tap_Sound
        {
            // No range check; SetSound writes this as its decimal text, so any int, including
            // negatives, reaches the file.
            get { return m_iTap_Sound; }
            set { m_iTap_Sound = value; }
        }

        /// <summary>
        /// Key_Sound
        /// </summary>
        public int Key_Sound
        {
            get { return m_iKey_Sound; }
            set { m_iKey_Sound = value; }
        }

        /// <summary>
        /// Alarm_Sound
        /// </summary>
        public int Alarm_Sound
        {
            get { return m_iAlarm_Sound; }
            set { m_iAlarm_Sound = value; }
        }

        /// <summary>
        /// App_Sound
        /// </summary>
        public int App_Sound
        {
            get { return m_iApp_Sound; }
            set { m_iApp_Sound = value; }
        }

        /// <summary>
        /// Event_Sound
        /// </summary>
        public int Event_Sound
        {
            get { return m_iEvent_Sound; }
            set { m_iEvent_Sound = value; }
        }

        /// <summary>
        /// Volume
        /// </summary>
        public int Volume
        {
            get { return m_iVolume; }
            set { m_iVolume = value; }
        }

        /// <summary>
        /// TalkVolume
        /// </summary>
        public int TalkVolume
        {
            // Written as TALK_VOLUME; the list offers signed values such as -1, so negatives are
            // expected here.
            get { return m_iTalkVolume; }
            set { m_iTalkVolume = value; }
        }

        #endregion
    }
}
