/*
 * Dialog for editing the prize list and the repeat-winning option. The list view acts as the
 * working copy: Add, Modify and Delete change only its rows, after CheckAward has validated the
 * inputs. Nothing is stored until Save, which rebuilds Award objects from the rows, saves them
 * with HelperAwards, hands them to the main form and saves IsRepeat. Cancel closes without storing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using 天天抽奖软件.Class;

namespace 天天抽奖软件
{
    public partial class FormSettingAwards : Form
    {
        /// <summary>
        /// This is the main form that receives the saved list and the IsRepeat flag.
        /// </summary>
        private Main main;

        public FormSettingAwards(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        private void FormSettingAwards_Load(object sender, EventArgs e)
        {
            HelperAwards.LoadControl(lvAwards);
            cbIsRepeat.Checked = main.IsRepeat;
        }

        /// <summary>
        /// 检查输入的奖项，返回错误提示，输入正确时返回空字符串
        /// </summary>
        public static string CheckAward(string name, string numWinning, string numOnce)
        {
            // Only the first problem is reported, checked in the order name, total, per round. For
            // "", "0", "x" only the name message comes back.
            int num;
            if (name.Trim().Equals(""))
            {
                return "请输入奖项名称！";
            }
            if (!int.TryParse(numWinning, out num) || num < 1)
            {
                return "中奖总人数必须是不小于1的整数！";
            }
            if (!int.TryParse(numOnce, out num) || num < 1)
            {
                return "每轮抽取人数必须是不小于1的整数！";
            }
            return "";
        }

        /// <summary>
        /// 取得输入的奖项，输入有误时提示并返回null
        /// </summary>
        private Award GetInputAward()
        {
            string error = CheckAward(tbAwardName.Text, tbNumWinning.Text, tbNumOnce.Text);
            if (!error.Equals(""))
            {
                MessageBox.Show(error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            Award award = new Award();
            award.AwardName = tbAwardName.Text.Trim();
            // Convert.ToInt32 cannot fail here, because CheckAward has already parsed both texts
            // as int.
            award.NumWinning = Convert.ToInt32(tbNumWinning.Text);
            award.NumOnce = Convert.ToInt32(tbNumOnce.Text);
            return award;
        }

        private void lvAwards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvAwards.SelectedItems.Count > 0)
            {
                // Copies the selected row into the inputs so that Modify starts from its current
                // values; when nothing is selected, the inputs are left unchanged.
                ListViewItem item = lvAwards.SelectedItems[0];
                tbAwardName.Text = item.Text;
                tbNumWinning.Text = item.SubItems[1].Text;
                tbNumOnce.Text = item.SubItems[2].Text;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Award award = GetInputAward();
            if (award != null)
            {
                award.InsertToListView(lvAwards);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // With no selected row the click does nothing, and the inputs are not validated.
            if (lvAwards.SelectedItems.Count == 0)
            {
                return;
            }
            Award award = GetInputAward();
            if (award != null)
            {
                ListViewItem item = lvAwards.SelectedItems[0];
                item.Text = award.AwardName;
                item.SubItems[1].Text = award.NumWinning.ToString();
                item.SubItems[2].Text = award.NumOnce.ToString();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvAwards.SelectedItems.Count > 0)
            {
                lvAwards.Items.Remove(lvAwards.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 保存奖项列表和是否重复中奖，并交给主界面
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<Award> list = new List<Award>();
            // Every row passed CheckAward on entry, so these parses hold; the list order follows
            // the row order.
            foreach (ListViewItem item in lvAwards.Items)
            {
                Award award = new Award();
                award.AwardName = item.Text;
                award.NumWinning = Convert.ToInt32(item.SubItems[1].Text);
                award.NumOnce = Convert.ToInt32(item.SubItems[2].Text);
                list.Add(award);
            }
            HelperAwards.SaveIniFile(list);
            // The main form gets the same list object that was just saved, replacing its previous
            // list.
            main.listAward = list;

            main.IsRepeat = cbIsRepeat.Checked;
            HelperSetting.SaveSetting("IsRepeat", cbIsRepeat.Checked.ToString());
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
