/*
 * Holds the power-saving settings as plain integers, which ActSystemFile.SetPowerSave writes as
 * decimal text under the POWERSAVE section. Each property only reads or writes its backing field,
 * so no range is checked and an unset field stays 0. Battery and AC values come in pairs.
 * SetPowerSave writes the four idle times only when the device is not mobile. On a mobile device
 * it writes a fixed "1" to both ACTIONBRIGHTNESS keys instead of the two Acton brightness values.
 */
namespace ActSystemData
{
    /// <summary>
    /// PowerSave setting-class.
    /// </summary>
    public class PowerSave
    {
        #region Member Variables

        /// <summary>
        /// CPU速度
        /// </summary>
        private int m_iCpu_Speed;

        /// <summary>
        /// USER放置時間：バッテリ動作
        /// </summary>
        private int m_iBat_UserIdleTime;

        /// <summary>
        /// システム無操作時間：バッテリ動作
        /// </summary>
        private int m_iBat_SystemIdleTime;

        /// <summary>
        /// サスペンド時間：バッテリ動作
        /// </summary>
        private int m_iBat_SuspendTime;

        /// <summary>
        /// USER放置時間：電源動作
        /// </summary>
        private int m_iAc_UserIdleTime;

        /// <summary>
        /// システム無操作時間：電源動作
        /// </summary>
        private int m_iAc_SystemIdleTime;

        /// <summary>
        /// サスペンド時間：電源動作
        /// </summary>
        private int m_iAc_SuspendTime;

        /// <summary>
        /// ブライトネス：バッテリ動作
        /// </summary>
        private int m_iBat_Brightness;

        /// <summary>
        /// ブライトネス（低輝度時）：バッテリ動作
        /// </summary>
        private int m_iBat_LowBrightness;

        /// <summary>
        /// ブライトネス：電源動作
        /// </summary>
        private int m_iAc_Brightness;

        /// <summary>
        /// 低輝度解除時間：バッテリー動作
        /// </summary>
        private int m_iBat_LowBrightnessTime;

        /// <summary>
        /// ブライトネスOFF時間：バッテリー動作
        /// </summary>
        private int m_iBat_OffBrightnessTime;

        /// <summary>
        /// ブライトネスOFF時間：電源動作
        /// </summary>
        private int m_iAc_OffBrighttnessTime;

        /// <summary>
        /// アクトン動作時のブライトネス
        /// </summary>
        private int m_iBat_ActonBrightness;

        /// <summary>
        /// アクトン動作時のブライトネス
        /// </summary>
        private int m_iAc_ActonBrightness;

        #endregion

        #region Properties


        /// <summary>
        /// CPU速度
        /// </summary>
        public int Cpu_Speed
        {
            // SetPowerSave writes this as CPU_SPEED in both mobile and non-mobile mode, taking the
            // number exactly as set here.
            get { return m_iCpu_Speed; }
            set { m_iCpu_Speed = value; }
        }

        /// <summary>
        /// USER放置時間：バッテリ動作
        /// </summary>
        public int Bat_UserIdleTime
        {
            // Written as BAT_USERIDLETIME only when ActSystemFile was built with isMobile false;
            // in mobile mode a value set here never reaches the file.
            get { return m_iBat_UserIdleTime; }
            set { m_iBat_UserIdleTime = value; }
        }

        /// <summary>
        /// システム無操作時間：バッテリ動作
        /// </summary>
        public int Bat_SystemIdleTime
        {
            // Like Bat_UserIdleTime, this is written as BAT_SYSTEMIDLETIME only in non-mobile
            // mode.
            get { return m_iBat_SystemIdleTime; }
            set { m_iBat_SystemIdleTime = value; }
        }

        /// <summary>
        /// サスペンド時間：バッテリ動作
        /// </summary>
        public int Bat_SuspendTime
        {
            // Written as BAT_SUSPENDTIME in both modes.
            get { return m_iBat_SuspendTime; }
            set { m_iBat_SuspendTime = value; }
        }

        /// <summary>
        /// USER放置時間：電源動作
        /// </summary>
        public int Ac_UserIdleTime
        {
            // Written as AC_USERIDLETIME only in non-mobile mode.
            get { return m_iAc_UserIdleTime; }
            set { m_iAc_UserIdleTime = value; }
        }

        /// <summary>
        /// システム無操作時間：電源動作
        /// </summary>
        public int Ac_SystemIdleTime
        {
            // Written as AC_SYSTEMIDLETIME only in non-mobile mode.
            get { return m_iAc_SystemIdleTime; }
            set { m_iAc_SystemIdleTime = value; }
        }

        /// <summary>
        /// サスペンド時間：電源動作
        /// </summary>
        public int Ac_SuspendTime
        {
            // Written as AC_SUSPENDTIME in both modes.
            get { return m_iAc_SuspendTime; }
            set { m_iAc_SuspendTime = value; }
        }

        /// <summary>
        /// ブライトネス：バッテリ動作
        /// </summary>
        public int Bat_Brightness
        {
            // Written as BAT_BRIGHTNESS in both modes, next to BAT_LOWBRIGHTNESS from
            // Bat_LowBrightness.
            get { return m_iBat_Brightness; }
            set { m_iBat_Brightness = value; }
        }

        /// <summary>
        /// ブライトネス（低輝度時）：バッテリ動作
        /// </summary>
        public int Bat_LowBrightness
        {
            get { return m_iBat_LowBrightness; }
            set { m_iBat_LowBrightness = value; }
        }

        /// <summary>
        /// ブライトネス：電源動作
        /// </summary>
        public int Ac_Brightness
        {
            // Written as AC_BRIGHTNESS in both modes; the AC side has no low-brightness
            // counterpart.
            get { return m_iAc_Brightness; }
            set { m_iAc_Brightness = value; }
        }

        /// <summary>
        /// 低輝度解除時間：バッテリー動作
        /// </summary>
        public int Bat_LowBrightnessTime
        {
            // Written as BAT_LOWBRIGHTNESSTIME in both modes.
            get { return m_iBat_LowBrightnessTime; }
            set { m_iBat_LowBrightnessTime = value; }
        }

        /// <summary>
        /// ブライトネスOFF時間：バッテリー動作
        /// </summary>
        public int Bat_OffBrightnessTime
        {
            // Written as BAT_OFFBRIGHTNESSTIME in both modes.
            get { return m_iBat_OffBrightnessTime; }
            set { m_iBat_OffBrightnessTime = value; }
        }

        /// <summary>
        /// ブライトネスOFF時間：電源動作
        /// </summary>
        public int Ac_OffBrighttnessTime
        {
            // The doubled t in the property name does not reach the file, because SetPowerSave
            // writes this value under the key AC_OFFBRIGHTNESSTIME.
            get { return m_iAc_OffBrighttnessTime; }
            set { m_iAc_OffBrighttnessTime = value; }
        }

        /// <summary>
        /// アクトン動作時のブライトネス
        /// </summary>
        public int Bat_ActonBrightness
        {
            // SetPowerSave does not read this property. In mobile mode it writes the literal "1"
            // to BAT_ACTIONBRIGHTNESS, and in non-mobile mode it writes no such key.
            get { return m_iBat_ActonBrightness; }
            set { m_iBat_ActonBrightness = value; }
        }

        /// <summary>
        /// アクトン動作時のブライトネス
        /// </summary>
        public int Ac_ActonBrightness
        {
            // As with Bat_ActonBrightness, a value set here is not what ends up under
            // AC_ACTIONBRIGHTNESS.
            get { return m_iAc_ActonBrightness; }
            set { m_iAc_ActonBrightness = value; }
        }

        #endregion
    }
}
