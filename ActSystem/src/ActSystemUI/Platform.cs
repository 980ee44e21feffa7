namespace ActSystemUI
{
    /// <summary>
    /// Platform 列挙型を宣言します。
    /// </summary>
    public enum Platform
    {
        /// <summary>
        /// PocketPCデバイスが指定されていることを示します。
        /// </summary>
        PocketPC,
        /// <summary>
        /// WindowsCEデバイスが指定されていることを示します。
        /// </summary>
        WindowsCE,
        /// <summary>
        /// Smartphoneデバイスが指定されていることを示します。
        /// </summary>
        Smartphone,
        /// <summary>
        /// Windows NT プラットフォームが指定されていることを示します。
        /// </summary>
        Win32NT,
        /// <summary>
        /// 16 ビット版 Windows 上の Win32s レイヤーが指定されていることを示します。
        /// </summary>
        Win32S,
        /// <summary>
        /// Windows 95、Windows 98、Windows Me の 32 ビット対応オペレーティング システムが指定されていることを示します。
        /// </summary>
        Win32Windows,
        /// <summary>
        /// プラットフォームの詳細が不明であることが示されます。
        /// </summary>
        Unknown
    }
}
