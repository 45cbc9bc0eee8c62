/*
 * Keeps the main and second titles in the "Title" section of TitleSettings.ini through one shared
 * static IniFiles instance. The title settings form saves and loads both values, and LoadControl
 * sets any control's text from a named key.
 */
using System.Windows.Forms;

namespace 天天抽奖软件.Class
{
    public static class HelperTitle
    {
        private static string ControlIniFilePath = Application.StartupPath + @"\Ini\TitleSettings.ini";
        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        public static void SaveControlIniFile(FormSettingTitle _controls)
        {
            iFiles.WriteString("Title", "MainTitle", _controls.GetMainTitle());
            iFiles.WriteString("Title", "SecondTitle", _controls.GetSecondTitle());

            iFiles.UpdateFile();
        }

        public static void LoadControlIniFile(FormSettingTitle _controls)
        {
            _controls.SetMainTitle(iFiles.ReadString("Title", "MainTitle", "这里是主标题"));
            _controls.SetSecondTitle(iFiles.ReadString("Title", "SecondTitle", "这里是副标题"));
        }

        public static void LoadControl(Control _control, string ident)
        {
            // The key name is its own default, so with ident "MainTitle" and no such key the
            // control shows "MainTitle".
            _control.Text = iFiles.ReadString("Title", ident, ident);
        }
    }
}
