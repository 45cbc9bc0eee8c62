namespace 天天抽奖软件.Class.Regedit
{
    /// <summary>
    /// 与Check0相同的验证
    /// </summary>
    public class Check1 : Check0
    {
    }
}
