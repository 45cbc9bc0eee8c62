/*
 * Reads and writes single values in the Setting section of Settings.ini in the application folder;
 * each save goes to disk at once through UpdateFile.
 */
using System.Windows.Forms;

namespace 天天抽奖软件.Class
{
    public static class HelperSetting
    {
        private static string ControlIniFilePath = Application.StartupPath + @"\Ini\Settings.ini";

        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        /// <summary>
        /// 读取一项设置，没有保存过时返回默认值
        /// </summary>
        public static string LoadSetting(string key, string defaultValue)
        {
            // The default is also returned while the file or the section does not exist.
            return iFiles.ReadString("Setting", key, defaultValue);
        }

        /// <summary>
        /// 保存一项设置
        /// </summary>
        public static void SaveSetting(string key, string value)
        {
            iFiles.WriteString("Setting", key, value);
            iFiles.UpdateFile();
        }
    }
}
