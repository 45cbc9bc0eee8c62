/*
 * Saves each of three serial codes under SerialNumber (none, the machine code from
 * GetSerialNumber, and arbitrary text) and requires every one of the five IRegedit checks, and
 * AutoCheck, to report the copy as unregistered.
 */
using NUnit.Framework;
using 天天抽奖软件.Class;
using 天天抽奖软件.Class.Regedit;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class RegeditTests : TestBase
    {
        [Test]
        public void EveryCheckRefusesNoCodeTheMachineCodeAndAnyOtherText()
        {
            IRegedit[] checks = new IRegedit[] { new Check0(), new Check1(), new Check2(), new Check3(), new Check4() };
            foreach (string code in new string[] { "", HelperRegedit.GetSerialNumber(), "ABCDEFGHIJ" })
            {
                HelperSetting.SaveSetting("SerialNumber", code);
                foreach (IRegedit check in checks)
                {
                    // Passing the code as the message shows which case failed.
                    Assert.IsFalse(check.Check(), code);
                }
                Assert.IsFalse(HelperRegedit.AutoCheck());
            }
        }
    }
}
