/*
 * Persists the award list in the Awards section of Ini\AwardsSettings.ini under the program folder
 * and fills a ListView from it. SaveIniFile writes one key per award. LoadIniFile rebuilds each
 * Award from its stored value through GetEntityFromString. LoadControl loads that list and has
 * each award insert itself into the view. All three share one static IniFiles instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace 天天抽奖软件.Class
{
    public static class HelperAwards
    {
        private static String ControlIniFilePath = Application.StartupPath + "\\Ini\\AwardsSettings.ini";
        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        /// <summary>
        /// 保存整个奖品列表至配置文件
        /// </summary>
        /// <param name="list"></param>
        public static void SaveIniFile(List<Award> list)
        {
            // Clearing the section first keeps a shorter list from leaving old Award keys behind,
            // which the next load would return as extra awards.
            iFiles.EraseSection("Awards");
            for (int i = 0; i < list.Count;i++ )
            {
                // Keys are numbered from zero, so a three-award list is written as Award0, Award1
                // and Award2.
                iFiles.WriteString("Awards", "Award" + i, list[i].ToString());
            }
            iFiles.UpdateFile();
        }

        /// <summary>
        /// 从配置文件中读取整个奖品列表
        /// </summary>
        /// <returns></returns>
        public static List<Award> LoadIniFile()
        {
            StringCollection sections = new StringCollection();
            iFiles.ReadSection("Awards", sections);
            List<Award> listTmp = new List<Award>();
            for (int i = 0; i < sections.Count; i++)
            {
                Award award = new Award();
                award.GetEntityFromString(iFiles.ReadString("Awards", sections[i], ""));
                listTmp.Add(award);
            }
            return listTmp;
        }

        public static void LoadControl(ListView lv)
        {
            List<Award> listAward = LoadIniFile();
            for (int i = 0; i < listAward.Count; i++)
            {
                Award award = listAward[i];
                award.InsertToListView(lv);
            }
            lv.Refresh();
        }
    }
}
