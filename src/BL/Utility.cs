/*
 * Gets and sets the key-click volume kept in the registry DWORD named Key under
 * ControlPanel\Volume, and calls the native AudioUpdateFromRegistry after each write so the new
 * level is applied.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace lanvevio.BL
{
    public class Utility
    {
        private static readonly string KeyVolRegKey = "HKEY_CURRENT_USER\\ControlPanel\\Volume";

        [DllImport("coredll.dll", EntryPoint = "AudioUpdateFromRegistry")]
        public static extern void AudioUpdateFromRegistry();

        public static KeyClickVolume KeyClickVolume
        {
            get
            {
                // A missing value reads as 0x00010002u, so any value other than 0 or 1, including
                // that default, maps to Loud.
                switch (System.Convert.ToUInt32(Registry.GetValue(KeyVolRegKey, "Key", 0x00010002u)))
                {
                    case 0:
                        return KeyClickVolume.Off;
                    case 1: 
                        return KeyClickVolume.Soft;
                }
                return KeyClickVolume.Loud;
            }
            set
            {
                uint[] arrVol = new uint[] { 0u, 1u, 0x00010002u };
                // The enum's number indexes arrVol, so only 0, 1 or 2 avoid an
                // IndexOutOfRangeException.
                Registry.SetValue(KeyVolRegKey, "Key", arrVol[(int)value], RegistryValueKind.DWord);
                AudioUpdateFromRegistry();
            }
        }
    }
}
