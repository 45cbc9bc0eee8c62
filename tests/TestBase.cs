using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    /// <summary>
    /// Each test starts with empty Ini\ and Result\ folders and reaches the forms' handlers the way
    /// their events do.
    /// </summary>
    public abstract class TestBase
    {
        [SetUp]
        public void ClearData()
        {
            foreach (string folder in new string[] { "Ini", "Result" })
            {
                foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, folder)))
                {
                    File.Delete(file);
                }
            }
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        protected static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void Press(Main main, Keys key)
        {
            Call(main, "ProcessCmdKey", new Message(), key);
        }

        /// <summary>
        /// Sends a key message to the control, as the message loop and DoEvents hand it on.
        /// </summary>
        protected static void SendKey(Control control, int msg, Keys key)
        {
            Call(control, "WndProc", Message.Create(control.Handle, msg, (IntPtr)(int)key, IntPtr.Zero));
        }

        /// <summary>
        /// Presses Space to start a round. While its names cycle, the key-up of that press and then
        /// a new press reach the target: the focused 停止 button, or Main itself when the buttons
        /// are hidden. Returns whether the round ran on after that key-up and stopped at the new
        /// press; if it did not stop, it is stopped here.
        /// </summary>
        protected static bool DrawRound(Main main, Control target)
        {
            const int WM_KEYDOWN = 0x0100;
            const int WM_KEYUP = 0x0101;
            bool stoppedByKeys = false;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                timer.Stop();
                SendKey(target, WM_KEYUP, Keys.Space);
                bool runningAfterKeyUp = main.isRun;
                SendKey(target, WM_KEYDOWN, Keys.Space);
                SendKey(target, WM_KEYUP, Keys.Space);
                stoppedByKeys = runningAfterKeyUp && !main.isRun;
                main.isRun = false;
            };
            timer.Start();
            Press(main, Keys.Space);
            timer.Dispose();
            return stoppedByKeys;
        }

        protected static void SaveAwards(params object[] nameWinningOnce)
        {
            List<Award> list = new List<Award>();
            for (int i = 0; i < nameWinningOnce.Length; i += 3)
            {
                Award award = new Award();
                award.AwardName = (string)nameWinningOnce[i];
                award.NumWinning = (int)nameWinningOnce[i + 1];
                award.NumOnce = (int)nameWinningOnce[i + 2];
                list.Add(award);
            }
            HelperAwards.SaveIniFile(list);
        }

        protected static FormSettingMusic MusicForm(Main main, string softStart, string giftStart, string giftEnd, string viewResult)
        {
            FormSettingMusic form = new FormSettingMusic(main);
            form.tbSoftStart.Text = softStart;
            form.tbGiftStart.Text = giftStart;
            form.tbGiftEnd.Text = giftEnd;
            form.tbViewResult.Text = viewResult;
            return form;
        }

        protected static List<string> People(int count)
        {
            List<string> list = new List<string>();
            for (int i = 1; i <= count; i++)
            {
                list.Add("2026" + i.ToString("000") + "号员工");
            }
            return list;
        }
    }
}
