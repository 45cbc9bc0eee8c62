/*
 * Holds one prize: its name, the total number of winners and the number drawn per round. It
 * converts itself to and from a comma-separated settings line and adds itself as a three-column
 * ListView row.
 */
using System;
using System.Windows.Forms;

namespace 天天抽奖软件.Class
{
    /// <summary>
    /// 奖项
    /// </summary>
    public class Award
    {
        /// <summary>
        /// 奖项名称
        /// </summary>
        public string AwardName = "";
        /// <summary>
        /// 中奖总人数
        /// </summary>
        public int NumWinning = 1;
        /// <summary>
        /// 每轮抽取人数
        /// </summary>
        public int NumOnce = 1;

        /// <summary>
        /// 保存到配置文件的一行：名称,中奖总人数,每轮抽取人数
        /// </summary>
        public override string ToString()
        {
            return AwardName + "," + NumWinning + "," + NumOnce;
        }

        /// <summary>
        /// 从配置文件的一行读取奖项，两个人数从行尾取，名称中可以有逗号
        /// </summary>
        public void GetEntityFromString(string _str)
        {
            // Commas are searched from the end. For "First, Grand,3,1", last is the comma before 1
            // and middle the one before 3, giving the name "First, Grand", NumWinning 3 and
            // NumOnce 1.
            int last = _str.LastIndexOf(',');
            int middle = _str.LastIndexOf(',', last - 1);
            AwardName = _str.Substring(0, middle);
            NumWinning = Convert.ToInt32(_str.Substring(middle + 1, last - middle - 1));
            NumOnce = Convert.ToInt32(_str.Substring(last + 1));
        }

        public void InsertToListView(ListView lv)
        {
            // The column order is name, total, per round; FormSettingAwards reads these back
            // through SubItems[1] and SubItems[2].
            ListViewItem item = lv.Items.Add(AwardName);
            item.SubItems.Add(NumWinning.ToString());
            item.SubItems.Add(NumOnce.ToString());
        }
    }
}
