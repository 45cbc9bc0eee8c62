/*
 * Tests Award parsing and the awards, people, title and music dialogs. It fills their private
 * controls through Get and runs their OK handlers, then checks both the open Main and what loads
 * back from the ini files after Main is gone.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class SettingsDialogTests : TestBase
    {
        [Test]
        public void AwardLinesRoundTripWithCommasInTheName()
        {
            Award award = new Award();
            // Only the last two comma-separated fields are counts and the rest is the name. So
            // "特等奖,一人,10,3" gives the name 特等奖,一人 with 10 winners drawn 3 at a time, and ToString
            // rejoins the same text.
            award.GetEntityFromString("特等奖,一人,10,3");
            Assert.AreEqual("特等奖,一人", award.AwardName);
            Assert.AreEqual(10, award.NumWinning);
            Assert.AreEqual(3, award.NumOnce);
            Assert.AreEqual("特等奖,一人,10,3", award.ToString());
        }

        [Test]
        public void AnAwardWithAnEmptyNameOrACountBelowOneOrNotWholeIsRefused()
        {
            // CheckAward returns an empty string for an accepted award and a non-empty message
            // otherwise. The refused cases are a blank name, a fractional count and a per-round
            // count of zero.
            Assert.AreEqual("", FormSettingAwards.CheckAward("一等奖", "3", "1"));
            Assert.AreNotEqual("", FormSettingAwards.CheckAward(" ", "3", "1"));
            Assert.AreNotEqual("", FormSettingAwards.CheckAward("一等奖", "2.5", "1"));
            Assert.AreNotEqual("", FormSettingAwards.CheckAward("一等奖", "3", "0"));
        }

        [Test]
        public void TheAwardsDialogListsAddsAndSavesAwardsAndRepeatForTheOpenWindow()
        {
            SaveAwards("一等奖", 3, 2);
            using (Main main = new Main())
            using (FormSettingAwards form = new FormSettingAwards(main))
            {
                form.Show();
                Assert.AreEqual(1, Get<ListView>(form, "lvAwards").Items.Count);
                Get<TextBox>(form, "tbAwardName").Text = "二等奖";
                Get<TextBox>(form, "tbNumWinning").Text = "5";
                Get<TextBox>(form, "tbNumOnce").Text = "5";
                Click(form, "btnAdd_Click");
                Get<CheckBox>(form, "cbIsRepeat").Checked = true;
                // OK saves the award list and the repeat box, and also applies them to the Main
                // passed to the dialog.
                Click(form, "btnOK_Click");

                Assert.AreEqual(2, main.listAward.Count);
                Assert.AreEqual("二等奖,5,5", main.listAward[1].ToString());
                Assert.IsTrue(main.IsRepeat);
            }
            // Read after both forms are disposed, so this is what reached the disk.
            List<Award> saved = HelperAwards.LoadIniFile();
            Assert.AreEqual("一等奖,3,2", saved[0].ToString());
            Assert.AreEqual("二等奖,5,5", saved[1].ToString());
            Assert.AreEqual("True", HelperSetting.LoadSetting("IsRepeat", ""));
        }

        [Test]
        public void ThePeopleDialogKeepsEveryNameWhileAnUnregisteredPoolStopsAtThirty()
        {
            HelperPeople.SaveIniFile(People(40));
            using (Main main = new Main())
            {
                // Forty names are saved, but an unregistered Main loads only the first 30.
                CollectionAssert.AreEqual(People(30), main.listPeople);
                using (FormSettingPeople form = new FormSettingPeople(main))
                {
                    form.Show();
                    TextBox names = Get<TextBox>(form, "tbPeople");
                    // The dialog shows the whole file, all 40 lines.
                    Assert.AreEqual(40, names.Lines.Length);
                    // The blank lines are dropped and the spaces around 新员工 are trimmed: 41 names
                    // are saved, with 新员工 first in the pool, which stays capped at 30.
                    names.Text = "\r\n 新员工 \r\n\r\n" + names.Text;
                    Get<CheckBox>(form, "cbIsHideNumber").Checked = true;
                    Get<NumericUpDown>(form, "nudHideNumberStart").Value = 2;
                    // Hiding positions 2 to 3 gives a mask of 3-2+1=2 stars.
                    Get<NumericUpDown>(form, "nudHideNumberEnd").Value = 3;
                    Click(form, "btnOK_Click");
                }
                Assert.AreEqual(30, main.listPeople.Count);
                Assert.AreEqual("新员工", main.listPeople[0]);
                Assert.IsTrue(main.ttIsHideNumber);
                Assert.AreEqual("**", main.ttHideString);
            }
            Assert.AreEqual(41, HelperPeople.LoadIniFile().Count);
        }

        [Test]
        public void MaskedNamesShowInTheLabelsAndTheListButAreSavedWhole()
        {
            SaveAwards("一等奖", 1, 1);
            HelperPeople.SaveIniFile(new List<string>(new string[] { "ABCDEFGH" }));
            HelperSetting.SaveSetting("ttIsHideNumber", "True");
            using (Main main = new Main())
            {
                main.Show();
                Press(main, Keys.Space);
                DrawRound(main, main.btnStop);
                // With the default positions, characters D to G of ABCDEFGH are replaced, giving
                // four stars.
                Assert.AreEqual("ABC****H", main.Controls.Find("label1", true)[0].Text);
                Assert.AreEqual("ABCDEFGH", HelperResult.LoadResult("一等奖")[0]);

                FormViewer viewer = new FormViewer(main);
                // LoadResultToView takes the same masking settings, so the result viewer shows
                // masked names too.
                viewer.SetText(HelperResult.LoadResultToView(main.listAward, main.ttIsHideNumber, main.ttHideString, main.ttHideNumberStart, main.ttHideNumberEnd));
                Assert.That(Get<TextBox>(viewer, "tbResult").Text, Is.StringContaining("ABC****H"));
                viewer.Dispose();
            }
        }

        [Test]
        public void TheTitleDialogShowsTitlesAndTicksAtOnceAndAfterARestart()
        {
            using (Main main = new Main())
            using (FormSettingTitle form = new FormSettingTitle(main))
            {
                main.Show();
                form.Show();
                Assert.AreEqual("这里是主标题", form.GetMainTitle());
                form.SetMainTitle("年会抽奖");
                form.SetSecondTitle("祝大家好运");
                Get<CheckBox>(form, "cbShowMainTitle").Checked = true;
                Get<CheckBox>(form, "cbShowStartStopButton").Checked = false;
                // OK applies the titles at once, shows the main title and hides the start and stop
                // buttons.
                Click(form, "btnOK_Click");

                Assert.AreEqual("年会抽奖", main.lbMainTitle.Text);
                Assert.AreEqual("祝大家好运", main.lbSecondTitle.Text);
                Assert.IsTrue(main.lbMainTitle.Visible);
                Assert.IsFalse(main.btnStop.Visible);
            }
            // After a restart the saved titles and ticks still hold: the main title is shown,
            // while the second title and the buttons stay hidden.
            using (Main main = new Main())
            {
                main.Show();
                Assert.AreEqual("年会抽奖", main.lbMainTitle.Text);
                Assert.IsTrue(main.lbMainTitle.Visible);
                Assert.IsFalse(main.lbSecondTitle.Visible);
                Assert.IsFalse(main.btnStart.Visible);
            }
        }

        [Test]
        public void MusicSavedInItsDialogPlaysForTheDrawAndTheList()
        {
            SaveAwards("一等奖", 1, 1);
            HelperPeople.SaveIniFile(People(3));
            using (Main main = new Main())
            {
                Click(MusicForm(main, "start.mp3", "draw.mp3", "stop.mp3", "list.mp3"), "btnOK_Click");
                main.Show();
                Press(main, Keys.Space);
                string drawing = null;
                // Samples the player 100 ms into the round, before DrawRound's 200 ms timer stops
                // it, to catch the draw track playing on a loop.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    timer.Stop();
                    drawing = main.axWindowsMediaPlayer.URL + " " + main.axWindowsMediaPlayer.Loop;
                };
                timer.Start();
                DrawRound(main, main.btnStop);
                Assert.AreEqual("draw.mp3 True", drawing);
                // Stopping the round switches to the stop track, played once.
                Assert.AreEqual("stop.mp3", main.axWindowsMediaPlayer.URL);
                Assert.IsFalse(main.axWindowsMediaPlayer.Loop);

                // The viewer plays the list track while it is open and stops it when it closes.
                using (FormViewer viewer = new FormViewer(main))
                {
                    viewer.Show();
                    Assert.AreEqual("list.mp3", main.axWindowsMediaPlayer.URL);
                    Assert.IsTrue(main.axWindowsMediaPlayer.Playing);
                    viewer.Close();
                    Assert.IsFalse(main.axWindowsMediaPlayer.Playing);
                }
            }
            // Even without a Main, the dialog fills its boxes from the saved track names.
            using (FormSettingMusic form = new FormSettingMusic(null))
            {
                form.Show();
                Assert.AreEqual("start.mp3", form.tbSoftStart.Text);
                Assert.AreEqual("list.mp3", form.tbViewResult.Text);
            }
        }
    }
}
