/*
 * Immutable record of one selectable option: its display text, an integer Value and its RegValue
 * text. All three are set only through the constructor.
 */
namespace Data
{
    public class DisplayItem
    {
        private int m_iValue;
        public int Value
        {
            get { return m_iValue; }
        }

        private string m_strDisplay;

        public string Display
        {
            get { return m_strDisplay; }
        }

        private string m_strRegValue;

        public string RegValue
        {
            get { return m_strRegValue; }
        }

        /// <summary>
        /// The argument order (display, value, RegValue) differs from the field order. Every list
        /// passes its arguments in this order.
        /// </summary>
        public DisplayItem(string strDisplay, int iValue, string strRegValue)
        {
            m_iValue = iValue;
            m_strDisplay = strDisplay;
            m_strRegValue = strRegValue;
        }
    }
}
