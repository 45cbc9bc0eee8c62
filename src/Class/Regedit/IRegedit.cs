namespace 天天抽奖软件.Class.Regedit
{
    /// <summary>
    /// 注册验证
    /// </summary>
    public interface IRegedit
    {
        bool Check();
    }
}
