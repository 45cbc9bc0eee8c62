/*
 * Treats the program as registered when a saved code exists and its decrypted form equals
 * GetMD5_10 applied to GetBIOSNumberDiyMD5.
 */
namespace 天天抽奖软件.Class.Regedit
{
    /// <summary>
    /// 已保存的注册码解密后等于本机BIOS信息两次加密的结果时为已注册
    /// </summary>
    public class Check0 : IRegedit
    {
        public bool Check()
        {
            string serialNumber = HelperRegedit.GetRegeditSerialNumber();
            return !serialNumber.Equals("")
                && HelperRegedit.GetDecryptSerialNumber(serialNumber).Equals(HelperRegedit.GetMD5_10(HelperRegedit.GetBIOSNumberDiyMD5()));
        }
    }
}
