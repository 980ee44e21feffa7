using Microsoft.Win32;

namespace RegClassTest
{
    /// <summary>
    /// Registry helper used by the volume setters.
    /// </summary>
    public class clsRegistry
    {
        /// <summary>
        /// Writes value as a REG_DWORD named name under root\subKey, creating the key when it does
        /// not exist. A negative int keeps its 32-bit pattern.
        /// </summary>
        public void SetDWORDValue(RegistryKey root, string subKey, string name, int value)
        {
            RegistryKey rk = root.CreateSubKey(subKey);
            rk.SetValue(name, value, RegistryValueKind.DWord);
            rk.Close();
        }
    }
}
