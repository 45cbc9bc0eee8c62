using System.Collections.Generic;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class DrawTests : TestBase
    {
        [TestCase(false)]
        [TestCase(true)]
        public void SpaceAnnouncesThenDrawsARoundThatIsSavedAndLeavesThePoolUnlessRepeatIsOn(bool isRepeat)
        {
            SaveAwards("一等奖", 3, 2, "二等奖", 1, 1);
            HelperPeople.SaveIniFile(People(12));
            HelperSetting.SaveSetting("IsRepeat", isRepeat.ToString());
            using (Main main = new Main())
            {
                main.Show();
                Label tip = Get<Label>(main, "lbTip");
                Press(main, Keys.Space);
                Assert.AreEqual("开始抽取一等奖 (1/2)", tip.Text);

                Assert.IsTrue(DrawRound(main));
                Assert.IsFalse(main.isRun);
                List<string> winners = HelperResult.LoadResult("一等奖");
                Assert.AreEqual(2, winners.Count);
                Assert.AreNotEqual(winners[0], winners[1]);
                Assert.AreEqual(winners[0], main.Controls.Find("label1", true)[0].Text);
                Assert.AreEqual(winners[1], main.Controls.Find("label2", true)[0].Text);
                Assert.AreEqual(isRepeat ? 12 : 10, main.listPeople.Count);
                Assert.AreEqual(isRepeat, main.listPeople.Contains(winners[0]));

                Press(main, Keys.Space);
                Assert.AreEqual("开始抽取一等奖 (2/2)", tip.Text);
            }
        }
    }
}
