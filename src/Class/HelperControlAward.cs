/*
 * Saves and restores the text colour and font of a Label in Ini\ControlAwardSettings.ini, using a
 * caller-given item string as the section name. One label can therefore carry a different style
 * per item. Unlike HelperControl it stores no position. Loading falls back to a fixed colour, size
 * and family rather than the label's own.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace 天天抽奖软件.Class
{
    public static class HelperControlAward
    {
        private static String ControlIniFilePath = Application.StartupPath + "\\Ini\\ControlAwardSettings.ini";

        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);
        /// <summary>
        /// 保存控件
        /// </summary>
        /// <param name="_controls"></param>
        public static void SaveControlIniFile(string item, Label _controls)
        {

            SaveControl(iFiles, item, _controls);
            // Only saving calls UpdateFile; loading only reads.
            iFiles.UpdateFile();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        /// <param name="_controls"></param>
        public static void LoadControlIniFile(string item, Label _controls)
        {
            LoadControl(iFiles, item, _controls);
            
        }

        /// <summary>
        /// 保存Control的配置文件
        /// </summary>
        /// <param name="iFiles"></param>
        /// <param name="ctl"></param>
        private static void SaveControl(IniFiles iFiles, string item, Label ctl)
        {
            iFiles.WriteInteger(item, "Color", ctl.ForeColor.ToArgb());
            iFiles.WriteString(item, "FontFamilyName", ctl.Font.FontFamily.Name);
            iFiles.WriteString(item, "FontSize", ctl.Font.Size.ToString());
            iFiles.WriteBool(item, "Italic", ctl.Font.Italic);
            iFiles.WriteBool(item, "Bold", ctl.Font.Bold);
            iFiles.WriteBool(item, "Underline", ctl.Font.Underline);
            iFiles.WriteBool(item, "Strikeout", ctl.Font.Strikeout);
        }

        /// <summary>
        /// 读取控件的配置文件
        /// </summary>
        /// <param name="iFiles"></param>
        /// <param name="ctl"></param>
        private static void LoadControl(IniFiles iFiles, string item, Label ctl)
        {
            // With no stored entry for the item, the label turns yellow at size 28 in the fixed
            // family below. The four style flags still default to the label's current font.
            ctl.ForeColor = Color.FromArgb(iFiles.ReadInteger(item, "Color", Color.Yellow.ToArgb()));
            // FontSize is parsed from text, so a stored value that float.Parse rejects throws out
            // of this method.
            float size = float.Parse(iFiles.ReadString(item, "FontSize", "28"));
            FontStyle fs = FontStyle.Regular;
            if (iFiles.ReadBool(item, "Italic", ctl.Font.Italic) == true) fs |= FontStyle.Italic;
            if (iFiles.ReadBool(item, "Bold", ctl.Font.Bold) == true) fs |= FontStyle.Bold;
            if (iFiles.ReadBool(item, "Underline", ctl.Font.Underline) == true) fs |= FontStyle.Underline;
            if (iFiles.ReadBool(item, "Strikeout", ctl.Font.Strikeout) == true) fs |= FontStyle.Strikeout;
            Font font = new Font(iFiles.ReadString(item, "FontFamilyName", "黑体"), size, fs);
            ctl.Font = font;
        }
    }
}
