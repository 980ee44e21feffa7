namespace ActSystemData
{
    /// <summary>
    /// System setting-class.
    /// </summary>
    public class SystemInfo
    {
        #region Member Variables

        /// <summary>
        /// Owner name.
        /// </summary>
        private string m_strOwner_Name;

        /// <summary>
        /// Error report.
        /// </summary>
        private int m_iErr_Report;

        #endregion

        #region Properties

        /// <summary>
        /// Owner name.
        /// </summary>
        public string Owner_Name
        {
            get { return m_strOwner_Name; }
            set { m_strOwner_Name = value; }
        }

        /// <summary>
        /// Error report.
        /// </summary>
        public int Err_Report
        {
            get { return m_iErr_Report; }
            set { m_iErr_Report = value; }
        }

        #endregion
    }
}
