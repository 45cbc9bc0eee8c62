/*
 * Registration dialog that shows the machine code from HelperRegedit.GetSerialNumber and takes a
 * registration code, which is judged by HelperRegedit.AutoCheck.
 */
using System;
using System.Windows.Forms;
using 天天抽奖软件.Class;
using 天天抽奖软件.Class.Regedit;

namespace 天天抽奖软件
{
    public partial class FormRegedit : Form
    {
        public FormRegedit(Main _main)
        {
            InitializeComponent();
        }

        private void FormRegedit_Load(object sender, EventArgs e)
        {
            tbMachineCode.Text = HelperRegedit.GetSerialNumber();
        }

        /// <summary>
        /// 保存注册码并验证，验证不通过时删除
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string code = tbRegCode.Text.Trim();
            if (code.Equals(""))
            {
                MessageBox.Show("请输入注册码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The code is checked only after it has been stored as the SerialNumber setting. When
            // the check fails, DeleteRegeditSerialNumber is called and the dialog stays open for
            // another try.
            HelperSetting.SaveSetting("SerialNumber", code);
            if (HelperRegedit.AutoCheck())
            {
                MessageBox.Show("注册成功，软件已注册！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                HelperRegedit.DeleteRegeditSerialNumber();
                MessageBox.Show("注册码错误，注册失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
