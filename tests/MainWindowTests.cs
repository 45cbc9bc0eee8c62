/*
 * Exercises Main's window behaviour that persists between runs: dragging controls in layout mode,
 * full screen, menu auto-hide, the background image and the music toggle. Most tests open Main
 * twice, and the second instance checks that the first saved its state into the settings it reads
 * back. Mouse and key input reach the protected handlers directly through reflection via Call and
 * Press.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class MainWindowTests : TestBase
    {
        private static ToolStripMenuItem Item(Main main, string name)
        {
            return Get<ToolStripMenuItem>(main, name);
        }

        /// <summary>
        /// Builds MouseEventArgs with no clicks and no wheel delta, and invokes the named protected
        /// mouse handler.
        /// </summary>
        private static void Mouse(Control control, string method, MouseButtons button, int x, int y)
        {
            Call(control, method, new MouseEventArgs(button, 0, x, y, 0));
        }

        [Test]
        public void StartsUnregisteredWithThePrompt()
        {
            using (Main main = new Main())
            {
                main.Show();
                // No serial number is saved, because the Ini folder is emptied before each test,
                // so the title marks the copy as unregistered.
                Assert.That(main.Text, Is.StringContaining("未注册"));
                Assert.AreEqual("请按空格键抽奖", Get<Label>(main, "lbTip").Text);
                Assert.IsTrue(main.btnStart.Visible);
                Assert.IsFalse(main.lbMainTitle.Visible);
            }
        }

        [Test]
        public void LayoutModeDragsAControlAndItsPlaceIsBackAtTheNextStart()
        {
            Point moved;
            using (Main main = new Main())
            {
                Label tip = Get<Label>(main, "lbTip");
                Point start = tip.Location;
                Item(main, "界面布局模式ToolStripMenuItem").Checked = true;
                Mouse(tip, "OnMouseMove", MouseButtons.None, 20, 20);
                Mouse(tip, "OnMouseDown", MouseButtons.Left, 20, 20);
                // Pressing at (20,20) and moving to (50,30) is expected to shift the label by the
                // pointer's offset, which is +30 horizontally and +10 vertically.
                Mouse(tip, "OnMouseMove", MouseButtons.Left, 50, 30);
                moved = tip.Location;
                Assert.AreEqual(new Point(start.X + 30, start.Y + 10), moved);
                Item(main, "界面布局模式ToolStripMenuItem").Checked = false;

                // With layout mode off, the same drag must leave the label where it is.
                Mouse(tip, "OnMouseMove", MouseButtons.None, 20, 20);
                Mouse(tip, "OnMouseDown", MouseButtons.Left, 20, 20);
                Mouse(tip, "OnMouseMove", MouseButtons.Left, 50, 30);
                Assert.AreEqual(moved, tip.Location);
            }
            // The new instance restores the dragged location, but layout mode starts unticked.
            using (Main main = new Main())
            {
                Assert.AreEqual(moved, Get<Label>(main, "lbTip").Location);
                Assert.IsFalse(Item(main, "界面布局模式ToolStripMenuItem").Checked);
            }
        }

        [Test]
        public void F11TogglesFullScreenWhichComesBackAtTheNextStart()
        {
            using (Main main = new Main())
            {
                main.Show();
                Press(main, Keys.F11);
                Assert.IsTrue(main.TopMost);
                Assert.AreEqual(FormBorderStyle.None, main.FormBorderStyle);
            }
            using (Main main = new Main())
            {
                // The second instance starts in full screen from the saved setting. Its F11 leaves
                // full screen and saves False.
                Assert.IsTrue(main.全屏显示ToolStripMenuItem.Checked);
                Assert.IsTrue(main.TopMost);
                Press(main, Keys.F11);
                Assert.IsFalse(main.TopMost);
                Assert.AreEqual(FormBorderStyle.Sizable, main.FormBorderStyle);
            }
            Assert.AreEqual("False", HelperSetting.LoadSetting("ttFullScreen", ""));
        }

        [Test]
        public void TheMenuShowsNearTheTopAndHidesLowerDownOnlyWhenAutoHideIsOn()
        {
            using (Main main = new Main())
            {
                main.Show();
                MenuStrip menu = Get<MenuStrip>(main, "MainMenu");
                // Auto-hide starts on: the menu is hidden at y=200 and shown at y=10, near the
                // top.
                Mouse(main, "OnMouseMove", MouseButtons.None, 100, 200);
                Assert.IsFalse(menu.Visible);
                Mouse(main, "OnMouseMove", MouseButtons.None, 100, 10);
                Assert.IsTrue(menu.Visible);

                // Unticking the item saves ttHideMenu as False and keeps the menu visible lower
                // down.
                Item(main, "菜单自动隐藏ToolStripMenuItem").Checked = false;
                Mouse(main, "OnMouseMove", MouseButtons.None, 100, 200);
                Assert.IsTrue(menu.Visible);
                Assert.AreEqual("False", HelperSetting.LoadSetting("ttHideMenu", ""));
            }
        }

        [Test]
        public void RestoringTheLayoutCentresTitlesAndButtons()
        {
            using (Main main = new Main())
            {
                main.lbMainTitle.Left = 0;
                main.btnStart.Left = 0;
                main.btnStop.Left = 0;
                Click(main, "恢复初始界面toolStripMenuItem_Click");
                // For a width of 800 and a 100-pixel button, the start button's left edge is
                // 400-100-50=250 and the stop button's is 450, leaving a 100-pixel gap centred on
                // the form.
                Assert.AreEqual(main.Width / 2 - main.lbMainTitle.Width / 2, main.lbMainTitle.Left);
                Assert.AreEqual(main.Width / 2 - main.btnStart.Width - 50, main.btnStart.Left);
                Assert.AreEqual(main.Width / 2 + 50, main.btnStop.Left);
            }
        }

        [Test]
        public void ABackgroundItemIsBackAtTheNextStartFromAnyFolderAndAMissingImageIsSkipped()
        {
            Size designed;
            using (Main main = new Main())
            {
                // The designed size is kept so the fallback case can be recognised later.
                designed = main.BackgroundImage.Size;
                Click(main, "清新蓝ToolStripMenuItem_Click");
            }
            using (Main main = new Main())
            {
                // The 16×16 size tells the chosen item's image apart from the designed background.
                Assert.AreEqual(new Size(16, 16), main.BackgroundImage.Size);
            }

            // On Windows the path is saved relative to the exe's folder.
            string folder = Environment.CurrentDirectory;
            // Moving the current directory to the temp folder means the relative path can resolve
            // only against the exe's folder. The finally block restores it for later tests.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                HelperSetting.SaveSetting("MainBg", Path.Combine("BackImage", "1.jpg"));
                using (Main main = new Main())
                {
                    Assert.AreEqual(new Size(16, 16), main.BackgroundImage.Size);
                }
                // A saved path to a file that does not exist leaves the designed background in
                // place.
                HelperSetting.SaveSetting("MainBg", Path.Combine("BackImage", "deleted.jpg"));
                using (Main main = new Main())
                {
                    Assert.AreEqual(designed, main.BackgroundImage.Size);
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        [Test]
        public void TheMusicToggleStopsThePlayerAndStartsNothingWhileOff()
        {
            using (Main main = new Main())
            {
                // The OK handler saves the four tracks and applies them to main. Showing main then
                // plays the start track on a loop.
                Click(MusicForm(main, "start.mp3", "draw.mp3", "stop.mp3", "list.mp3"), "btnOK_Click");
                main.Show();
                Assert.AreEqual("start.mp3", main.axWindowsMediaPlayer.URL);
                Assert.IsTrue(main.axWindowsMediaPlayer.Loop);
                Assert.IsTrue(main.axWindowsMediaPlayer.Playing);

                // Turning music off stops the player, and later MusicPlay calls for startup and
                // list music play nothing.
                Item(main, "开启背景音乐ToolStripMenuItem").PerformClick();
                Assert.IsFalse(main.axWindowsMediaPlayer.Playing);
                main.MusicPlay("启动音乐");
                main.MusicPlay("查看名单");
                Assert.IsFalse(main.axWindowsMediaPlayer.Playing);
            }
            // The off state is saved and still holds after a restart.
            using (Main main = new Main())
            {
                main.Show();
                Assert.IsFalse(main.axWindowsMediaPlayer.Playing);
            }
        }
    }
}
