/*
 * Drives Main's draw through its key handler and window messages, then checks what a round leaves
 * behind: the tip text, the winners saved for the award, the names in the numbered labels, and the
 * pool with and without repeats. Each test writes awards, people and settings through the helpers
 * before constructing Main. DrawRound from TestBase runs a round inside a nested Press, and a
 * timer sends the keys that stop it. CloseNextDialog uses the same timer approach to close a modal
 * form that would otherwise block the test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class DrawTests : TestBase
    {
        /// <summary>
        /// With the buttons hidden no child has focus, so the keys reach Main's own window.
        /// </summary>
        [TestCase(false, true)]
        [TestCase(true, false)]
        public void SpaceAnnouncesThenDrawsARoundThatIsSavedAndLeavesThePoolUnlessRepeatIsOn(bool isRepeat, bool showButtons)
        {
            // Awards are passed as triples of name, winners in total and winners per round. 一等奖
            // draws 3 people 2 at a time, so the tip is expected to read round 1 of 2.
            SaveAwards("一等奖", 3, 2, "二等奖", 1, 1);
            HelperPeople.SaveIniFile(People(12));
            HelperSetting.SaveSetting("IsRepeat", isRepeat.ToString());
            HelperSetting.SaveSetting("ttShowStartStopButton", showButtons.ToString());
            using (Main main = new Main())
            {
                main.Show();
                Label tip = Get<Label>(main, "lbTip");
                Press(main, Keys.Space);
                Assert.AreEqual("开始抽取一等奖 (1/2)", tip.Text);

                // DrawRound returns true only if the round was still running after the starting
                // key-up and stopped at the new press.
                Assert.IsTrue(DrawRound(main, showButtons ? (Control)main.btnStop : main));
                Assert.IsFalse(main.isRun);
                List<string> winners = HelperResult.LoadResult("一等奖");
                Assert.AreEqual(2, winners.Count);
                Assert.AreNotEqual(winners[0], winners[1]);
                Assert.AreEqual(winners[0], main.Controls.Find("label1", true)[0].Text);
                Assert.AreEqual(winners[1], main.Controls.Find("label2", true)[0].Text);
                // Twelve people minus two winners leaves 10 in the pool. With repeat on, all 12
                // stay.
                Assert.AreEqual(isRepeat ? 12 : 10, main.listPeople.Count);
                Assert.AreEqual(isRepeat, main.listPeople.Contains(winners[0]));

                // One winner of 一等奖 is still owed, so the next press announces the second and last
                // round of the same award.
                Press(main, Keys.Space);
                Assert.AreEqual("开始抽取一等奖 (2/2)", tip.Text);
            }
        }

        [Test]
        public void TheFontSetOnAnAwardsLastWinnersIsSavedUnderThatAwardAlsoOnceAllAreDrawn()
        {
            // Two winners drawn two at a time means the first round finishes the award.
            SaveAwards("一等奖", 2, 2);
            HelperPeople.SaveIniFile(People(12));
            using (Main main = new Main())
            {
                main.Show();
                Press(main, Keys.Space);
                Assert.IsTrue(DrawRound(main, main.btnStop));
                // The next press finds every award drawn; its question is closed unanswered.
                Timer timer = CloseNextDialog(main);
                // Press blocks in the dialog's modal loop until the timer's tick closes it.
                Press(main, Keys.Space);
                timer.Dispose();
                Label winner = (Label)main.Controls.Find("label1", true)[0];
                winner.Font = new Font(winner.Font.FontFamily, 48f);

                // Closes the FontDialog as a cancel does, so the label keeps the font set above.
                timer = CloseNextDialog(main);
                // A right-click's WM_CONTEXTMENU opens the menu with the label as its SourceControl.
                const int WM_CONTEXTMENU = 0x007B;
                Call(winner, "WndProc", Message.Create(winner.Handle, WM_CONTEXTMENU, winner.Handle, IntPtr.Zero));
                Call(main, "设置字体ToolStripMenuItem1_Click", winner.ContextMenuStrip.Items[0], EventArgs.Empty);
                winner.ContextMenuStrip.Close();
                timer.Dispose();

                // A fresh label filled from the saved control settings of 一等奖 proves the 48-point
                // font reached the file.
                Label label = new Label();
                HelperControlAward.LoadControlIniFile("一等奖", label);
                Assert.AreEqual(48f, label.Font.Size);
            }
        }

        /// <summary>
        /// Polls every 200 ms and closes the first open form other than main, then stops itself. It
        /// must be started before the blocking call, because a modal dialog's own message loop
        /// still dispatches this timer's ticks. The caller disposes it.
        /// </summary>
        private static Timer CloseNextDialog(Main main)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != main)
                    {
                        timer.Stop();
                        // Leaving the loop right after Close keeps the enumeration from going on
                        // over the form collection that Close changes.
                        form.Close();
                        break;
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
