/*
 * Holds three integer connection settings, for USB, USB environment and Wi-Fi wait, each read and
 * written through a property over its own private field.
 */
namespace ActSystemData
{
    public class Connect
    {
        #region 変数宣言

        /// <summary>USB</summary>
        private int m_iUsb;

        /// <summary>USB環境</summary>
        private int m_iUsbHiop;

        /// <summary>接続情報(Wi-Fi)</summary>
        private int m_iWaitLan;

        #endregion 変数宣言

        #region プロパティ定義
        /// <summary>
        /// USBのプロパティ
        /// </summary>
        public int Usb
        {
            get
            {
                return this.m_iUsb;
            }
            // No range check is made, so any int, including a negative one, is stored and returned
            // unchanged.
            set
            {
                this.m_iUsb = value;
            }
        }

        /// <summary>
        /// USB環境のプロパティ
        /// </summary>
        public int UsbHiop
        {
            get
            {
                return this.m_iUsbHiop;
            }
            set
            {
                this.m_iUsbHiop = value;
            }
        }

       /// <summary>接続情報のプロパティ</summary>
        public int WaitLan
        {
            get
            {
                return this.m_iWaitLan;
            }
            // Like the other setters, this stores the value unchecked; until it is set, the field
            // holds the int default of zero.
            set
            {
                this.m_iWaitLan = value;
            }
        }
        #endregion プロパティ定義
    }
}
