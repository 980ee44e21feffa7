namespace ActSystemUI
{
    /// <summary>
    /// Specifies a platform
    /// </summary>
    public enum Platform
    {
        /// <summary>
        /// Values are implicit from zero, so default(Platform) is PocketPC, not Unknown.
        /// </summary>
        PocketPC,
        WindowsCE,
        Smartphone,
        Win32NT,
        Win32S,
        Win32Windows,
        Unknown,
    }
}
