/*
 * Holds four integer settings in private fields that start at 0. Each public property reads or
 * writes its field directly, with no range check.
 */
namespace ActSystemData
{
    public class Keyboard
    {

        int m_iUserKey_Enable = 0;

        public int UserKey_Enable
        {
            get { return m_iUserKey_Enable; }
            // Any int is accepted, including negative values.
            set { m_iUserKey_Enable = value; }
        }
        int m_iUserKey_Reset = 0;

        public int UserKey_Reset
        {
            get { return m_iUserKey_Reset; }
            set { m_iUserKey_Reset = value; }
        }

        int m_iMekuriKey_AutoEnable = 0;

        public int MekuriKey_AutoEnable
        {
            get { return m_iMekuriKey_AutoEnable; }
            set { m_iMekuriKey_AutoEnable = value; }
        }
        int m_iMekuriKey_AutoTime = 0;

        public int MekuriKey_AutoTime
        {
            get { return m_iMekuriKey_AutoTime; }
            set { m_iMekuriKey_AutoTime = value; }
        }
    }
}
