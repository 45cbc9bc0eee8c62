/*
 * Dialog for the main and second title text and three display switches on the main form. Load
 * fills the text boxes through HelperTitle and the check boxes from the main form's flags. Save
 * writes the titles and flags, copies the flags onto the main form, then reloads both title labels
 * and sets the visibility of the labels and the start and stop buttons, so the change shows at
 * once.
 */
using System;
using System.Windows.Forms;
using 天天抽奖软件.Class;

namespace 天天抽奖软件
{
    public partial class FormSettingTitle : Form
    {
        private Main main;

        public FormSettingTitle(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        /// <summary>
        /// These public accessors expose the two private title text boxes to other classes.
        /// </summary>
        public string GetMainTitle()
        {
            return tbMainTitle.Text;
        }

        public string GetSecondTitle()
        {
            return tbSecondTitle.Text;
        }

        public void SetMainTitle(string _str)
        {
            tbMainTitle.Text = _str;
        }

        public void SetSecondTitle(string _str)
        {
            tbSecondTitle.Text = _str;
        }

        private void FormSettingTitle_Load(object sender, EventArgs e)
        {
            HelperTitle.LoadControlIniFile(this);
            cbShowMainTitle.Checked = main.ttShowMainTitle;
            cbShowSecondTitle.Checked = main.ttShowSecondTitle;
            cbShowStartStopButton.Checked = main.ttShowStartStopButton;
        }

        /// <summary>
        /// 保存标题和显示设置，主界面随即显示
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            HelperTitle.SaveControlIniFile(this);
            // The flags are set on the main form before the visibility lines below, which read
            // them back.
            main.ttShowMainTitle = cbShowMainTitle.Checked;
            main.ttShowSecondTitle = cbShowSecondTitle.Checked;
            main.ttShowStartStopButton = cbShowStartStopButton.Checked;
            HelperSetting.SaveSetting("ttShowMainTitle", cbShowMainTitle.Checked.ToString());
            HelperSetting.SaveSetting("ttShowSecondTitle", cbShowSecondTitle.Checked.ToString());
            HelperSetting.SaveSetting("ttShowStartStopButton", cbShowStartStopButton.Checked.ToString());

            // The labels are reloaded after SaveControlIniFile so they show the text that was just
            // saved.
            HelperTitle.LoadControl(main.lbMainTitle, "MainTitle");
            HelperTitle.LoadControl(main.lbSecondTitle, "SecondTitle");
            main.lbMainTitle.Visible = main.ttShowMainTitle;
            main.lbSecondTitle.Visible = main.ttShowSecondTitle;
            main.btnStart.Visible = main.ttShowStartStopButton;
            main.btnStop.Visible = main.ttShowStartStopButton;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
