/*
 * Stores four music settings (SoftStart, GiftStart, GiftEnd, ViewResult) as strings in the "Music"
 * section of an INI file in the application's Ini folder. One static IniFiles instance is shared
 * by all three methods. The music settings form saves its four text boxes to it and loads them
 * back. The Main form reads the same keys into its own fields.
 */
using System.Windows.Forms;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Class
{
    public static class HelperMusic
    {
        private static string ControlIniFilePath = Application.StartupPath + @"\Ini\MusicSettings.ini";

        private static IniFiles iFiles = new IniFiles(ControlIniFilePath);

        public static void SaveControlIniFile(FormSettingMusic _controls)
        {

            
            iFiles.WriteString("Music", "SoftStart", _controls.tbSoftStart.Text);
            iFiles.WriteString("Music", "GiftStart", _controls.tbGiftStart.Text);
            iFiles.WriteString("Music", "GiftEnd", _controls.tbGiftEnd.Text);
            iFiles.WriteString("Music", "ViewResult", _controls.tbViewResult.Text);

            iFiles.UpdateFile();
            
        }

        public static void LoadControlIniFile(FormSettingMusic _controls)
        {
            // The text box's current text is passed as the default, so a key missing from the file
            // leaves that box unchanged.
            _controls.tbSoftStart.Text = iFiles.ReadString("Music", "SoftStart", _controls.tbSoftStart.Text);
            _controls.tbGiftStart.Text = iFiles.ReadString("Music", "GiftStart", _controls.tbGiftStart.Text);
            _controls.tbGiftEnd.Text = iFiles.ReadString("Music", "GiftEnd", _controls.tbGiftEnd.Text);
            _controls.tbViewResult.Text = iFiles.ReadString("Music", "ViewResult", _controls.tbViewResult.Text);
        }

        public static void LoadSetting(Main _main)
        {
            // A missing key gives an empty string here, whereas the form load keeps whatever text
            // the box already had.
            _main.SoftStart = iFiles.ReadString("Music", "SoftStart", "");
            _main.GiftStart = iFiles.ReadString("Music", "GiftStart", "");
            _main.GiftEnd = iFiles.ReadString("Music", "GiftEnd", "");
            _main.ViewResult = iFiles.ReadString("Music", "ViewResult", "");
        }
    }
}
