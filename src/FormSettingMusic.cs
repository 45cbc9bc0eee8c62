/*
 * Dialog for editing four music file paths. On load, HelperMusic fills the form's text boxes; Save
 * writes them back and reloads the main form's music settings before closing, while Cancel closes
 * without writing.
 */
using System;
using System.Windows.Forms;
using 天天抽奖软件.Class;

namespace 天天抽奖软件
{
    public partial class FormSettingMusic : Form
    {
        private Main main;

        public FormSettingMusic(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        private void FormSettingMusic_Load(object sender, EventArgs e)
        {
            HelperMusic.LoadControlIniFile(this);
        }

        /// <summary>
        /// 保存音乐文件，主界面随即使用新的文件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The save must run before LoadSetting so that the main form picks up the paths just
            // written.
            HelperMusic.SaveControlIniFile(this);
            HelperMusic.LoadSetting(main);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
