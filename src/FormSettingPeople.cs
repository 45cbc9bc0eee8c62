/*
 * Dialog for the list of people in the draw and the option to hide part of a winner's text. Load
 * fills the list from HelperPeople and the hide options from the main form's current fields. Save
 * writes the cleaned list and the three hide settings, then has the main form re-read its
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using 天天抽奖软件.Class;

namespace 天天抽奖软件
{
    public partial class FormSettingPeople : Form
    {
        private Main main;

        public FormSettingPeople(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        private void FormSettingPeople_Load(object sender, EventArgs e)
        {
            tbPeople.Lines = HelperPeople.LoadIniFile().ToArray();
            cbIsHideNumber.Checked = main.ttIsHideNumber;
            // Assigning a value below the control's Minimum of 1 makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            nudHideNumberStart.Value = main.ttHideNumberStart;
            nudHideNumberEnd.Value = main.ttHideNumberEnd;
        }

        /// <summary>
        /// 保存人员名单（每行一个，去掉空行）和隐藏设置，主界面重新读取奖池
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (string line in tbPeople.Lines)
            {
                // Lines that are empty or only whitespace are dropped, and the rest are trimmed: "
                // A ", "", "B" saves as "A", "B".
                if (!line.Trim().Equals(""))
                {
                    list.Add(line.Trim());
                }
            }
            HelperPeople.SaveIniFile(list);

            HelperSetting.SaveSetting("ttIsHideNumber", cbIsHideNumber.Checked.ToString());
            HelperSetting.SaveSetting("ttHideNumberStart", Convert.ToInt32(nudHideNumberStart.Value).ToString());
            HelperSetting.SaveSetting("ttHideNumberEnd", Convert.ToInt32(nudHideNumberEnd.Value).ToString());
            // This runs after every save above so that the main form reads the new list and hide
            // settings.
            main.InitConfiguration();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
