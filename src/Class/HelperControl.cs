/*
 * Saves and restores the position, text colour and font of a list of WinForms controls in
 * Ini\ControlSettings.ini, with one section per control named by Control.Name. The public methods
 * walk the list and pass each control to SaveControl or LoadControl with the shared static
 * IniFiles instance. They call UpdateFile once, after the loop.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace 天天抽奖软件.Class
{
    public static class HelperControl
    {
        private static String ControlIniFilePath = Application.StartupPath + "\\Ini\\ControlSettings.ini";
        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        /// <summary>
        /// 保存控件
        /// </summary>
        /// <param name="_controls"></param>
        public static void SaveControlIniFile(List<Control> _controls)
        {
            foreach (Control c in _controls)
            {
                SaveControl(iFiles, c);  
            }
            iFiles.UpdateFile();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        /// <param name="_controls"></param>
        public static void LoadControlIniFile(List<Control> _controls)
        {
            foreach (Control c in _controls)
            {
                LoadControl(iFiles, c);
            }
            iFiles.UpdateFile();
        }

        /// <summary>
        /// 保存Control的配置文件
        /// </summary>
        /// <param name="iFiles"></param>
        /// <param name="ctl"></param>
        private static void SaveControl(IniFiles iFiles, Control ctl)
        {
            // For a control at (120, 40) this writes X=120 and Y=40 in its section. Two controls
            // with the same Name would share, and overwrite, one section.
            iFiles.WriteInteger(ctl.Name, "X", ctl.Location.X);
            iFiles.WriteInteger(ctl.Name, "Y", ctl.Location.Y);
            // The colour is stored as a single ARGB integer, so Color.FromArgb can rebuild it with
            // its alpha included.
            iFiles.WriteInteger(ctl.Name, "Color", ctl.ForeColor.ToArgb());
            iFiles.WriteString(ctl.Name, "FontFamilyName", ctl.Font.FontFamily.Name);
            // The size is saved as text in the current culture and read back with float.Parse in
            // the current culture.
            iFiles.WriteString(ctl.Name, "FontSize", ctl.Font.Size.ToString());
            iFiles.WriteBool(ctl.Name, "Italic", ctl.Font.Italic);
            iFiles.WriteBool(ctl.Name, "Bold", ctl.Font.Bold);
            iFiles.WriteBool(ctl.Name, "Underline", ctl.Font.Underline);
            iFiles.WriteBool(ctl.Name, "Strikeout", ctl.Font.Strikeout);
        }

        /// <summary>
        /// 读取控件的配置文件
        /// </summary>
        /// <param name="iFiles"></param>
        /// <param name="ctl"></param>
        private static void LoadControl(IniFiles iFiles, Control ctl)
        {
            // Every read falls back to the control's current value, so a missing key leaves that
            // property as it is.
            ctl.Location = new System.Drawing.Point(iFiles.ReadInteger(ctl.Name, "X", ctl.Location.X), iFiles.ReadInteger(ctl.Name, "Y", ctl.Location.Y));
            ctl.ForeColor = Color.FromArgb(iFiles.ReadInteger(ctl.Name, "Color", ctl.ForeColor.ToArgb()));
            float size = float.Parse(iFiles.ReadString(ctl.Name, "FontSize", ctl.Font.Size.ToString()));
            // The style starts as Regular and gains one flag per true key, so Bold and Underline
            // both true give Bold | Underline.
            FontStyle fs = FontStyle.Regular;
            if (iFiles.ReadBool(ctl.Name, "Italic", ctl.Font.Italic) == true) fs |= FontStyle.Italic;
            if (iFiles.ReadBool(ctl.Name, "Bold", ctl.Font.Bold) == true) fs |= FontStyle.Bold;
            if (iFiles.ReadBool(ctl.Name, "Underline", ctl.Font.Underline) == true) fs |= FontStyle.Underline;
            if (iFiles.ReadBool(ctl.Name, "Strikeout", ctl.Font.Strikeout) == true) fs |= FontStyle.Strikeout;
            Font font = new Font(iFiles.ReadString(ctl.Name, "FontFamilyName", ctl.Font.FontFamily.Name), size, fs);
            ctl.Font = font;
        }
    }
}
