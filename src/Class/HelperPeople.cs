/*
 * Stores the participant list in the People section of PeopleSettings.ini in the application
 * folder, one key per person, through a shared IniFiles instance. The list can be returned in
 * full, or cut to its first 30 entries when HelperRegedit.AutoCheck returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;
using 天天抽奖软件.Class.Regedit;

namespace 天天抽奖软件.Class
{
    public static class HelperPeople
    {
        private static String ControlIniFilePath = Application.StartupPath + "\\Ini\\PeopleSettings.ini";
        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        /// <summary>
        /// 保存整个人员名单至配置文件
        /// </summary>
        public static void SaveIniFile(List<string> list)
        {
            // The section is erased first, so a shorter list leaves no old keys behind. The new
            // keys are People0, People1 and so on, in list order.
            iFiles.EraseSection("People");
            for (int i = 0; i < list.Count; i++)
            {
                iFiles.WriteString("People", "People" + i, list[i]);
            }
            iFiles.UpdateFile();
        }

        /// <summary>
        /// 从配置文件中读取整个人员名单
        /// </summary>
        public static List<string> LoadIniFile()
        {
            StringCollection sections = new StringCollection();
            iFiles.ReadSection("People", sections);
            List<string> listTmp = new List<string>();
            // Names come back in the key order given by ReadSection, which is their order in the
            // file, not the order of the numeric suffixes.
            for (int i = 0; i < sections.Count; i++)
            {
                listTmp.Add(iFiles.ReadString("People", sections[i], ""));
            }
            return listTmp;
        }

        /// <summary>
        /// 读取参加抽奖的人员，未注册时只有名单中的前30位
        /// </summary>
        public static List<string> LoadPeopleFromIniFile()
        {
            List<string> listTmp = LoadIniFile();
            if (!HelperRegedit.AutoCheck() && listTmp.Count > 30)
            {
                listTmp.RemoveRange(30, listTmp.Count - 30);
            }
            return listTmp;
        }
    }
}
