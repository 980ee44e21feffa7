namespace ActSystemData
{
    /// <summary>
    /// Screen setting-class.
    /// </summary>
    public class Screen
    {
        #region Member Variables

        /// <summary>
        /// resolution.
        /// </summary>
        private int m_iResolution;

        /// <summary>
        /// input type display position.
        /// </summary>
        private int m_iIme_Disp;

        #endregion

        #region Properties

        /// <summary>
        /// input type display position.
        /// </summary>
        public int Ime_Disp
        {
            // Stored without checks.
            get { return m_iIme_Disp; }
            set { m_iIme_Disp = value; }
        }

        /// <summary>
        /// resolution.
        /// </summary>
        public int Resolution
        {
            // Holds a resolution index such as 0-3 or 10-13 from the resolution list; no check
            // enforces this.
            get { return m_iResolution; }
            set { m_iResolution = value; }
        }

        #endregion
    }
}
