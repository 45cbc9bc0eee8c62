/*
 * Reads the BIOS serial number through a WMI query on Win32_BIOS.
 */
using System.Management;

namespace 天天抽奖软件.Class.Regedit
{
    public class HardwareInfo
    {
        /// <summary>
        /// 从WMI读取BIOS序列号，没有WMI时（如Mono）返回空字符串
        /// </summary>
        public string GetBIOSNumber()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BIOS");
                foreach (ManagementObject mo in searcher.Get())
                {
                    // Only the first result is used. An exception, such as a null SerialNumber, or
                    // an empty result leads to the empty return.
                    return mo["SerialNumber"].ToString().Trim();
                }
            }
            catch
            {
            }
            return "";
        }
    }
}
